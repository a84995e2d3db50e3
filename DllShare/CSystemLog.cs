/*
 * Appends timestamped lines to a log file in the per-user data folder from CApp.
 */
using System;
using System.IO;

namespace DllShare
{
	public static class CSystemLog
	{
		private static readonly object Semapho = new object();

		/// <summary>
		/// ユーザーデータフォルダの SystemLog.txt に日時付きで追記する。書けないときは何もしない。
		/// </summary>
		public static void WriteMessage( string Message )
		{
			// The lock keeps writes from threads of this process from interleaving.
			lock( Semapho )
			{
				try
				{
					string Dir = CApp.GetUserAppDataPath();
					Directory.CreateDirectory( Dir );
					File.AppendAllText( Path.Combine( Dir, "SystemLog.txt" ), DateTime.Now.ToString( "yyyy/MM/dd HH:mm:ss " ) + Message + Environment.NewLine );
				}
				catch { }
			}
		}
	}
}
