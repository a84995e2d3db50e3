/*
 * Opens a map search for an address in the browser by building a query URL and passing it to
 * CFunction.ProcessStart.
 */
using DllShare;
using System;

namespace はがき専科
{
	public static class CGoogleMapView
	{
		private const string MapSearchAddress = "https://www.google.com/maps/search/?api=1&query=";

		/// <summary>
		/// 住所1と住所2をつないだ住所の地図をブラウザで開く。
		/// </summary>
		public static void GoogleMapAddressView( string Address1, string Address2 )
		{
			// Trim drops the joining space when Address2 is empty; EscapeDataString
			// percent-encodes the spaces and Japanese text.
			CFunction.ProcessStart( MapSearchAddress + Uri.EscapeDataString( ( Address1 + " " + Address2 ).Trim() ) );
		}
	}
}
