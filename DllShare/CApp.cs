/*
 * Builds the per-user data folder from the entry assembly's name, falling back to DllShare when
 * there is no entry assembly; CSystemLog writes its log there.
 */
using System;
using System.Reflection;

namespace DllShare
{
	public static class CApp
	{
		/// <summary>
		/// ユーザーごとのアプリケーションデータフォルダ（ApplicationData\実行ファイル名）
		/// </summary>
		public static string GetUserAppDataPath()
		{
			Assembly A = Assembly.GetEntryAssembly();
			string Name = ( A == null ) ? "DllShare" : A.GetName().Name;
			return System.IO.Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), Name );
		}
	}
}
