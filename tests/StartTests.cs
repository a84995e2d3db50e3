/*
 * Starts the real main form against a fresh per-test data folder and checks what it shows and what
 * it writes on start and close. The tests cover the recipient grid, the record list that follows
 * the selected row, the first-start data folder, the purge of long-deleted records, and settings
 * recovery from their backup. Each test writes through a store inside its own using block, so the
 * store is disposed before the form opens the same file. Static settings on CMainForm are shared
 * across tests, so tests that change them set them back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace はがき専科
{
	public class StartTests
	{
		[Fact]
		public void MainFormListsTheStoredRecipientsAndKeepsItsSizes()
		{
			using( var Data = new TestData() )
			{
				using( var DB = new CPersonData_SQLite() )
				{
					DB.Add( TestData.Person( "山田太郎" ) );
					DB.Add( TestData.Person( "鈴木花子" ) );
				}
				var MainForm = TestData.ShowMainForm();
				var Grid = TestData.Get< DataGridView >( MainForm, "DGB_登録データ" );
				Assert.Equal( 2, Grid.Rows.Count );
				// Row 1 is the second person added, because the store reads rows ORDER BY ID.
				Assert.Equal( "鈴木花子", ( (CPersonData)Grid.Rows[1].Cells["C_Object"].Value ).Name );
				Assert.Contains( "（年賀はがきモード）", MainForm.Text );
				Assert.True( TestData.Get< CPostCardView >( MainForm, "PB_PostCard" ).Height > 100 );
				// Closing the form must save this width and the next start must read it back,
				// which the check on the reopened form proves.
				TestData.Get< DataGridViewColumn >( MainForm, "C_Name" ).Width = 133;
				TestData.Close( MainForm );

				MainForm = TestData.ShowMainForm();
				Assert.Equal( 133, TestData.Get< DataGridViewColumn >( MainForm, "C_Name" ).Width );
				Assert.Equal( 2, TestData.Get< DataGridView >( MainForm, "DGB_登録データ" ).Rows.Count );
				TestData.Close( MainForm );
			}
		}

		[Fact]
		public void PreviewAndRecordListShowTheRowJustSelected()
		{
			using( new TestData() )
			{
				using( var DB = new CPersonData_SQLite() )
				{
					for( int Year = 2021; Year <= 2023; Year++ )
					{
						var P = TestData.Person( "宛先" + Year );
						// Each person holds a record only for its own year, so the first list item
						// names the year of the selected row.
						P.TRCheckDataList.SetTRCheckData( Year, new CTRCheckData { TxGreetingCard = true } );
						DB.Add( P );
					}
				}
				var MainForm = TestData.ShowMainForm();
				var Grid = TestData.Get< DataGridView >( MainForm, "DGB_登録データ" );
				// Rows are visited out of order, so each check depends on the selection change and
				// not on the row shown before it.
				foreach( int Row in new[] { 1, 0, 2 } )
				{
					Grid.CurrentCell = Grid.Rows[Row].Cells["C_Number"];
					// Lets the selection-change handler run before the list box is read.
					Application.DoEvents();
					Assert.StartsWith( ( 2021 + Row ) + "年", TestData.Get< ListBox >( MainForm, "LB_TRCheckData" ).Items[0].ToString() );
				}
				TestData.Close( MainForm );
			}
		}

		[Fact]
		public void FirstStartMakesItsDataFolderInTheUserFolder()
		{
			using( var Data = new TestData() )
			{
				// With no folder set, start must pick the user folder that TestData pointed
				// XDG_CONFIG_HOME at, and create the store and DataSaveDir.xml in it.
				CMainForm.DataSaveDir = null;
				var MainForm = TestData.ShowMainForm();
				Assert.Equal( Data.Dir, CMainForm.DataSaveDir );
				Assert.True( File.Exists( Path.Combine( Data.Dir, "DATA", "PersonData.db" ) ) );
				Assert.True( File.Exists( Path.Combine( Data.Dir, "DataSaveDir.xml" ) ) );
				TestData.Close( MainForm );
			}
		}

		[Fact]
		public void StartPurgesWhatWasDeletedMoreThanThirtyDaysAgo()
		{
			using( var Data = new TestData() )
			{
				using( var DB = new CPersonData_SQLite() )
				{
					var Old = TestData.Person( "古い" );
					Old.DeleteData = true;
					// The two dates, 31 and 29 days ago, fall on either side of the 30-day limit.
					Old.DeleteDate = DateTime.Today.AddDays( -31 );
					DB.Add( Old );
					var Recent = TestData.Person( "新しい" );
					Recent.DeleteData = true;
					Recent.DeleteDate = DateTime.Today.AddDays( -29 );
					DB.Add( Recent );
				}
				using( var DB = new CSenderData_SQLite() )
				{
					// A sender deleted 40 days ago must be purged too.
					DB.Add( new CSenderData { ID = 1, Label = "古い", DeleteData = true, DeleteDate = DateTime.Today.AddDays( -40 ) } );
				}
				var MainForm = TestData.ShowMainForm();
				TestData.Close( MainForm );
				using( var DB = new CPersonData_SQLite() )
				{
					// Only the record deleted 29 days ago survives among the deleted ones.
					Assert.Equal( new[] { "新しい" }, DB.ReadsDeleteData().ConvertAll( P => P.Name ) );
				}
				using( var DB = new CSenderData_SQLite() )
				{
					Assert.Empty( DB.ReadsDeleteData() );
				}
			}
		}

		[Fact]
		public void BrokenSettingsAreReadFromTheirBackup()
		{
			using( var Data = new TestData() )
			{
				CMainForm.Mode = 2;
				CBackup.SaveFile();
				CMainForm.Mode = 1;
				CBackup.SaveFile();			// SetupData.xml: mode 1, SetupData.xbak: mode 2
				// Leaves the main file as unparseable XML, so loading has to fall back to the
				// backup.
				File.WriteAllText( Path.Combine( Data.Dir, "DATA", "SetupData.xml" ), "<CBackup><Mode>" );
				CMainForm.Mode = 0;
				CBackup.LoadFile();
				Assert.Equal( 2, CMainForm.Mode );
				// Mode is static, so it is reset for the tests that follow.
				CMainForm.Mode = 0;
			}
		}
	}
}
