/*
 * Opens the manual and the error-report page through CFunction.ProcessStart, using the addresses
 * loaded by CShareData.OpenCheck.
 */
using System;

namespace DllShare
{
	public static class CVersionDlg
	{
		/// <summary>
		/// 取扱説明書（設定 ManualAddress）をブラウザで開く。
		/// </summary>
		public static void ViewManual()
		{
			CFunction.ProcessStart( CShareData.ManualAddress );
		}

		/// <summary>
		/// 不具合報告のページ（設定 ErrorReportAddress、{0} に名前、{1} にバージョン）をブラウザで開く。
		/// </summary>
		public static void ErrorReportReq( CShareData ShareData )
		{
			// Escaping keeps spaces and symbols in the name or version from breaking the address;
			// a space becomes %20.
			CFunction.ProcessStart( string.Format( CShareData.ErrorReportAddress, Uri.EscapeDataString( ShareData.ProductName ), Uri.EscapeDataString( ShareData.Version ) ) );
		}
	}
}
