using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Placeholders of the issue "Back-side designs: the picture library DllPicture, and printing the picture side"
namespace DllPicture
{
	public interface IMultiPicture
	{
		void ReviewReq();
		void FullScreenOffReq();
		void SaveMultiPicture();
		void ReviewMenuReq();
	}
	public class CMultiPicture : PictureBox
	{
		public static Size ViewSize;
		public CMultiPicture( IContainer Container ) { }
		public void Init( IMultiPicture Parent, Size Size, int Win32Color ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void PreOpenFile( string FileName ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public Size GetViewSize() { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void OpenFile( string FileName ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void AddPicture() { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void AddFile( string FileName ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public bool GetStringPaintMode() { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void SetStringPaintMode( bool Mode ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void BackColorSet() { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void Review() { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void ViewSizeChange( Size Size ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void PB_MainPicture_MouseWheel( object sender, MouseEventArgs e ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
	}
	public class CCatchPictureButtonView : UserControl
	{
		public void FullSizeButtonViewReq() { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
		public void ViewTextSet( CMultiPicture Picture ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
	}
	public static class CSave
	{
		public static void SaveFile( CMultiPicture Picture, string FileName ) { throw new System.NotImplementedException( "Back-side designs: the picture library DllPicture, and printing the picture side" ); }
	}
}
