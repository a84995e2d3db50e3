/*
 * Prints the back design once, straight from the constructor. The printer page is set up from the
 * design's orientation, and PrintPage scales the design's coordinates onto it.
 */
using DllPicture;
using System.Drawing;
using System.Drawing.Printing;

namespace はがき専科
{
	/// <summary>
	/// 裏面を既定のプリンタに、はがきの大きさ（100×148 mm）で、デザインの向きに合わせて印刷する。
	/// </summary>
	public class CBackPrintAction
	{
		private readonly CMultiPicture Picture;

		public CBackPrintAction( CMultiPicture _Picture )
		{
			Picture = _Picture;
			using( var Doc = new PrintDocument() )
			{
				Doc.DocumentName = "はがき裏面";
				// PaperSize is in hundredths of an inch: 394 × 0.254 ≈ 100.1 mm and 583 × 0.254 ≈
				// 148.1 mm.
				Doc.DefaultPageSettings.PaperSize = new PaperSize( "Postcard", 394, 583 );
				Doc.DefaultPageSettings.Landscape = CMultiPicture.ViewSize.Width > CMultiPicture.ViewSize.Height;
				Doc.DefaultPageSettings.Margins = new Margins( 0, 0, 0, 0 );
				Doc.PrintPage += PrintPage;
				// Print raises PrintPage for each page; the handler leaves HasMorePages false, so
				// exactly one page is printed.
				Doc.Print();
			}
		}

		/// <summary>
		/// デザインの座標は 1/100 インチ。ポイント単位に 0.72 倍で合わせる（Display 単位では文字の位置がずれる印刷系があるため）。
		/// </summary>
		private void PrintPage( object sender, PrintPageEventArgs e )
		{
			e.Graphics.PageUnit = GraphicsUnit.Point;
			// Example: 100 design units (1 inch) × 0.72 = 72 points, which is 1 inch.
			e.Graphics.ScaleTransform( 0.72f, 0.72f );
			Picture.DrawDesign( e.Graphics );
		}
	}
}
