using System.Windows.Forms;

// Placeholders of the issue "Recipients, senders, send/receive records, view settings and restore: the missing dialogs"
namespace はがき専科
{
	public class C宛先登録 : Form
	{
		internal CPersonData PersonData;
		public C宛先登録( CSenderData_SQLite SenderData_DB ) { throw new System.NotImplementedException( "Recipients, senders, send/receive records, view settings and restore: the missing dialogs" ); }
		public C宛先登録( CPersonData Data, CSenderData_SQLite SenderData_DB ) { throw new System.NotImplementedException( "Recipients, senders, send/receive records, view settings and restore: the missing dialogs" ); }
	}
	public class C差出人登録 : Form
	{
		internal CSenderData SenderData;
		public C差出人登録() { throw new System.NotImplementedException( "Recipients, senders, send/receive records, view settings and restore: the missing dialogs" ); }
		public C差出人登録( CSenderData Data ) { throw new System.NotImplementedException( "Recipients, senders, send/receive records, view settings and restore: the missing dialogs" ); }
	}
	public class C送受記録編集 : Form
	{
		public C送受記録編集( CTRCheckDataList List, int ReqViewYear ) { throw new System.NotImplementedException( "Recipients, senders, send/receive records, view settings and restore: the missing dialogs" ); }
	}
	public class C復元選択 : Form
	{
		public C復元選択( CMainForm MainForm ) { throw new System.NotImplementedException( "Recipients, senders, send/receive records, view settings and restore: the missing dialogs" ); }
	}
}
