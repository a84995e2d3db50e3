namespace DllPicture
{
	public class CText
	{
		/// <summary>
		/// 新しく置くテキストのフォント
		/// </summary>
		public static CUserFont UserFont = new CUserFont( CBuckupUserFont.GetDufaultFont( 20 ) );
	}
}
