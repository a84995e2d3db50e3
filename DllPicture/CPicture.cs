/*
 * Image item whose drawn Size is kept apart from the bitmap's pixel size. DrawImage stretches the
 * bitmap to Bounds, and the XML form holds Size plus the bitmap as base64 PNG in the element text.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Linq;

namespace DllPicture
{
	/// <summary>
	/// 画像の部品。画像は .BKD に PNG で入る。
	/// </summary>
	internal class CPicture : CItem
	{
		internal Image Image;
		internal Size Size;

		internal CPicture( Image _Image, Size _Size )
		{
			Image = _Image;
			Size = _Size;
		}

		internal CPicture( XElement X )
		{
			Size = new Size( (int)X.Attribute( "Width" ), (int)X.Attribute( "Height" ) );
			// X.Value is the base64 text that ToXml adds as the element's content.
			using( var Ms = new MemoryStream( Convert.FromBase64String( X.Value ) ) )
			{
				Image = new Bitmap( Ms );
			}
		}

		internal override Size GetSize() { return Size; }

		internal override void Draw( Graphics G )
		{
			G.DrawImage( Image, Bounds );
		}

		internal override void Zoom( float Rate )
		{
			// Each side stays at least 8 units, so repeated zooming out can't shrink a picture to
			// nothing.
			Size = new Size( Math.Max( 8, (int)( Size.Width * Rate ) ), Math.Max( 8, (int)( Size.Height * Rate ) ) );
		}

		internal override XElement ToXml()
		{
			XElement X = NewXml( "Picture" );
			X.Add( new XAttribute( "Width", Size.Width ), new XAttribute( "Height", Size.Height ) );
			using( var Ms = new MemoryStream() )
			{
				Image.Save( Ms, ImageFormat.Png );
				X.Add( Convert.ToBase64String( Ms.ToArray() ) );
			}
			return X;
		}
	}
}
