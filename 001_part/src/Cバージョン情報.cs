using DllShare;
using System.Reflection;
using System.Windows.Forms;

namespace はがき専科
{
	public class Cバージョン情報 : Form
	{
		public Cバージョン情報( CShareData ShareData )
		{
			throw new System.NotImplementedException( "Help menu, map, and their stand-ins" );
		}

		/// <summary>
		/// このプログラムの名前とバージョン（アセンブリから）
		/// </summary>
		public static CShareData GetShareData()
		{
			Assembly A = typeof( Cバージョン情報 ).Assembly;
			return new CShareData( ( (AssemblyProductAttribute)A.GetCustomAttribute( typeof( AssemblyProductAttribute ) ) ).Product, A.GetName().Version.ToString() );
		}
	}
}
