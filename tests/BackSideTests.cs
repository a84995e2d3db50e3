/*
 * End-to-end tests of the back-side designer through its forms: saving and reopening, landscape,
 * wheel zoom, printing to PDF, deletion with restore, and purging at start. Private handlers and
 * controls are reached by name through TestData.Get and TestData.Call. Each test runs inside a
 * TestData scope whose Dir holds the DATA folder checked here. Tests that save first reset the
 * design list with CBackSideData.SetList, so earlier designs don't carry over.
 */
using DllPicture;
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
	public class BackSideTests
	{
		/// <summary>
		/// The designer as C裏面リスト opens it (null: a new design), shown so that its Shown handler has run.
		/// </summary>
		private static CBackSide Designer( string Name )
		{
			var Form = new CBackSide( Name );
			Form.Show();
			Application.DoEvents();
			return Form;
		}

		private static string Png( TestData Data )
		{
			string FileName = Path.Combine( Data.Dir, "pic.png" );
			using( var Bmp = new Bitmap( 120, 80 ) )
			{
				// A red 120×80 image with one blue pixel at (3, 4) lets the reopen test check that
				// the pixels, not only the size, survive the PNG round trip.
				using( var G = Graphics.FromImage( Bmp ) ) G.Clear( Color.Red );
				Bmp.SetPixel( 3, 4, Color.Blue );
				Bmp.Save( FileName );
			}
			return FileName;
		}

		/// <summary>
		/// A new design with the picture and a text placed by a click in text mode, saved under Name through 保存・終了.
		/// </summary>
		private static void SaveNewDesign( TestData Data, string Name, bool Landscape )
		{
			using( var Form = Designer( null ) )
			{
				var PB = TestData.Get< CMultiPicture >( Form, "PB_Picture" );
				PB.AddFile( Png( Data ) );
				PB.Review();
				TestData.Call( Form, "TSMI_テキスト追加_Click", null, EventArgs.Empty );
				// Text mode is on, so this click places a text item instead of selecting; ToView
				// maps the client point (60, 500) to canvas units.
				TestData.Call( PB, "OnMouseDown", new MouseEventArgs( MouseButtons.Left, 1, 60, 500, 0 ) );
				var View = TestData.Get< CCatchPictureButtonView >( Form, "CatchPictureButtonView" );
				// Setting the box raises TextChanged, which writes the words into the newly placed
				// text item, since it is selected.
				TestData.Get< TextBox >( View, "TB_テキスト" ).Text = "謹賀新年";
				PB.BackGround = Color.LightGreen;
				TestData.Get< CheckBox >( Form, "CB_横向き" ).Checked = Landscape;
				TestData.Get< TextBox >( Form, "TB_名称" ).Text = Name;
				TestData.Call( Form, "B_保存終了_Click", null, EventArgs.Empty );
				Assert.Equal( DialogResult.OK, Form.DialogResult );
			}
		}

		[Fact]
		public void SavedDesignOpensAgainWithItsPictureTextAndBackground()
		{
			using( var Data = new TestData() )
			{
				CBackSideData.SetList( new List< CBackSideData >() );
				SaveNewDesign( Data, "年賀", false );
				// The list and the DATA folder must each hold exactly the one saved design.
				Assert.Equal( "年賀", CBackSideData.ReadData().Single().FileName );
				Assert.True( File.Exists( Path.Combine( Data.Dir, "DATA", "年賀.BKD" ) ) );

				using( var Form = Designer( "年賀" ) )
				{
					var PB = TestData.Get< CMultiPicture >( Form, "PB_Picture" );
					Assert.Equal( new Size( 394, 583 ), CMultiPicture.ViewSize );
					Assert.Equal( Color.LightGreen.ToArgb(), PB.BackGround.ToArgb() );
					// Picture first, then text: saving and reopening keep list order.
					Assert.Equal( 2, PB.Items.Count );
					var Picture = (CPicture)PB.Items[0];
					// The 120×80 image fits the 394×583 canvas unscaled and sits centred at
					// ((394-120)/2, (583-80)/2) = (137, 251).
					Assert.Equal( new Rectangle( 137, 251, 120, 80 ), Picture.Bounds );
					Assert.Equal( Color.Blue.ToArgb(), ( (Bitmap)Picture.Image ).GetPixel( 3, 4 ).ToArgb() );
					var Text = (CText)PB.Items[1];
					Assert.Equal( "謹賀新年", Text.Text );
					// The text was placed with CText.UserFont and reopens with the same font name
					// and size.
					Assert.Equal( CText.UserFont.Font.Name, Text.Font.Name );
					Assert.Equal( CText.UserFont.Font.Size, Text.Font.Size );
					Assert.False( TestData.Get< CheckBox >( Form, "CB_横向き" ).Checked );
				}
			}
		}

		[Fact]
		public void LandscapeDesignStaysLandscape()
		{
			using( var Data = new TestData() )
			{
				CBackSideData.SetList( new List< CBackSideData >() );
				SaveNewDesign( Data, "横", true );
				using( var Form = Designer( "横" ) )
				{
					Assert.True( TestData.Get< CheckBox >( Form, "CB_横向き" ).Checked );
					// Reopening a landscape design restores the swapped canvas size.
					Assert.Equal( new Size( 583, 394 ), CMultiPicture.ViewSize );
					var PB = TestData.Get< CMultiPicture >( Form, "PB_Picture" );
					Assert.Equal( 2, PB.Items.Count );
					// The text clicked at the portrait bottom was pulled inside the landscape canvas.
					Assert.True( PB.Items[1].Bounds.Bottom <= 394 );
				}
			}
		}

		[Fact]
		public void WheelResizesOnlyTheSelectedItem()
		{
			using( var Data = new TestData() )
			using( var Form = Designer( null ) )
			{
				var PB = TestData.Get< CMultiPicture >( Form, "PB_Picture" );
				PB.AddFile( Png( Data ) );
				PB.PB_MainPicture_MouseWheel( Form, new MouseEventArgs( MouseButtons.None, 0, 0, 0, 120 ) );
				// AddFile selects the new picture, so one notch up gives 120 × 1.1 = 132 by 80 ×
				// 1.1 = 88.
				Assert.Equal( new Size( 132, 88 ), PB.Items[0].GetSize() );
				// A click on the empty canvas selects nothing, and the wheel then changes nothing.
				TestData.Call( PB, "OnMouseDown", new MouseEventArgs( MouseButtons.Left, 1, 5, 5, 0 ) );
				Assert.Null( PB.Selected );
				PB.PB_MainPicture_MouseWheel( Form, new MouseEventArgs( MouseButtons.None, 0, 0, 0, -120 ) );
				Assert.Equal( new Size( 132, 88 ), PB.Items[0].GetSize() );
			}
		}

		[Fact]
		public void BackSidePrintsALandscapePostcardPage()
		{
			using( var Data = new TestData() )
			{
				// The test expects printing to produce a new .pdf in the PDF folder under the user
				// profile, which it then reads with pdfinfo.
				string PdfDir = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.UserProfile ), "PDF" );
				Directory.CreateDirectory( PdfDir );
				// Files present before printing are excluded, so only the PDF from this print is
				// inspected.
				var Before = Directory.GetFiles( PdfDir, "*.pdf" );
				using( var Form = Designer( null ) )
				{
					TestData.Get< CheckBox >( Form, "CB_横向き" ).Checked = true;
					TestData.Get< CMultiPicture >( Form, "PB_Picture" ).AddFile( Png( Data ) );
					TestData.Call( Form, "TSMI_印刷_Click", null, EventArgs.Empty );
				}
				string Info = "";
				// Polls every half second for up to 30 seconds until pdfinfo reports a page count,
				// as the file may appear after the print call returns.
				for( int I = 0; I < 60 && !Info.Contains( "Pages:" ); I++ )
				{
					Thread.Sleep( 500 );
					foreach( var F in Directory.GetFiles( PdfDir, "*.pdf" ).Except( Before ) )
					{
						var P = Process.Start( new ProcessStartInfo( "pdfinfo", "\"" + F + "\"" ) { RedirectStandardOutput = true, UseShellExecute = false } );
						Info = P.StandardOutput.ReadToEnd();
						P.WaitForExit();
					}
				}
				Assert.Matches( @"Pages:\s+1\b", Info );
				// pdfinfo reports points: 583 and 394 hundredths of an inch times 0.72 give 419.76
				// × 283.68, a page wider than it is tall.
				Assert.Matches( @"Page size:\s+419(\.\d+)? x 283", Info );
			}
		}

		[Fact]
		public void DeletedDesignIsRestoredOrDeletedForGood()
		{
			using( var Data = new TestData() )
			{
				CBackSideData.SetList( new List< CBackSideData >() );
				SaveNewDesign( Data, "A", false );
				SaveNewDesign( Data, "B", false );
				using( var List = new C裏面リスト() )
				{
					List.Show();
					Application.DoEvents();
					var LB = TestData.Get< ListBox >( List, "LB_List" );
					foreach( var Name in new[] { "A", "B" } )
					{
						LB.SelectedItem = Name;
						TestData.Call( List, "B_削除_Click", null, EventArgs.Empty );
					}
					Assert.Empty( LB.Items );
				}
				using( var Restore = new C裏面復元() )
				{
					Restore.Show();
					Application.DoEvents();
					var Grid = TestData.Get< DataGridView >( Restore, "DGB_List" );
					Assert.Equal( 2, Grid.Rows.Count );
					Grid.ClearSelection();
					Grid.Rows[0].Selected = true;
					// Restoring row 0 takes it out of the grid, so after the second ClearSelection
					// row 0 is the other design, which B_削除_Click then deletes for good.
					TestData.Call( Restore, "B_復元_Click", null, EventArgs.Empty );
					Grid.ClearSelection();
					Grid.Rows[0].Selected = true;
					TestData.Call( Restore, "B_削除_Click", null, EventArgs.Empty );
					Assert.Equal( 0, Grid.Rows.Count );
				}
				// A is back in the list with its file, while B is gone from the list and its .BKD
				// file is removed.
				Assert.Equal( "A", CBackSideData.ReadData().Single().FileName );
				Assert.Single( CBackSideData.GetList() );
				Assert.True( File.Exists( Path.Combine( Data.Dir, "DATA", "A.BKD" ) ) );
				Assert.False( File.Exists( Path.Combine( Data.Dir, "DATA", "B.BKD" ) ) );
			}
		}

		[Fact]
		public void StartPurgesDesignsDeletedMoreThanThirtyDaysAgo()
		{
			using( var Data = new TestData() )
			{
				CBackSideData.SetList( new List< CBackSideData >() );
				SaveNewDesign( Data, "古い", false );
				SaveNewDesign( Data, "新しい", false );
				// Marks one design as deleted 31 days ago and one 29 days ago, saves through
				// CBackup, then clears the in-memory list so the main form's start reloads it from
				// file.
				CBackSideData.GetData( "古い" ).Delete = true;
				CBackSideData.GetData( "古い" ).DeleteDate = DateTime.Today.AddDays( -31 );
				CBackSideData.GetData( "新しい" ).Delete = true;
				CBackSideData.GetData( "新しい" ).DeleteDate = DateTime.Today.AddDays( -29 );
				CBackup.SaveFile();
				CBackSideData.SetList( new List< CBackSideData >() );

				var MainForm = TestData.ShowMainForm();
				TestData.Close( MainForm );
				// Past the thirty-day limit the design and its file are purged; inside the limit
				// the design stays, still marked deleted.
				Assert.False( File.Exists( Path.Combine( Data.Dir, "DATA", "古い.BKD" ) ) );
				Assert.Null( CBackSideData.GetData( "古い" ) );
				Assert.True( File.Exists( Path.Combine( Data.Dir, "DATA", "新しい.BKD" ) ) );
				Assert.True( CBackSideData.GetData( "新しい" ).Delete );
			}
		}
	}
}
