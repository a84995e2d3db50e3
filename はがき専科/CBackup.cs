/*
 * Saves application settings to SetupData.xml under the DATA folder of CMainForm.DataSaveDir and
 * restores them into static fields of CMainForm, CBackSideData, CText, CAI印刷予約 and
 * CMainViewListSelect. LoadFile deserializes a CBackup and copies each field out to those classes.
 * SaveFile does the reverse: it takes a snapshot of the same static values into a new CBackup and
 * serializes it. Loading can repeat through the DllShare.CFile helpers. It then registers .BKD
 * files not yet in the back-side list, and it writes a new file when nothing loaded. DataSaveDir
 * must be set before either method runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;

using DllPicture;
using DllShare;


namespace はがき専科
{
	/// <summary>
	/// XmlSerializer builds the object through these field initializers and overwrites only the
	/// elements found in the file, so a file that lacks an element leaves the default shown here.
	/// </summary>
	public class CBackup
	{
		public int Mode;
		public string CommonFontName;
		public bool AutoVieticalChange = true;
		public bool PostalCodeFix;
		public string PostalCodeFontName = "Arial";
		public Size AddresseePostalCodePrintPosition;
		public Size SenderPostalCodePrintPosition;
		public CMainFormSize FormSize = new CMainFormSize();
		public List< CBackSideData > BackSideNameList = new List< CBackSideData >();
		public CBuckupUserFont UserFont = CBuckupUserFont.GetDufaultFont( 20 );
		public bool TRxGreetingCard = true;
		public bool RxToTxGreetingCard = true;
		public bool TxToRxGreetingCard = true;
		public bool TxGreetingCard;
		public bool RxGreetingCard;
		public bool TxNourningCard = true;
		public bool RxNourningCard = true;
		public bool PrintReqView = true;
		public bool GroupNView = true;
		public bool SenderNameView = true;
		public bool ZipCodeView = true;
		public bool Address2View = true;
		public bool CampanyView = true;
		public bool JointName1View = true;
		public bool JointName2View = true;

		public static void LoadFile()
		{
			bool Loaded = false;
			bool Retry = false;

			string Path = CMainForm.DataSaveDir + @"\DATA\SetupData.xml";
			string BakPath = CMainForm.DataSaveDir + @"\DATA\SetupData.xbak";

			// Each pass reopens Path; the loop repeats only while nothing has loaded and
			// LoadErrorAction has set Retry.
			do
			{
				// When LoadFileSet returns false, the attempts end with Loaded still false.
				if( !DllShare.CFile.LoadFileSet( ref Retry, Path, BakPath ) ) break;
				var Deserializer = new XmlSerializer( typeof( CBackup ) );
				// With CheckCharacters off, the reader accepts characters that are invalid in XML
				// 1.0 instead of throwing on them.
				var Settings = new XmlReaderSettings { CheckCharacters = false };
				using( var Sr = new StreamReader( Path ) )
				using( var Xr = XmlReader.Create( Sr, Settings ) )
				{
					// Deserialization or assignment failures land in the catch below; values
					// already copied before the failure stay applied.
					try
					{
						var Backup = (CBackup)Deserializer.Deserialize( Xr );
						CMainForm.Mode = Backup.Mode;				
						CMainForm.CommonFontName = Backup.CommonFontName;
						CMainForm.AutoVieticalChange = Backup.AutoVieticalChange;
						CMainForm.PostalCodeFix = Backup.PostalCodeFix;
						CMainForm.PostalCodeFontName = Backup.PostalCodeFontName;
						CMainForm.AddresseePostalCodePrintPosition = Backup.AddresseePostalCodePrintPosition;
						CMainForm.SenderPostalCodePrintPosition = Backup.SenderPostalCodePrintPosition;
						CMainForm.FormSizeInit = Backup.FormSize;
						CBackSideData.SetList( Backup.BackSideNameList );
						CText.UserFont = new CUserFont( Backup.UserFont );
						CAI印刷予約.TRxGreetingCard = Backup.TRxGreetingCard;	
						CAI印刷予約.RxToTxGreetingCard = Backup.RxToTxGreetingCard;	
						CAI印刷予約.TxToRxGreetingCard = Backup.TxToRxGreetingCard;	
						CAI印刷予約.TxGreetingCard = Backup.TxGreetingCard;	
						CAI印刷予約.RxGreetingCard = Backup.RxGreetingCard;	
						CAI印刷予約.TxNourningCard = Backup.TxNourningCard;	
						CAI印刷予約.RxNourningCard = Backup.RxNourningCard;	
						CMainViewListSelect.PrintReqView = Backup.PrintReqView;
						CMainViewListSelect.GroupNView = Backup.GroupNView;	
						CMainViewListSelect.SenderNameView = Backup.SenderNameView;	
						CMainViewListSelect.ZipCodeView = Backup.ZipCodeView;	
						CMainViewListSelect.Address2View = Backup.Address2View;	
						CMainViewListSelect.CampanyView = Backup.CampanyView;	
						CMainViewListSelect.JointName1View = Backup.JointName1View;	
						CMainViewListSelect.JointName2View = Backup.JointName2View;	
						// Set only after every field has been copied, so a partial copy still
						// counts as not loaded.
						Loaded = true;
					}
					catch
					{
						DllShare.CFile.LoadErrorAction( ref Retry, @"SetupDataファイル" );
					}
				}
			}
			while( !Loaded && Retry );
			// Runs whether or not the load succeeded, so back-side files on disk are listed even
			// with default settings.
			foreach( var F in Directory.GetFiles( CMainForm.DataSaveDir + @"\DATA" ) )
			{
				// The comparison is ordinal and case-sensitive; only the exact ".BKD" extension
				// passes.
				if( System.IO.Path.GetExtension( F ) != ".BKD" ) continue;
				string Fn = System.IO.Path.GetFileName( F );
				// Removes the four-character extension, for example "Card.BKD" becomes "Card".
				Fn = Fn.Substring( 0, Fn.Length - 4 );
				if( CBackSideData.GetData( Fn ) == null ) CBackSideData.AddData( Fn );
			}
			// With nothing loaded, the current static values (defaults or partial) are written out
			// so that a file exists for the next start.
			if( !Loaded ) SaveFile();
		}

		public static void SaveFile()
		{
			// Every field set below overwrites its initializer, so the file reflects live state,
			// not defaults.
			CBackup Backup = new CBackup();

			Backup.Mode = CMainForm.Mode;
			Backup.CommonFontName = CMainForm.CommonFontName;
			Backup.AutoVieticalChange = CMainForm.AutoVieticalChange;
			Backup.PostalCodeFix = CMainForm.PostalCodeFix;
			Backup.PostalCodeFontName = CMainForm.PostalCodeFontName;
			Backup.AddresseePostalCodePrintPosition = CMainForm.AddresseePostalCodePrintPosition;
			Backup.SenderPostalCodePrintPosition = CMainForm.SenderPostalCodePrintPosition;
			Backup.FormSize = CMainForm.FormSize;
			Backup.BackSideNameList = CBackSideData.GetList();
			Backup.UserFont = new CBuckupUserFont( CText.UserFont );
			Backup.TRxGreetingCard = CAI印刷予約.TRxGreetingCard;	
			Backup.RxToTxGreetingCard = CAI印刷予約.RxToTxGreetingCard;	
			Backup.TxToRxGreetingCard = CAI印刷予約.TxToRxGreetingCard;	
			Backup.TxGreetingCard = CAI印刷予約.TxGreetingCard;	
			Backup.RxGreetingCard = CAI印刷予約.RxGreetingCard;	
			Backup.TxNourningCard = CAI印刷予約.TxNourningCard;	
			Backup.RxNourningCard = CAI印刷予約.RxNourningCard;	
			Backup.PrintReqView = CMainViewListSelect.PrintReqView;	
			Backup.GroupNView = CMainViewListSelect.GroupNView;	
			Backup.SenderNameView = CMainViewListSelect.SenderNameView;	
			Backup.ZipCodeView = CMainViewListSelect.ZipCodeView;	
			Backup.Address2View = CMainViewListSelect.Address2View;	
			Backup.CampanyView = CMainViewListSelect.CampanyView;	
			Backup.JointName1View = CMainViewListSelect.JointName1View;	
			Backup.JointName2View = CMainViewListSelect.JointName2View;	

			try
			{
				string DataSaveDir = CMainForm.DataSaveDir + @"\DATA";
				Directory.CreateDirectory( DataSaveDir );
				var Path = DataSaveDir + @"\SetupData.xml";
				var BakPath = DataSaveDir + @"\SetupData.xbak";
				// Called before the StreamWriter below truncates Path.
				DllShare.CFile.FileBackup( Path, BakPath );
				var Serializer = new XmlSerializer( typeof( CBackup ) );
				// StreamWriter creates Path or overwrites it.
				using( var Sw = new StreamWriter( Path ) )
				{
					Serializer.Serialize( Sw, Backup );
					Sw.Flush();
				}
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show( "システムデータのバックアップができません。" );
			}
		}
	}
}
