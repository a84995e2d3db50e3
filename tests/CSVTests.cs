/*
 * Round-trip tests for CSV export and import of recipients and senders. Output is checked against
 * expected lines, and importing that output must recreate the records. Each test works in a fresh
 * TestData scope, seeds the SQLite stores directly and goes through the main form, whose grid the
 * importers refresh.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace はがき専科
{
	public class CSVTests
	{
		private static string CSVFile( TestData Data, string Text = null )
		{
			string FileName = Path.Combine( Data.Dir, "test.csv" );
			// Written with a BOM, like the exporter's own output; with Text null only the path is
			// returned, for an export to fill.
			if( Text != null ) File.WriteAllText( FileName, Text, new UTF8Encoding( true ) );
			return FileName;
		}

		private static CPersonData Stored( string Name, bool Deleted = false )
		{
			var P = TestData.Person( Name, "自宅" );
			P.Group = "友人";
			// The company name has a comma, and the second address line has quotes and a line
			// break: the cases that need CSV quoting.
			P.Campany = "山田商事, 本社";
			P.JointName1 = "花子";
			P.Address2 = "ビル \"A\" 棟\r\n101号";
			P.PrintReq = true;
			// Deleted records are stored but must not be exported.
			P.DeleteData = Deleted;
			P.TRCheckDataList.SetTRCheckData( 2025, new CTRCheckData { TxGreetingCard = true, RxGreetingCard = true } );
			P.TRCheckDataList.SetTRCheckData( 2026, new CTRCheckData { RxNourningCard = true } );
			return P;
		}

		[Fact]
		public void RecipientOutputWritesStoredRecipientsUnderAHeader()
		{
			using( var Data = new TestData() )
			{
				using( var DB = new CPersonData_SQLite() )
				{
					DB.Add( Stored( "山田太郎" ) );
					DB.Add( Stored( "削除済み", true ) );
				}
				var MainForm = TestData.ShowMainForm();
				CPersonDataOutput.PersonDataOutput( MainForm, CSVFile( Data ) );
				TestData.Close( MainForm );
				byte[] Bytes = File.ReadAllBytes( CSVFile( Data ) );
				// The export starts with the UTF-8 byte order mark EF BB BF.
				Assert.Equal( new byte[] { 0xEF, 0xBB, 0xBF }, Bytes.Take( 3 ) );
				string Text = File.ReadAllText( CSVFile( Data ) );
				Assert.StartsWith( "氏名,グループ,差出人,郵便番号,住所1,住所2,社名,連名1,連名2,送受信記録,印刷予約,送信不要\r\n", Text );
				// Fields with a comma, quote or line break are wrapped in quotes, with inner
				// quotes doubled. The send and receive record is written as year:flags pairs
				// joined by semicolons, and booleans as 1 or 0.
				Assert.Contains( "山田太郎,友人,自宅,1000001,東京都千代田区千代田1-1,\"ビル \"\"A\"\" 棟\r\n101号\",\"山田商事, 本社\",花子,,2025:101000;2026:000001,1,0\r\n", Text );
				Assert.DoesNotContain( "削除済み", Text );
			}
		}

		[Fact]
		public void RecipientInputAddsTheOutputBackAsNewRecordsAndReloadsTheList()
		{
			using( var Data = new TestData() )
			{
				using( var DB = new CPersonData_SQLite() ) DB.Add( Stored( "山田太郎" ) );
				var MainForm = TestData.ShowMainForm();
				CPersonDataOutput.PersonDataOutput( MainForm, CSVFile( Data ) );
				int SkipNo;
				Assert.Equal( 1, CPersonDataInput.PersonDataInput( MainForm, CSVFile( Data ), CPersonDataInput.DefaultFormat(), out SkipNo ) );
				Assert.Equal( 0, SkipNo );
				// Import adds rather than replaces, so the grid holds the original and the copy.
				Assert.Equal( 2, TestData.Get< DataGridView >( MainForm, "DGB_登録データ" ).Rows.Count );
				var List = MainForm.PersonData_DB.Reads();
				TestData.Close( MainForm );
				CPersonData Old = List[0], New = List[1];
				Assert.NotEqual( Old.ID, New.ID );
				// Every public field except ID and TRCheckDataList must match; the send and
				// receive records are compared through ToString.
				foreach( var F in typeof( CPersonData ).GetFields().Where( F => F.Name != "ID" && F.Name != "TRCheckDataList" ) )
				{
					Assert.Equal( F.GetValue( Old ), F.GetValue( New ) );
				}
				Assert.Equal( Old.TRCheckDataList.ToString(), New.TRCheckDataList.ToString() );
			}
		}

		[Fact]
		public void SenderOutputWritesStoredSendersUnderAHeader()
		{
			using( var Data = new TestData() )
			{
				using( var DB = new CSenderData_SQLite() )
				{
					DB.Add( new CSenderData { ID = 1, Label = "自宅", Name = "山田太郎", ZipCode = "1000001", Address1 = "東京都", Address2 = "1-1", JointName1 = "花子", Other = "TEL 03,1234" } );
					DB.Add( new CSenderData { ID = 2, Label = "旧宅", Name = "削除済み", DeleteData = true } );
				}
				var MainForm = TestData.ShowMainForm();
				CSenderDataOutput.SenderDataOutput( MainForm, CSVFile( Data ) );
				TestData.Close( MainForm );
				Assert.Equal( "名称,氏名,郵便番号,住所1,住所2,連名,その他\r\n自宅,山田太郎,1000001,東京都,1-1,花子,\"TEL 03,1234\"\r\n", File.ReadAllText( CSVFile( Data ) ) );
			}
		}

		[Fact]
		public void SenderInputAddsTheOutputBackWithIDsAfterMaxID()
		{
			using( var Data = new TestData() )
			{
				using( var DB = new CSenderData_SQLite() )
				{
					DB.Add( new CSenderData { ID = 5, Label = "自宅", Name = "山田 \"太郎\"", ZipCode = "1000001", Address1 = "東京都,千代田区", Address2 = "1-1\n2階", JointName1 = "花子", Other = "" } );
				}
				var MainForm = TestData.ShowMainForm();
				CSenderDataOutput.SenderDataOutput( MainForm, CSVFile( Data ) );
				int SkipNo;
				Assert.Equal( 1, CSenderDataInput.SenderDataInput( MainForm, CSVFile( Data ), out SkipNo ) );
				var List = MainForm.SenderData_DB.Reads();
				TestData.Close( MainForm );
				// Imported senders get IDs after the highest stored one: a highest ID of 5 gives
				// 6.
				Assert.Equal( 6, List[1].ID );
				foreach( var F in typeof( CSenderData ).GetFields().Where( F => F.Name != "ID" ) )
				{
					Assert.Equal( F.GetValue( List[0] ), F.GetValue( List[1] ) );
				}
			}
		}

		[Fact]
		public void HeaderLineIsSkippedOnlyWhenTheFormatSaysSo()
		{
			using( var Data = new TestData() )
			{
				string FileName = CSVFile( Data, "姓,名,郵便番号1,郵便番号2\r\n山田,太郎,100,0001\r\n" );
				// Each array lists the source columns joined into one field, and -1 marks an
				// unused slot or field: the name is columns 0 and 1, and the zip code is columns 2
				// and 3.
				var Format = new CCSVFormatType { PersonName = new short[] { 0, 1, -1 }, ZipCode = new short[] { 2, 3 }, Address1 = new short[] { -1, -1, -1 },
					Address2 = new short[] { -1, -1, -1 }, JointName1 = new short[] { -1, -1, -1 }, JointName2 = new short[] { -1, -1, -1 },
					PersonName_P = -1, SenderName = -1, Group = -1, Address1_P = -1, Address2_P = -1, Campany = -1, Campany_P = -1,
					JointName1_P = -1, JointName2_P = -1, TEL = -1, EMail = -1, TRCheckData = -1 };
				var MainForm = TestData.ShowMainForm();
				int SkipNo;
				// Without FirstLineCutReq the header line is taken as data too, so two records
				// come in.
				Assert.Equal( 2, CPersonDataInput.PersonDataInput( MainForm, FileName, Format, out SkipNo ) );
				Format.FirstLineCutReq = true;
				Assert.Equal( 1, CPersonDataInput.PersonDataInput( MainForm, FileName, Format, out SkipNo ) );
				var List = MainForm.PersonData_DB.Reads();
				TestData.Close( MainForm );
				// The first import gives two names, header first, and the second gives one. "100"
				// and "0001" join to "1000001", and the unmapped address stays empty.
				Assert.Equal( new[] { "姓名", "山田太郎", "山田太郎" }, List.Select( P => P.Name ) );
				Assert.Equal( "1000001", List[2].ZipCode );
				Assert.Equal( "", List[2].Address1 );
			}
		}

		[Fact]
		public void ShortLineIsSkippedAndCounted()
		{
			using( var Data = new TestData() )
			{
				// Ten columns, without the last two columns of the exporter's header; the final
				// line has only four fields.
				string FileName = CSVFile( Data, "氏名,グループ,差出人,郵便番号,住所1,住所2,社名,連名1,連名2,送受信記録\n" +
					"山田太郎,友人,自宅,1000001,東京都,1-1,\"山田商事, 本社\",,,\n" +
					"鈴木花子,友人,自宅,1000001\n" );
				var MainForm = TestData.ShowMainForm();
				int SkipNo;
				// The short line is skipped and counted in SkipNo. The ten-column line is taken
				// with its quoted comma intact, and the missing print column is read as false.
				Assert.Equal( 1, CPersonDataInput.PersonDataInput( MainForm, FileName, CPersonDataInput.DefaultFormat(), out SkipNo ) );
				Assert.Equal( 1, SkipNo );
				var List = MainForm.PersonData_DB.Reads();
				TestData.Close( MainForm );
				Assert.Equal( "山田商事, 本社", List.Single().Campany );
				Assert.False( List[0].PrintReq );
			}
		}
	}
}
