// Placeholders of the issue "Help menu, map, and their stand-ins"
namespace DllShare
{
	public static class CVersionDlg
	{
		public static void ViewManual() { throw new System.NotImplementedException( "Help menu, map, and their stand-ins" ); }
		public static void ErrorReportReq( CShareData ShareData ) { throw new System.NotImplementedException( "Help menu, map, and their stand-ins" ); }
	}
	public static class CVersionCheckDlg
	{
		public static void Check( CShareData ShareData ) { throw new System.NotImplementedException( "Help menu, map, and their stand-ins" ); }
	}
}
