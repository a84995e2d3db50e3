/*
 * Reads recipients from a CSV file chosen in a dialog and adds every usable row as a new record.
 * CCSVFormatType maps CSV columns to fields. DefaultFormat matches the layout CPersonDataOutput
 * writes, so an exported file can be read back in. CCSVFile.Read does the parsing and the skipping
 * of short rows.
 */
using System.Linq;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 宛先データの CSV 入力。どの列がどの値かは CCSVFormatType で決める。
	/// </summary>
	public static class CPersonDataInput
	{
		public static void StartPersonDataInput( CMainForm MainForm )
		{
			string FileName = CCSVFile.SelectFile( new OpenFileDialog(), "宛先データ入力" );
			if( FileName == null ) return;
			int SkipNo;
			int ReadNo = PersonDataInput( MainForm, FileName, DefaultFormat(), out SkipNo );
			CCSVFile.ShowResult( ReadNo, SkipNo );
		}

		/// <summary>
		/// 宛先データ出力が書く列の並び。使わない列は -1。
		/// </summary>
		internal static CCSVFormatType DefaultFormat()
		{
			// Columns 0 to 9 follow the output headers from 氏名 to 送受信記録.
			return new CCSVFormatType
			{
				PersonName = new short[] { 0, -1, -1 }, Group = 1, SenderName = 2, ZipCode = new short[] { 3, -1 },
				Address1 = new short[] { 4, -1, -1 }, Address2 = new short[] { 5, -1, -1 }, Campany = 6,
				JointName1 = new short[] { 7, -1, -1 }, JointName2 = new short[] { 8, -1, -1 }, TRCheckData = 9,
				PersonName_P = -1, Address1_P = -1, Address2_P = -1, Campany_P = -1, JointName1_P = -1, JointName2_P = -1, TEL = -1, EMail = -1,
				FirstLineCutReq = true
			};
		}

		/// <summary>
		/// 1 行を 1 件の新しい宛先として追加し、一覧を読み直す。読んだ件数を返し、列の足りない行は読み飛ばして SkipNo に数える。
		/// 配列の列はつないで 1 つの値にする。_P（読み）・TEL・EMail の列はストアに入れる所が無いので使わない。
		/// </summary>
		internal static int PersonDataInput( CMainForm MainForm, string FileName, CCSVFormatType Format, out int SkipNo )
		{
			// Last is the highest column the format uses; -1 entries never raise it. With
			// DefaultFormat, Last is 9, so rows with fewer than 10 values are skipped.
			int Last = Format.PersonName.Concat( Format.ZipCode ).Concat( Format.Address1 ).Concat( Format.Address2 ).Concat( Format.JointName1 ).Concat( Format.JointName2 )
				.Concat( new[] { Format.PersonName_P, Format.SenderName, Format.Group, Format.Address1_P, Format.Address2_P, Format.Campany, Format.Campany_P,
					Format.JointName1_P, Format.JointName2_P, Format.TEL, Format.EMail, Format.TRCheckData } ).Max();
			var Lines = CCSVFile.Read( FileName, Format.FirstLineCutReq, Last + 1, out SkipNo );
			foreach( string[] L in Lines )
			{
				// Each row becomes a new record with an ID from the store, so rows already stored
				// are added again.
				MainForm.PersonData_DB.Add( new CPersonData
				{
					Name = Join( L, Format.PersonName ), Group = Value( L, Format.Group ), SenderName = Value( L, Format.SenderName ), ZipCode = Join( L, Format.ZipCode ),
					Address1 = Join( L, Format.Address1 ), Address2 = Join( L, Format.Address2 ), Campany = Value( L, Format.Campany ),
					JointName1 = Join( L, Format.JointName1 ), JointName2 = Join( L, Format.JointName2 ), TRCheckDataList = CTRCheckDataList.Parse( Value( L, Format.TRCheckData ) ),
					// 印刷予約と送信不要は形式に列が無いので、出力のとおり形式の最後の列の次の 2 列から読む（無ければ false）。
					PrintReq = Value( L, Last + 1 ) == "1", Unnecessary = Value( L, Last + 2 ) == "1"
				} );
			}
			// The list is refreshed once, after all rows are added.
			MainForm.View( false );
			return Lines.Count;
		}

		private static string Value( string[] Line, int Column )
		{
			// A -1 column or one past the row's end gives "".
			return ( Column >= 0 && Column < Line.Length ) ? Line[Column] : "";
		}

		private static string Join( string[] Line, short[] Columns )
		{
			// Example: columns {0, -1, -1} with L[0] = 山田 give 山田, since the -1 columns add "".
			return string.Concat( Columns.Select( C => Value( Line, C ) ) );
		}
	}
}
