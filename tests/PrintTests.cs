/*
 * These tests check address-side printing in two ways. Some draw cards into bitmaps with
 * CPrintAction.FrontPaperPrint and count dark pixels in boxes measured in millimetres. Others run
 * whole print jobs to the default printer, wait for a new PDF in one of PdfDirs, and inspect it
 * with pdfinfo and pdftoppm. Modal dialogs opened by handlers are answered by the timer from
 * Answer, which ticks on the UI thread while the dialog's modal loop pumps messages. Static
 * settings such as CMainForm.Mode and the postal-code offsets are shared between tests, so changes
 * to them are undone in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace はがき専科
{
	/// <summary>
	/// Address-side printing on the CUPS-PDF default printer, reserved printing and the settings dialog.
	/// </summary>
	public class PrintTests
	{
		/// <summary>
		/// PDFs are looked for in both folders. HOME falls back to /root when unset.
		/// </summary>
		private static readonly string[] PdfDirs = { Path.Combine( Environment.GetEnvironmentVariable( "HOME" ) ?? "/root", "PDF" ), "/var/spool/cups-pdf/ANONYMOUS" };

		private static List< string > Pdfs()
		{
			// Missing folders are skipped. Full paths are returned, so Except in WaitPdf can tell
			// new files from ones listed before.
			return PdfDirs.Where( Directory.Exists ).SelectMany( D => Directory.GetFiles( D, "*.pdf" ) ).ToList();
		}

		private static string Run( string File, string Args )
		{
			var P = Process.Start( new ProcessStartInfo( File, Args ) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true } );
			// Standard output is read to the end before waiting, so a full pipe cannot keep the
			// child from exiting.
			string Out = P.StandardOutput.ReadToEnd();
			P.WaitForExit();
			// A non-zero exit gives null, which callers treat as failure.
			return P.ExitCode == 0 ? Out : null;
		}

		/// <summary>
		/// The first PDF that cups-pdf finishes after Before was taken, with the given number of pages.
		/// </summary>
		private static string WaitPdf( List< string > Before, int Pages )
		{
			// The sleep sits in the loop's step part, so it runs after each pass: 120 passes, 500
			// ms apart, about 60 s.
			for( int i = 0; i < 120; i++, Thread.Sleep( 500 ) )
			{
				foreach( string F in Pdfs().Except( Before ) )
				{
					// The path is quoted for spaces. If pdfinfo fails, for example on a file not
					// yet complete, Run gives null and the file is tried again on the next pass.
					string Info = Run( "pdfinfo", "\"" + F + "\"" );
					// The page count is matched by the line ending in a space and the number. For
					// Pages 2, a line ending "12" does not end with " 2", so a 12-page file is not
					// taken.
					if( Info != null && Info.Contains( "Pages:" ) && Info.Split( '\n' ).Any( L => L.StartsWith( "Pages:" ) && L.Trim().EndsWith( " " + Pages ) ) ) return F;
				}
			}
			return null;
		}

		/// <summary>
		/// Answers the dialogs that the code under test opens: Act is called for every open form every 200 ms.
		/// </summary>
		private static System.Windows.Forms.Timer Answer( Action< Form > Act )
		{
			// A WinForms timer ticks on the UI thread, so Act may touch controls; it still ticks
			// while ShowDialog runs its modal loop.
			var T = new System.Windows.Forms.Timer { Interval = 200 };
			// OpenForms is copied first because Act may close forms, which would change the
			// collection during enumeration.
			T.Tick += ( s, e ) => { foreach( Form F in Application.OpenForms.Cast< Form >().ToList() ) Act( F ); };
			T.Start();
			// Returned so the caller's using block disposes it, stopping the timer once the
			// handler under test returns.
			return T;
		}

		private static int Dark( Bitmap B, RectangleF R )
		{
			int N = 0;
			// This counts pixels with brightness below 0.5. x starts at the truncated Left and
			// runs while below Right. For a box at 176 px that is 22.8 px wide, x runs 176 to 198:
			// 23 columns.
			for( int x = (int)R.Left; x < R.Right; x++ ) for( int y = (int)R.Top; y < R.Bottom; y++ ) if( B.GetPixel( x, y ).GetBrightness() < 0.5f ) N++;
			return N;
		}

		private static readonly CSenderData Sender = new CSenderData { Label = "自宅", Name = "鈴木 次郎", ZipCode = "530-0001", Address1 = "大阪府大阪市北区梅田3-1" };

		/// <summary>
		/// A card drawn 400 px wide: 4 px a millimetre.
		/// </summary>
		private static Bitmap Card( CSenderData S, CPersonData P )
		{
			// At 4 px per millimetre, 400 × 592 px is a 100 × 148 mm card.
			var B = new Bitmap( 400, 592 );
			using( var G = Graphics.FromImage( B ) )
			{
				G.Clear( Color.White );
				// The width 400 is passed in so the drawing scales to this bitmap.
				CPrintAction.FrontPaperPrint( 400, G, S, P );
			}
			return B;
		}

		[Fact]
		public void FrontPaperPrintWritesThePostalCodesInTheirBoxesAndNothingWithoutData()
		{
			var B = Card( Sender, TestData.Person( "山田 太郎" ) );
			// The seven addressee postal-code boxes start at these millimetre offsets, 12 mm down,
			// and are 5.7 × 8 mm. Each must hold more than 10 dark pixels.
			foreach( float X in new[] { 44.0f, 51.0f, 58.0f, 65.8f, 72.6f, 79.4f, 86.2f } ) Assert.True( Dark( B, new RectangleF( X * 4, 12 * 4, 5.7f * 4, 8 * 4 ) ) > 10 );
			// The sender's seven boxes lie 122.5 mm down and are 4 × 6.5 mm each, with a smaller
			// threshold for smaller digits.
			foreach( float X in new[] { 5.7f, 9.7f, 13.7f, 18.5f, 22.5f, 26.5f, 30.5f } ) Assert.True( Dark( B, new RectangleF( X * 4, 122.5f * 4, 4 * 4, 6.5f * 4 ) ) > 5 );
			Assert.True( Dark( B, new RectangleF( 40 * 4, 25 * 4, 20 * 4, 70 * 4 ) ) > 200 );		// the name in the middle
			// With no sender and no person, nothing is drawn and the whole card stays white.
			Assert.Equal( 0, Dark( Card( null, null ), new RectangleF( 0, 0, 400, 592 ) ) );
		}

		[Fact]
		public void PostalCodePositionsShiftOnlyTheirOwnCode()
		{
			// The first 25 mm hold the addressee code. Bottom is the left half of the card from
			// 118 mm to 138 mm, where the sender code lies.
			var Top = new RectangleF( 0, 0, 400, 25 * 4 );
			var Bottom = new RectangleF( 0, 118 * 4, 200, 20 * 4 );
			// Left gives the first column with any ink in the band and Up the first such row.
			// First throws if the band is empty.
			Func< Bitmap, RectangleF, int > Left = ( B, R ) => Enumerable.Range( (int)R.Left, (int)R.Width ).First( x => Dark( B, new RectangleF( x, R.Top, 1, R.Height ) ) > 0 );
			Func< Bitmap, RectangleF, int > Up = ( B, R ) => Enumerable.Range( (int)R.Top, (int)R.Height ).First( y => Dark( B, new RectangleF( R.Left, y, R.Width, 1 ) ) > 0 );
			var P = TestData.Person( "山田 太郎" );
			var Before = Card( Sender, P );
			try
			{
				// The offset is in tenths of a millimetre: 50 is 5 mm, or 20 px at 4 px/mm, hence
				// the range 19 to 21 below.
				CMainForm.AddresseePostalCodePrintPosition = new Size( 50, 0 );		// 5 mm to the right
				// -30 is 3 mm up, or -12 px, hence the range -13 to -11.
				CMainForm.SenderPostalCodePrintPosition = new Size( 0, -30 );		// 3 mm up
				var After = Card( Sender, P );
				Assert.InRange( Left( After, Top ) - Left( Before, Top ), 19, 21 );
				// Moving one code must leave the other code's band unchanged along the other axis.
				Assert.Equal( Up( Before, Top ), Up( After, Top ) );
				Assert.InRange( Up( After, Bottom ) - Up( Before, Bottom ), -13, -11 );
				Assert.Equal( Left( Before, Bottom ), Left( After, Bottom ) );
			}
			finally
			{
				// Reset so later cards print at the default place.
				CMainForm.AddresseePostalCodePrintPosition = CMainForm.SenderPostalCodePrintPosition = Size.Empty;
			}
		}

		[Fact]
		public void ReservedPrintingPrintsEveryReservationAndRecordsGreetingOrReply()
		{
			using( new TestData() )
			{
				// Mode 0 is the mode in which printing records a greeting card sent, as the
				// asserts below check.
				CMainForm.Mode = 0;
				// The record year is taken half a year ahead. A run late in the year gives next
				// year's number; one early in the year gives the current year's.
				int Year = ( DateTime.Now + new TimeSpan( 180, 0, 0, 0 ) ).Year;
				// ID 1 and the label 自宅 match the sender label given to the persons below.
				using( var DB = new CSenderData_SQLite() ) DB.Add( new CSenderData { ID = 1, Label = Sender.Label, Name = Sender.Name, ZipCode = Sender.ZipCode, Address1 = Sender.Address1 } );
				using( var DB = new CPersonData_SQLite() )
				{
					var Replied = TestData.Person( "返信 先", "自宅" );
					Replied.PrintReq = true;
					// Replied already has a greeting card received this year, so sending to it
					// should count as a reply.
					Replied.TRCheckDataList.SetTRCheckData( Year, new CTRCheckData { RxGreetingCard = true } );
					var First = TestData.Person( "年賀 先", "自宅" );
					First.PrintReq = true;
					// The order of adding fixes List[0] as First, List[1] as Replied and List[2]
					// as the person without a reservation.
					DB.Add( First );
					DB.Add( Replied );
					DB.Add( TestData.Person( "予約 なし", "自宅" ) );
				}
				var MainForm = TestData.ShowMainForm();
				var Before = Pdfs();
				// The confirmation box is cleared before OK, so printing goes ahead without a
				// further question.
				using( Answer( F => { if( F is C予約印刷 ) { TestData.Get< CheckBox >( F, "CB_Comfirm" ).Checked = false; TestData.Get< Button >( F, "B_OK" ).PerformClick(); } } ) )
				{
					TestData.Call( MainForm, "TSMI_予約印刷_Click", null, EventArgs.Empty );
				}
				var List = MainForm.PersonData_DB.Reads();
				Assert.Equal( 3, TestData.Get< DataGridView >( MainForm, "DGB_登録データ" ).Rows.Count );
				TestData.Close( MainForm );
				// Printing clears every reservation.
				Assert.Equal( new[] { false, false, false }, List.Select( P => P.PrintReq ) );
				Assert.True( List[0].TRCheckDataList.GetTRCheckData( Year ).TxGreetingCard );
				Assert.False( List[0].TRCheckDataList.GetTRCheckData( Year ).RxTxGreetingCard );
				Assert.True( List[1].TRCheckDataList.GetTRCheckData( Year ).RxTxGreetingCard );
				Assert.False( List[1].TRCheckDataList.GetTRCheckData( Year ).TxGreetingCard );
				Assert.False( List[2].TRCheckDataList.GetTRCheckData( Year ).TxGreetingCard );

				// Two reserved persons give a two-page PDF.
				string Pdf = WaitPdf( Before, 2 );
				Assert.NotNull( Pdf );
				// Both pages have the same postal codes and sender, so their ink lies in the same place.
				var Ink = new List< Rectangle >();
				for( int Page = 1; Page <= 2; Page++ )
				{
					// A unique base name is used. With -singlefile, pdftoppm adds ".png" itself.
					string Png = Path.Combine( Path.GetTempPath(), "hagaki-print-" + Guid.NewGuid().ToString( "N" ) );
					// At 100 dpi, one page selected by -f and -l is rendered to one PNG.
					Assert.NotNull( Run( "pdftoppm", "-png -r 100 -singlefile -f " + Page + " -l " + Page + " \"" + Pdf + "\" " + Png ) );
					using( var B = new Bitmap( Png + ".png" ) )
					{
						// Columns and rows with any dark pixel give the page's ink bounding box.
						var X = Enumerable.Range( 0, B.Width ).Where( x => Dark( B, new RectangleF( x, 0, 1, B.Height ) ) > 0 ).ToList();
						var Y = Enumerable.Range( 0, B.Height ).Where( y => Dark( B, new RectangleF( 0, y, B.Width, 1 ) ) > 0 ).ToList();
						Ink.Add( Rectangle.FromLTRB( X.Min(), Y.Min(), X.Max(), Y.Max() ) );
					}
					File.Delete( Png + ".png" );
				}
				Assert.True( Ink[0].Width > 300 );		// 100 dpi: a card is 394 px wide
				Assert.Equal( Ink[0], Ink[1] );
			}
		}

		[Fact]
		public void PrintingInMourningModeRecordsAMourningCardAndInPlainModeNothing()
		{
			using( new TestData() )
			{
				using( var DB = new CPersonData_SQLite() ) DB.Add( TestData.Person( "喪中 先" ) );
				var MainForm = TestData.ShowMainForm();
				try
				{
					// Mode 1 should record a mourning card sent instead of a greeting.
					CMainForm.Mode = 1;
					// Constructing CPrintAction prints at once, as the record check right after
					// shows.
					new CPrintAction( MainForm, true, false, MainForm.PersonData_DB.Reads() );
					CTRCheckData Data = MainForm.PersonData_DB.Reads()[0].TRCheckDataList.GetTRCheckData( MainForm.ThisYear );
					Assert.True( Data.TxNourningCard );
					Assert.False( Data.TxGreetingCard || Data.RxTxGreetingCard );

					// Mode 2 prints but records nothing; the reservation is still cleared.
					CMainForm.Mode = 2;
					var Plain = TestData.Person( "一般 先" );
					Plain.PrintReq = true;
					MainForm.PersonData_DB.Add( Plain );
					new CPrintAction( MainForm, true, false, new List< CPersonData > { Plain } );
					// Read back from the store to see what printing saved, not the object passed
					// in.
					Plain = MainForm.PersonData_DB.Reads()[1];
					Assert.False( Plain.PrintReq );
					// A person without records gives an empty string.
					Assert.Equal( "", Plain.TRCheckDataList.ToString() );
				}
				finally
				{
					CMainForm.Mode = 0;
					TestData.Close( MainForm );
				}
			}
		}

		[Fact]
		public void SettingsOkChangesTheModeAndTitleAndIsKeptCancelIsNot()
		{
			using( new TestData() )
			{
				CMainForm.Mode = 0;
				var MainForm = TestData.ShowMainForm();
				try
				{
					using( Answer( F => { if( F is C設定 ) { TestData.Get< RadioButton >( F, "RB_喪中" ).Checked = true; TestData.Get< Button >( F, "B_OK" ).PerformClick(); } } ) )
					{
						TestData.Call( MainForm, "TSMI_設定_Click", null, EventArgs.Empty );
					}
					// The mourning mode shows in the window title.
					Assert.Contains( "（喪中はがきモード）", MainForm.Text );
					using( Answer( F => { if( F is C設定 ) { TestData.Get< RadioButton >( F, "RB_一般" ).Checked = true; TestData.Get< Button >( F, "B_Cancel" ).PerformClick(); } } ) )
					{
						TestData.Call( MainForm, "TSMI_設定_Click", null, EventArgs.Empty );
					}
					// Cancel leaves the mode that OK set before.
					Assert.Equal( 1, CMainForm.Mode );
					TestData.Close( MainForm );

					// Setting the static back to 0 before a new start proves that the start reads
					// the saved setting.
					CMainForm.Mode = 0;
					MainForm = TestData.ShowMainForm();
					Assert.Equal( 1, CMainForm.Mode );
					Assert.Contains( "（喪中はがきモード）", MainForm.Text );
				}
				finally
				{
					CMainForm.Mode = 0;
					TestData.Close( MainForm );
				}
			}
		}

		[Fact]
		public void ADataFolderChosenInTheSettingsIsTakenWithItsDataAtTheNextStart()
		{
			using( var Data = new TestData() )
			{
				using( var DB = new CPersonData_SQLite() ) DB.Add( TestData.Person( "移動 先" ) );
				// The folder is a sibling of the test data folder.
				string NewDir = Path.Combine( Path.GetDirectoryName( Data.Dir ), "新しい場所" );
				Directory.CreateDirectory( Path.Combine( NewDir, "DATA" ) );		// a folder used before: the copy replaces its files
				File.WriteAllText( Path.Combine( NewDir, "DATA", "PersonData.db" ), "" );
				var MainForm = TestData.ShowMainForm();
				int Step = 0;		// 0: press the data-folder button, 1: answer that dialog, 2: cancel the settings
				using( Answer( F =>
				{
					// Step makes each action happen once, since the timer keeps ticking every 200
					// ms while the forms stay open.
					if( F is CDataSaveDirSetDlg && Step == 1 )
					{
						Step = 2;
						TestData.Get< TextBox >( F, "TB_NewDir" ).Text = NewDir;
						TestData.Get< CheckBox >( F, "CB_DataCopy" ).Checked = true;
						TestData.Get< Button >( F, "B_OK" ).PerformClick();
					}
					else if( F is C設定 && Step == 0 )
					{
						Step = 1;
						// Posting the click lets this tick finish before the data-folder dialog's
						// own modal loop starts.
						F.BeginInvoke( new Action( TestData.Get< Button >( F, "B_データ保存場所" ).PerformClick ) );
					}
					else if( F is C設定 && Step == 2 && Application.OpenForms.OfType< CDataSaveDirSetDlg >().Count() == 0 ) TestData.Get< Button >( F, "B_Cancel" ).PerformClick();
				} ) )
				{
					TestData.Call( MainForm, "TSMI_設定_Click", null, EventArgs.Empty );
				}
				TestData.Close( MainForm );
				// The folder change takes effect only at the next start.
				Assert.Equal( Data.Dir, CMainForm.DataSaveDir );

				MainForm = TestData.ShowMainForm();
				Assert.Equal( NewDir, CMainForm.DataSaveDir );
				// The copy replaced the empty file with the old data.
				Assert.Equal( "移動 先", MainForm.PersonData_DB.Reads()[0].Name );
				TestData.Close( MainForm );
				Assert.True( File.Exists( Path.Combine( NewDir, "DATA", "PersonData.db" ) ) );
				Assert.True( File.Exists( Path.Combine( Data.Dir, "DATA", "PersonData.db" ) ) );		// the old data stays
			}
		}
	}
}
