using DllPicture;

// Placeholder of the issue "Back-side designs: the picture library DllPicture, and printing the picture side"
namespace はがき専科
{
	public class CBackPrintAction
	{
		public CBackPrintAction( CMultiPicture Picture ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
	}
}
