/*
 * Text item drawn with a font scaled to canvas units, so the size from GetSize and the drawing
 * agree. New items take the shared UserFont. The XML form keeps the font name, size, style, ARGB
 * colour and the text as attributes.
 */
using System;
using System.Drawing;
using System.Xml.Linq;

namespace DllPicture
{
	/// <summary>
	/// テキストの部品
	/// </summary>
	public class CText : CItem
	{
		/// <summary>
		/// 新しく置くテキストのフォント
		/// </summary>
		public static CUserFont UserFont = new CUserFont( CBuckupUserFont.GetDufaultFont( 20 ) );

		internal string Text;
		internal Font Font;
		internal Color Color;

		internal CText( string _Text, Point _Location )
		{
			Text = _Text;
			Location = _Location;
			Font = UserFont.Font;
			Color = UserFont.Color;
		}

		internal CText( XElement X )
		{
			Text = (string)X.Attribute( "Text" );
			Font = new Font( (string)X.Attribute( "Font" ), (float)X.Attribute( "Size" ), (FontStyle)(int)X.Attribute( "Style" ) );
			Color = Color.FromArgb( (int)X.Attribute( "Color" ) );
		}

		internal override Size GetSize()
		{
			using( var Bmp = new Bitmap( 1, 1 ) )
			using( var G = Graphics.FromImage( Bmp ) )
			using( var F = ViewFont() )
			{
				// The scratch Graphics has no transform, so the World-unit font is measured in
				// canvas units, the same units DrawDesign draws in.
				return Size.Ceiling( G.MeasureString( Text, F ) );
			}
		}

		internal override void Draw( Graphics G )
		{
			using( var B = new SolidBrush( Color ) )
			using( var F = ViewFont() )
			{
				G.DrawString( Text, F, B, Location );
			}
		}

		/// <summary>
		/// ViewSize の座標（1/100 インチ）で大きさを持つフォント。画面でも印刷でも同じ割合で描ける。
		/// </summary>
		private Font ViewFont()
		{
			// Points to 1/100 inch: 20pt gives 20 × 100 / 72 ≈ 27.8 units.
			return new Font( Font.FontFamily, Font.SizeInPoints * 100f / 72f, Font.Style, GraphicsUnit.World );
		}

		internal override void Zoom( float Rate )
		{
			// Size stays at least 4; a size of 20 becomes 22 after one notch up.
			Font = new Font( Font.FontFamily, Math.Max( 4f, Font.Size * Rate ), Font.Style );
		}

		internal override XElement ToXml()
		{
			XElement X = NewXml( "Text" );
			X.Add( new XAttribute( "Font", Font.Name ), new XAttribute( "Size", Font.Size ), new XAttribute( "Style", (int)Font.Style ), new XAttribute( "Color", Color.ToArgb() ), new XAttribute( "Text", Text ) );
			return X;
		}
	}
}
