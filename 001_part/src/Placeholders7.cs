// Placeholder of the issue "Help menu, map, and their stand-ins"
namespace はがき専科
{
	public static class CGoogleMapView
	{
		public static void GoogleMapAddressView( string Address1, string Address2 ) { throw new System.NotImplementedException( "Help menu, map, and their stand-ins" ); }
	}
}
