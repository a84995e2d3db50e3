using DllPicture;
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
				Doc.DefaultPageSettings.PaperSize = new PaperSize( "Postcard", 394, 583 );
				Doc.DefaultPageSettings.Landscape = CMultiPicture.ViewSize.Width > CMultiPicture.ViewSize.Height;
				Doc.DefaultPageSettings.Margins = new Margins( 0, 0, 0, 0 );
				Doc.PrintPage += PrintPage;
				Doc.Print();
			}
		}

		private void PrintPage( object sender, PrintPageEventArgs e )
		{
			Picture.DrawDesign( e.Graphics );
		}
	}
}
