/*
 * Keeps the data save directory, the next directory and the copy flag in DataSaveDir.xml under the
 * per-user app-data path. This file holds the location that CBackup later builds its own paths
 * from, so LoadDataSaveDir must run before CBackup.LoadFile. Loading repeats under the same Retry
 * rule as CBackup. When the stored value is empty or nothing loads, it falls back to the app-data
 * path.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

using DllPicture;
using DllShare;


namespace はがき専科
{
	public class CBackupDataSaveDir
	{
		public string DataSaveDir;
		public string NextDataSaveDir;
		public bool DataCpoyReq;

		public static void LoadDataSaveDir()
		{
			bool Loaded = false;
			bool Retry = false;

			string Path = CApp.GetUserAppDataPath() + @"\DataSaveDir.xml";
			string BakPath = CApp.GetUserAppDataPath() + @"\DataSaveDir.xbak";

			do
			{
				if( !DllShare.CFile.LoadFileSet( ref Retry, Path, BakPath ) ) break;
				var Deserializer = new XmlSerializer( typeof( CBackupDataSaveDir ) );
				var Settings = new XmlReaderSettings { CheckCharacters = false };
				using( var Sr = new StreamReader( Path ) )
				using( var Xr = XmlReader.Create( Sr, Settings ) )
				{
					try
					{
						var Backup = (CBackupDataSaveDir)Deserializer.Deserialize( Xr );
						// A null or empty stored directory falls back to the app-data path, so
						// DataSaveDir is never left empty after a load.
						if( !string.IsNullOrEmpty( Backup.DataSaveDir ) )
						{
							CMainForm.DataSaveDir = Backup.DataSaveDir;
						}
						else
						{
							CMainForm.DataSaveDir = CApp.GetUserAppDataPath();
						}
						CMainForm.NextDataSaveDir = Backup.NextDataSaveDir;
						CMainForm.DataCpoyReq = Backup.DataCpoyReq;
					
						Loaded = true;
					}
					catch
					{
						DllShare.CFile.LoadErrorAction( ref Retry, @"データ保存ディレクトリファイル" );
					}
				}
			}
			while( !Loaded && Retry );
			// The fallback is written back at once, so the next load finds a file.
			if( !Loaded ) { CMainForm.DataSaveDir = CApp.GetUserAppDataPath(); SaveDataSaveDir(); }
		}

		public static void SaveDataSaveDir()
		{
			CBackupDataSaveDir Backup = new CBackupDataSaveDir();

			Backup.DataSaveDir = CMainForm.DataSaveDir;
			Backup.NextDataSaveDir = CMainForm.NextDataSaveDir;
			Backup.DataCpoyReq = CMainForm.DataCpoyReq;

			try
			{
				// The location is fixed to the app-data path and does not depend on
				// CMainForm.DataSaveDir.
				string DataSaveDir = DllShare.CApp.GetUserAppDataPath();
				Directory.CreateDirectory( DataSaveDir );
				var Path = DataSaveDir + @"\DataSaveDir.xml";
				var BakPath = DataSaveDir + @"\DataSaveDir.xbak";
				DllShare.CFile.FileBackup( Path, BakPath );
				var Serializer = new XmlSerializer( typeof( CBackupDataSaveDir ) );
				using( var Sw = new StreamWriter( Path ) )
				{
					Serializer.Serialize( Sw, Backup );
					Sw.Flush();
				}
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show( "データ保存ディレクトリデータのバックアップができません。" );
			}
		}
	}
}
