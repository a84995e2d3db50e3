using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 一覧に表示する列の設定（SetupData.xml に保存する）
	/// </summary>
	public class CMainViewListSelect : Form
	{
		internal static bool PrintReqView = true;
		internal static bool GroupNView = true;
		internal static bool SenderNameView = true;
		internal static bool ZipCodeView = true;
		internal static bool Address2View = true;
		internal static bool CampanyView = true;
		internal static bool JointName1View = true;
		internal static bool JointName2View = true;
		internal bool InitCheck;

		public CMainViewListSelect()
		{
			throw new System.NotImplementedException( "Recipients, senders, send/receive records, view settings and restore: the missing dialogs" );
		}
	}
}
