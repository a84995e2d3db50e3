/*
 * Font and colour for text, held as a live Font in CUserFont and as plain name, size, style and
 * ARGB fields in CBuckupUserFont. Each class has a constructor that converts from the other.
 */
using System.Drawing;

namespace DllPicture
{
	/// <summary>
	/// テキストに使うフォントと色
	/// </summary>
	public class CUserFont
	{
		public Font Font;
		public Color Color;

		public CUserFont( CBuckupUserFont Backup )
		{
			Font = new Font( Backup.Name, Backup.Size, (FontStyle)Backup.Style );
			Color = Color.FromArgb( Backup.Color );
		}
	}

	/// <summary>
	/// CUserFont を XML に保存するための形
	/// </summary>
	public class CBuckupUserFont
	{
		public string Name;
		public float Size;
		public int Style;
		public int Color;

		public CBuckupUserFont() { }

		public CBuckupUserFont( CUserFont UserFont )
		{
			Name = UserFont.Font.Name;
			Size = UserFont.Font.Size;
			Style = (int)UserFont.Font.Style;
			Color = UserFont.Color.ToArgb();
		}

		public static CBuckupUserFont GetDufaultFont( int Size )
		{
			// The default is regular and black at the given size; CText.UserFont starts from size
			// 20.
			return new CBuckupUserFont { Name = "ＭＳ ゴシック", Size = Size, Style = (int)FontStyle.Regular, Color = System.Drawing.Color.Black.ToArgb() };
		}
	}
}
