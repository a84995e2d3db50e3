/*
 * Writes the BackSide root with the shared canvas size and the background as ARGB, then each
 * item's ToXml in list order, the layout that GetViewSize and OpenFile read back.
 */
using System.Xml.Linq;

namespace DllPicture
{
	public static class CSave
	{
		/// <summary>
		/// 裏面を .BKD ファイル（XML：画面サイズ、背景色、部品。画像は PNG の base64）に書く。
		/// </summary>
		public static void SaveFile( CMultiPicture Picture, string FileName )
		{
			var X = new XElement( "BackSide", new XAttribute( "Width", CMultiPicture.ViewSize.Width ), new XAttribute( "Height", CMultiPicture.ViewSize.Height ), new XAttribute( "BackColor", Picture.BackGround.ToArgb() ) );
			foreach( CItem Item in Picture.Items )
			{
				X.Add( Item.ToXml() );
			}
			X.Save( FileName );
		}
	}
}
