/*
 * Downloads the text at VersionCheckAddress, compares the first line that parses as a version with
 * the current one, and turns the result or any error into a message.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace DllShare
{
	public static class CVersionCheckDlg
	{
		/// <summary>
		/// 最新バージョンを確認して、新しいものがあるかどうかを知らせる。
		/// </summary>
		public static void Check( CShareData ShareData )
		{
			MessageBox.Show( CheckMessage( ShareData ), "バージョンアップチェック" );
		}

		/// <summary>
		/// 設定 VersionCheckAddress（http: や file: のアドレス、相対ならプログラムのフォルダから）にある最新バージョンと比べた結果の文
		/// </summary>
		internal static string CheckMessage( CShareData ShareData )
		{
			try
			{
				string Text;
				using( WebClient Client = new WebClient() )
				{
					Client.Encoding = Encoding.UTF8;
					// The trailing slash makes the base a folder, so a relative address resolves
					// inside it; an absolute address replaces the base.
					Text = Client.DownloadString( new Uri( new Uri( AppDomain.CurrentDomain.BaseDirectory.TrimEnd( '/', '\\' ) + "/" ), CShareData.VersionCheckAddress ) );
				}
				foreach( string Line in Text.Split( '\n' ) )
				{
					Version NewVersion;
					// Lines that don't parse are skipped, and the first that does decides. With a
					// current version of 1.1.5, a line reading 1.2.0 reports a newer version, and
					// 1.1.5 reports up to date.
					if( Version.TryParse( Line.Trim(), out NewVersion ) )
					{
						if( NewVersion > new Version( ShareData.Version ) )
						{
							return "新しいバージョン " + NewVersion + " があります。（現在のバージョン " + ShareData.Version + "）";
						}
						return "最新のバージョンです。（バージョン " + ShareData.Version + "）";
					}
				}
				throw new FormatException( "バージョン番号がありません。" );
			}
			catch( Exception e )
			{
				CSystemLog.WriteMessage( "CVersionCheckDlg.Check() : " + CShareData.VersionCheckAddress + " " + e.Message );
				return "最新バージョンを確認できません。\n" + e.Message;
			}
		}
	}
}
