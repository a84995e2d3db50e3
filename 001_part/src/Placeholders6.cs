// Placeholders of the issue "CSV export and import of recipients and senders"
namespace はがき専科
{
	public static class CPersonDataInput
	{
		public static void StartPersonDataInput( CMainForm MainForm ) { throw new System.NotImplementedException( "CSV export and import of recipients and senders" ); }
	}
	public static class CPersonDataOutput
	{
		public static void StartPersonDataOutpu( CMainForm MainForm ) { throw new System.NotImplementedException( "CSV export and import of recipients and senders" ); }
	}
	public static class CSenderDataInput
	{
		public static void StartSenderDataInput( CMainForm MainForm ) { throw new System.NotImplementedException( "CSV export and import of recipients and senders" ); }
	}
	public static class CSenderDataOutput
	{
		public static void StartSenderDataOutpu( CMainForm MainForm ) { throw new System.NotImplementedException( "CSV export and import of recipients and senders" ); }
	}
}
