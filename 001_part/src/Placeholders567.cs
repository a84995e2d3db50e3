using DllPicture;

// Placeholders of the issues "Back-side designs: the picture library DllPicture, and printing the picture side",
// "CSV export and import of recipients and senders" and "Help menu, map, and their stand-ins"
namespace はがき専科
{
	public class CBackPrintAction
	{
		public CBackPrintAction( CMultiPicture Picture ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
	}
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
	public static class CGoogleMapView
	{
		public static void GoogleMapAddressView( string Address1, string Address2 ) { throw new System.NotImplementedException( "Help menu, map, and their stand-ins" ); }
	}
}
