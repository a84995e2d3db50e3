/*
 * Holds the product name and version per instance, and four addresses as statics read from
 * appSettings by OpenCheck; CVersionCheckDlg and CVersionDlg use these addresses.
 */
using System.Configuration;

namespace DllShare
{
	/// <summary>
	/// アプリケーションの名前・バージョンと、実行ファイルの設定（App.config の appSettings）にあるアドレス
	/// </summary>
	public class CShareData
	{
		public static string SupportWebAddress;
		public static string ManualAddress;
		public static string ErrorReportAddress;
		public static string VersionCheckAddress;
		public string ProductName;
		public string Version;

		public CShareData( string _ProductName, string _Version )
		{
			ProductName = _ProductName;
			Version = _Version;
		}

		/// <summary>
		/// アプリケーションの設定読み込み
		/// </summary>
		public void OpenCheck()
		{
			// The indexer gives null for a missing key, so OpenCheck must run before the addresses
			// are used.
			SupportWebAddress = ConfigurationManager.AppSettings["SupportWebAddress"];
			ManualAddress = ConfigurationManager.AppSettings["ManualAddress"];
			ErrorReportAddress = ConfigurationManager.AppSettings["ErrorReportAddress"];
			VersionCheckAddress = ConfigurationManager.AppSettings["VersionCheckAddress"];
		}
	}
}
