/*
 * These tests open dialogs through the main form's handlers or directly. OnDialog arms a 50 ms
 * timer that waits for the newest visible form of the wanted type, stops itself and runs its
 * action once, so it must be armed before the call that shows the dialog modally. The helpers read
 * the store back through a fresh CPersonData_SQLite, select grid rows by their C_Number cell, and
 * seed persons before the main form is shown. Results are checked in both the grid and the stored
 * records; TRCheckDataList.ToString gives year:flags entries joined by ';'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace はがき専科
{
	/// <summary>
	/// The recipient, sender, record, view-settings, restore and AI reservation dialogs, opened by the program's own
	/// handlers; a timer works the modal dialog.
	/// </summary>
	public class RecordDialogTests
	{
		/// <summary>
		/// Except excludes one form, so a message box can be caught over a dialog or main form that
		/// is itself open.
		/// </summary>
		private static void OnDialog< T >( Action< T > Act, Form Except = null ) where T : Form
		{
			var Tm = new Timer { Interval = 50 };
			Tm.Tick += ( s, e ) =>
			{
				// LastOrDefault takes the most recently opened match. Visible skips forms not yet
				// shown.
				T Dlg = Application.OpenForms.OfType< T >().LastOrDefault( F => F.Visible && F != Except );
				if( Dlg == null ) return;
				// The timer stops before Act runs, so a modal form opened by Act cannot trigger
				// Act a second time.
				Tm.Stop();
				Act( Dlg );
			};
			Tm.Start();
		}

		private static void Press( Form Dlg, string Button ) { TestData.Get< Button >( Dlg, Button ).PerformClick(); }
		private static void SetText( Form Dlg, string Box, string Text ) { TestData.Get< TextBox >( Dlg, Box ).Text = Text; }
		private static DataGridView Grid( CMainForm F ) { return TestData.Get< DataGridView >( F, "DGB_登録データ" ); }
		private static List< CPersonData > Stored()
		{
			// A separate connection reads what was saved rather than what the grid shows.
			using( var DB = new CPersonData_SQLite() ) return DB.Reads();
		}
		/// <summary>
		/// Setting CurrentCell moves the selection to that row.
		/// </summary>
		private static void Select( DataGridView G, int Row ) { G.CurrentCell = G.Rows[Row].Cells["C_Number"]; }
		private static CMainForm ShowWith( params string[] Names )
		{
			// Persons are added before the form is shown so it loads them at start.
			using( var DB = new CPersonData_SQLite() ) foreach( var N in Names ) DB.Add( TestData.Person( N ) );
			return TestData.ShowMainForm();
		}

		[Fact]
		public void RecipientIsAddedWithASenderLabelAndEditedInPlace()
		{
			using( new TestData() )
			{
				// A sender labelled 自宅 exists, so a new recipient can take that label; the first
				// assert checks it does.
				using( var DB = new CSenderData_SQLite() ) DB.Add( new CSenderData { ID = 1, Label = "自宅" } );
				var Old = TestData.Person( "山田太郎" );
				// A TxGreetingCard record for 2025 is stored as "2025:100000", which the edit
				// below must keep.
				Old.TRCheckDataList.SetTRCheckData( 2025, new CTRCheckData { TxGreetingCard = true } );
				using( var DB = new CPersonData_SQLite() ) DB.Add( Old );
				var F = TestData.ShowMainForm();
				// Only the name is typed; the sender label comes from the dialog itself.
				OnDialog< C宛先登録 >( D => { SetText( D, "TB_氏名", "鈴木花子" ); Press( D, "B_OK" ); } );
				TestData.Call( F, "TSMI_宛先追加_Click", null, EventArgs.Empty );
				Assert.Equal( "自宅", Stored()[1].SenderName );
				Assert.Equal( 2, Grid( F ).Rows.Count );

				Select( Grid( F ), 0 );
				OnDialog< C宛先登録 >( D => { SetText( D, "TB_グループ", "友人" ); Press( D, "B_OK" ); } );
				TestData.Call( F, "TSMI_編集_Click", null, EventArgs.Empty );
				CPersonData Edited = Stored()[0];
				// The same ID and record string show the edit changed the group in place, not by
				// adding a row.
				Assert.Equal( new object[] { Old.ID, "山田太郎", "友人", "2025:100000" }, new object[] { Edited.ID, Edited.Name, Edited.Group, Edited.TRCheckDataList.ToString() } );
				TestData.Close( F );
			}
		}

		[Fact]
		public void CopyGetsANewIDAndCancelChangesNothing()
		{
			using( new TestData() )
			{
				var F = ShowWith( "山田太郎" );
				OnDialog< C宛先登録 >( D => { SetText( D, "TB_氏名", "山田花子" ); Press( D, "B_OK" ); } );
				TestData.Call( F, "TSMI_コピー_Click", null, EventArgs.Empty );
				// The copy is stored as a new person with the next ID, 2.
				Assert.Equal( new[] { "1 山田太郎", "2 山田花子" }, Stored().Select( P => P.ID + " " + P.Name ) );

				Select( Grid( F ), 0 );
				// The name is cleared and a flag is checked before Cancel; neither change may be
				// saved.
				OnDialog< C宛先登録 >( D => { SetText( D, "TB_氏名", "" ); TestData.Get< CheckBox >( D, "CB_送信不要" ).Checked = true; Press( D, "B_Cancel" ); } );
				TestData.Call( F, "TSMI_編集_Click", null, EventArgs.Empty );
				Assert.Equal( "山田太郎", ( (CPersonData)Grid( F ).Rows[0].Cells["C_Object"].Value ).Name );
				Assert.False( Stored()[0].Unnecessary );
				TestData.Close( F );

				using( var DB = new CSenderData_SQLite() )
				{
					DB.Add( new CSenderData { ID = 1, Label = "自宅", Name = "山田太郎" } );
					// The list is shown modelessly so its private methods can be called, each
					// opening a modal sender dialog.
					using( var List = new C差出人一覧( DB ) )
					{
						List.Show();
						OnDialog< C差出人登録 >( D => { SetText( D, "TB_名称", "会社" ); Press( D, "B_OK" ); } );
						// Copying the selected first sender gives ID 2 with the new label and the
						// copied name.
						TestData.Call( List, "Copy" );
						OnDialog< C差出人登録 >( D => { SetText( D, "TB_氏名", "別人" ); Press( D, "B_Cancel" ); } );
						TestData.Call( List, "Modify" );
						OnDialog< C差出人登録 >( D => { SetText( D, "TB_名称", "実家" ); Press( D, "B_OK" ); } );
						// Add starts from an empty sender, so ID 3 has an empty name and its
						// expected line ends with a space.
						TestData.Call( List, "Add" );
					}
					Assert.Equal( new[] { "1 自宅 山田太郎", "2 会社 山田太郎", "3 実家 " }, DB.Reads().Select( S => S.ID + " " + S.Label + " " + S.Name ) );
				}
			}
		}

		[Fact]
		public void AnEmptyNameIsRefusedAndTheDialogStaysOpen()
		{
			using( new TestData() )
			using( var DB = new CSenderData_SQLite() )
			using( var Dlg = new C宛先登録( DB ) )
			{
				// Shown modelessly, so DialogResult can be read after OK.
				Dlg.Show();
				bool Refused = false;
				// Any other visible form is the refusal message box; closing it counts the
				// refusal.
				OnDialog< Form >( Box => { Refused = true; Box.Close(); }, Dlg );
				Press( Dlg, "B_OK" );
				Assert.True( Refused );
				Assert.Null( Dlg.PersonData );
				// DialogResult None means OK did not close the dialog.
				Assert.Equal( DialogResult.None, Dlg.DialogResult );
			}
		}

		[Fact]
		public void RecordEditorOpensOnTheAskedYearAndOKWritesTheFlags()
		{
			using( new TestData() )
			{
				var F = ShowWith( "山田太郎" );
				decimal Shown = 0;
				// A double-click on the empty record list opens the editor as the button does.
				OnDialog< C送受記録編集 >( D => { Shown = TestData.Get< NumericUpDown >( D, "NUD_Year" ).Value; Press( D, "B_Cancel" ); } );
				TestData.Call( F, "LB_TRCheckData_DoubleClick", null, EventArgs.Empty );
				// With no record selected, the editor opens on ThisYear.
				Assert.Equal( F.ThisYear, Shown );
				OnDialog< C送受記録編集 >( D =>
				{
					var Year = TestData.Get< NumericUpDown >( D, "NUD_Year" );
					Shown = Year.Value;
					// The year is moved back one, so the record is saved under last year.
					Year.Value = Shown - 1;
					TestData.Get< CheckBox >( D, "CB_年賀送信" ).Checked = true;
					TestData.Get< CheckBox >( D, "CB_喪中受信" ).Checked = true;
					Press( D, "B_OK" );
				} );
				TestData.Call( F, "B_送受記録編集_Click", null, EventArgs.Empty );
				Assert.Equal( F.ThisYear, Shown );
				// Greeting sent plus mourning card received gives flags 100001 under last year.
				Assert.Equal( ( F.ThisYear - 1 ) + ":100001", Stored()[0].TRCheckDataList.ToString() );

				var LB = TestData.Get< ListBox >( F, "LB_TRCheckData" );
				// Selecting the record first makes the editor open on that record's year instead
				// of ThisYear.
				LB.SelectedIndex = 0;
				bool Checked = false;
				OnDialog< C送受記録編集 >( D =>
				{
					Shown = TestData.Get< NumericUpDown >( D, "NUD_Year" ).Value;
					Checked = TestData.Get< CheckBox >( D, "CB_喪中受信" ).Checked;
					TestData.Get< CheckBox >( D, "CB_年賀送信" ).Checked = false;
					Press( D, "B_Cancel" );
				} );
				TestData.Call( F, "LB_TRCheckData_DoubleClick", null, EventArgs.Empty );
				Assert.Equal( F.ThisYear - 1, Shown );
				Assert.True( Checked );
				// Cancel keeps the greeting flag that the dialog had cleared.
				Assert.True( ( (CPersonData)Grid( F ).Rows[0].Cells["C_Object"].Value ).TRCheckDataList.GetTRCheckData( F.ThisYear - 1 ).TxGreetingCard );
				TestData.Close( F );
			}
		}

		[Fact]
		public void GreetingCardReceivedFromTheMenuIsRecordedAndReserved()
		{
			using( new TestData() )
			{
				var F = ShowWith( "山田太郎" );
				Select( Grid( F ), 0 );
				// Both timers are armed before the menu call. The confirmation box is answered Yes
				// and the reservation dialog's button is pressed.
				OnDialog< Form >( Box => Box.DialogResult = DialogResult.Yes, F );
				OnDialog< CPrintReqCheck >( D => Press( D, "B_印刷予約" ) );
				TestData.Call( F, "TSMI_年賀はがき受信_Click", null, EventArgs.Empty );
				CPersonData P = Stored()[0];
				Assert.True( P.TRCheckDataList.GetTRCheckData( F.ThisYear ).RxGreetingCard );
				Assert.True( P.PrintReq );

				// The record list toggles a flag of the chosen year.
				OnDialog< C送受信記録 >( D =>
				{
					TestData.Get< RadioButton >( D, "RB_Other" ).Checked = true;
					TestData.Get< NumericUpDown >( D, "NUD_Year" ).Value = F.ThisYear - 1;
					// A click on column 8 of row 0 toggles one flag for last year, stored as
					// 000010.
					TestData.Call( D, "DGB_登録データ_CellClick", null, new DataGridViewCellEventArgs( 8, 0 ) );
					Press( D, "B_OK" );
				} );
				TestData.Call( F, "TSMI_送受信記録_Click", null, EventArgs.Empty );
				// Both years are kept, last year first, this year holding the received greeting as
				// 001000.
				Assert.Equal( ( F.ThisYear - 1 ) + ":000010;" + F.ThisYear + ":001000", Stored()[0].TRCheckDataList.ToString() );
				TestData.Close( F );
			}
		}

		[Fact]
		public void ViewSettingsHideColumnsAndSurviveARestart()
		{
			using( new TestData() )
			{
				try
				{
					var F = TestData.ShowMainForm();
					OnDialog< CMainViewListSelect >( D => { TestData.Get< CheckBox >( D, "CB_社名" ).Checked = false; Press( D, "B_Cancel" ); } );
					TestData.Call( F, "TSMI_表示設定_Click", null, EventArgs.Empty );
					// Cancel left the company column setting on.
					Assert.True( CMainViewListSelect.CampanyView );
					OnDialog< CMainViewListSelect >( D => { TestData.Get< CheckBox >( D, "CB_グループ" ).Checked = false; Press( D, "B_OK" ); } );
					TestData.Call( F, "TSMI_表示設定_Click", null, EventArgs.Empty );
					Assert.False( TestData.Get< DataGridViewColumn >( F, "C_グループ" ).Visible );
					OnDialog< CMainViewListSelect >( D => { TestData.Get< CheckBox >( D, "CB_初期化" ).Checked = true; Press( D, "B_OK" ); } );
					TestData.Call( F, "TSMI_表示設定_Click", null, EventArgs.Empty );
					// The reset puts the splitter back at 1089 px.
					Assert.Equal( 1089, TestData.Get< SplitContainer >( F, "SC_List" ).SplitterDistance );
					TestData.Close( F );

					// The static is set back to true so the new start must take the hidden group
					// column from saved settings.
					CMainViewListSelect.GroupNView = true;
					F = TestData.ShowMainForm();
					Assert.False( TestData.Get< DataGridViewColumn >( F, "C_グループ" ).Visible );
					Assert.True( TestData.Get< DataGridViewColumn >( F, "C_社名" ).Visible );
					TestData.Close( F );
				}
				finally
				{
					// Restored so later tests see the group column.
					CMainViewListSelect.GroupNView = true;
				}
			}
		}

		[Fact]
		public void SoftDeletedRecipientIsRestoredThroughTheChoice()
		{
			using( new TestData() )
			{
				var F = ShowWith( "山田太郎" );
				Select( Grid( F ), 0 );
				// Deletion hides the row from the grid but keeps the person in the store.
				TestData.Call( F, "TSMI_削除_Click", null, EventArgs.Empty );
				Assert.Equal( 0, Grid( F ).Rows.Count );
				OnDialog< C宛先復元 >( D => { TestData.Call( D, "B_復元_Click", null, EventArgs.Empty ); Press( D, "B_OK" ); } );
				OnDialog< C復元選択 >( D => Press( D, "B_OK" ) );
				TestData.Call( F, "TSMI_削除済みデータの復元_Click", null, EventArgs.Empty );
				Assert.Equal( 1, Grid( F ).Rows.Count );
				// Restoring clears DeleteData on the stored person.
				Assert.False( Stored()[0].DeleteData );
				TestData.Close( F );
			}
		}

		[Fact]
		public void RestoreOfAStoreThatCannotBeReadSaysSoAndCloses()
		{
			using( var Data = new TestData() )
			{
				// Both store files are overwritten with text that is not a database.
				foreach( var Name in new[] { "PersonData.db", "SenderData.db" } ) System.IO.File.WriteAllText( System.IO.Path.Combine( Data.Dir, "DATA", Name ), "not a database" );
				foreach( var RB in new[] { "RB_宛先", "RB_差出人" } )
				{
					int Said = 0;
					OnDialog< C復元選択 >( D =>
					{
						TestData.Get< RadioButton >( D, RB ).Checked = true;
						// Armed inside the action and excluding D, so it catches the message box
						// that OK brings up.
						OnDialog< Form >( Box => { Said++; Box.Close(); }, D );
						Press( D, "B_OK" );
					} );
					// The choice dialog still closes with OK after saying the store cannot be
					// read.
					using( var Choice = new C復元選択( null ) ) Assert.Equal( DialogResult.OK, Choice.ShowDialog() );
					// Exactly one message appears for each kind of store.
					Assert.Equal( 1, Said );
				}
			}
		}

		[Fact]
		public void RightClickOnTheSelectedRowOffersItsActionsAfterSorting()
		{
			using( new TestData() )
			{
				var F = ShowWith( "C", "A", "B" );
				var G = Grid( F );
				// Sorting by name shows rows A, B, C, unlike the adding order C, A, B.
				G.Sort( G.Columns["C_Name"], System.ComponentModel.ListSortDirection.Ascending );
				Select( G, 2 );				// "C", added first
				var Menu = TestData.Get< ContextMenuStrip >( F, "CMS_File" );
				foreach( int Row in new[] { 2, 0 } )
				{
					TestData.Call( F, "DGB_登録データ_MouseDown", G, new MouseEventArgs( MouseButtons.Right, 1, 0, 0, 0 ) );
					// A right mouse-down on the selected row (2) should offer 編集; on another row
					// (0) it should not.
					TestData.Call( F, "DGB_登録データ_CellMouseDown", G, new DataGridViewCellMouseEventArgs( 4, Row, 0, 0, new MouseEventArgs( MouseButtons.Right, 1, 0, 0, 0 ) ) );
					Assert.Equal( Row == 2, Menu.Items.Contains( TestData.Get< ToolStripMenuItem >( F, "TSMI_編集" ) ) );
				}

				// The print-reservation check box of a row without records turns on without a warning.
				TestData.Call( F, "DGB_登録データ_CellMouseUp", G, new DataGridViewCellMouseEventArgs( 3, 0, 0, 0, new MouseEventArgs( MouseButtons.Left, 1, 0, 0, 0 ) ) );
				// Row 0 after sorting is "A", so only A is reserved.
				Assert.Equal( new[] { "A" }, Stored().Where( P => P.PrintReq ).Select( P => P.Name ) );
				TestData.Close( F );
			}
		}

		[Fact]
		public void AIReservationFollowsLastYearsAndThisYearsRecords()
		{
			using( new TestData() )
			{
				var F = TestData.ShowMainForm();
				int Y = F.ThisYear;
				// Make adds a person with last year's record and, when given, this year's; the
				// name decides PrintReq and Unnecessary.
				Action< string, CTRCheckData, CTRCheckData > Make = ( N, Last, This ) =>
				{
					var P = TestData.Person( N );
					P.PrintReq = N == "今年送信済";
					P.Unnecessary = N == "送信不要";
					P.TRCheckDataList.SetTRCheckData( Y - 1, Last );
					if( This != null ) P.TRCheckDataList.SetTRCheckData( Y, This );
					F.PersonData_DB.Add( P );
				};
				var Both = new CTRCheckData { TxGreetingCard = true, RxGreetingCard = true };
				Make( "やりとり", Both, null );
				Make( "受信だけ", new CTRCheckData { RxGreetingCard = true }, null );
				Make( "喪中受信", new CTRCheckData { RxNourningCard = true }, null );
				Make( "今年送信済", Both, new CTRCheckData { TxGreetingCard = true } );
				Make( "送信不要", Both, null );
				Make( "今年受信", new CTRCheckData(), new CTRCheckData { RxGreetingCard = true } );
				F.View( false );

				// A first run's choices (nothing saved yet): last year's exchanges and mourning cards.
				OnDialog< CAI印刷予約 >( D => { TestData.Get< CheckBox >( D, "CB_RxGreetingCardNonTx" ).Checked = false; Press( D, "B_OK" ); } );
				TestData.Call( F, "TSMI_AI印刷予約_Click", null, EventArgs.Empty );
				// From the expected list, last year's sent-and-received exchange and the mourning
				// card both qualify. 受信だけ, 今年送信済 and 送信不要 are left out, and the earlier
				// reservation of 今年送信済 is cleared.
				Assert.Equal( new[] { "やりとり", "喪中受信" }, Stored().Where( P => P.PrintReq ).Select( P => P.Name ) );

				// "Received this year but not yet sent" decides alone.
				OnDialog< CAI印刷予約 >( D => { TestData.Get< CheckBox >( D, "CB_RxGreetingCardNonTx" ).Checked = true; Press( D, "B_OK" ); } );
				TestData.Call( F, "TSMI_AI印刷予約_Click", null, EventArgs.Empty );
				// With this choice only the person who received a card this year without a record
				// of sending is reserved.
				Assert.Equal( new[] { "今年受信" }, Stored().Where( P => P.PrintReq ).Select( P => P.Name ) );
				TestData.Close( F );
			}
		}
	}
}
