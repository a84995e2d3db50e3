using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

// Placeholders of the issue "Printing the address side, reserved printing, and the settings that shape it"
namespace はがき専科
{
	public class CPrintAction
	{
		public CPrintAction( CMainForm MainForm, CPersonData PersonData ) { throw new System.NotImplementedException( "Printing the address side, reserved printing, and the settings that shape it" ); }
		public CPrintAction( CMainForm MainForm, bool AutoTxCheck, bool Comfirm, List< CPersonData > PersonDataList ) { throw new System.NotImplementedException( "Printing the address side, reserved printing, and the settings that shape it" ); }
		public static void FrontPaperPrint( int Width, Graphics G, CSenderData SenderData, CPersonData PersonData ) { throw new System.NotImplementedException( "Printing the address side, reserved printing, and the settings that shape it" ); }
	}
	public class C予約印刷 : Form
	{
		internal bool AutoTxCheck;
		internal bool Comfirm;
		public C予約印刷( int ThisYear, int Count ) { throw new System.NotImplementedException( "Printing the address side, reserved printing, and the settings that shape it" ); }
	}
	public class C設定 : Form
	{
		public C設定() { throw new System.NotImplementedException( "Printing the address side, reserved printing, and the settings that shape it" ); }
	}
}
