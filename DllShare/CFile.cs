/*
 * File helpers: a load loop with recovery from a backup, a copy to the backup before writing, and
 * a check for picture files by extension.
 */
using System.IO;

namespace DllShare
{
	public static class CFile
	{
		/// <summary>
		/// 読み込みループの準備。Retry が false なら本体を（無ければバックアップから戻して）、
		/// true なら本体の読み込みに失敗したのでバックアップを本体に戻して読む。読むファイルが無ければ false。
		/// </summary>
		public static bool LoadFileSet( ref bool Retry, string Path, string BakPath )
		{
			if( Retry || !File.Exists( Path ) )
			{
				if( !File.Exists( BakPath ) ) return false;
				// The copy overwrites Path, so on a retry the unreadable main file is replaced by
				// the backup.
				File.Copy( BakPath, Path, true );
			}
			return true;
		}

		/// <summary>
		/// 読み込み失敗時の処理。1 回目はバックアップでの再試行を求め、2 回目はあきらめる。
		/// </summary>
		public static void LoadErrorAction( ref bool Retry, string Name )
		{
			CSystemLog.WriteMessage( Name + ( Retry ? "のバックアップも読み込めません。" : "を読み込めません。バックアップを読み込みます。" ) );
			// Toggling leaves the flag false again after the second failure, the same as before
			// the first try.
			Retry = !Retry;
		}

		/// <summary>
		/// 書き込み前に現在のファイルをバックアップへ写す。
		/// </summary>
		public static void FileBackup( string Path, string BakPath )
		{
			if( File.Exists( Path ) ) File.Copy( Path, BakPath, true );
		}

		/// <summary>
		/// 画像として読み込めるファイルの拡張子かどうか
		/// </summary>
		public static bool CheckPictureFile( string FileName )
		{
			switch( System.IO.Path.GetExtension( FileName ).ToLowerInvariant() )
			{
				case ".bmp": case ".jpg": case ".jpeg": case ".png": case ".gif": case ".tif": case ".tiff":
					// Matching is case-insensitive, and a listed extension still needs the file to
					// exist.
					return File.Exists( FileName );
			}
			return false;
		}
	}
}
