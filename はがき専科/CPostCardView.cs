/*
 * A picture box that shows a postcard background picked by the main form's mode and draws sender
 * and recipient data on it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace はがき専科
{
	public class CPostCardView : PictureBox
	{
		private System.ComponentModel.IContainer components;
		private int CheckMode = -1;
		public CPostCardView() : base()
		{
			InitializeComponent();
		}

		internal void FullDataPrint( Graphics Graphics, CPersonData PersonData, CSenderData SenderData )
		{
			// A mode change only swaps the background on that call, with nothing drawn; drawing
			// happens on later calls while the mode stays the same.
			if( CheckMode != CMainForm.Mode )
			{
				CheckMode = CMainForm.Mode;
				if( CheckMode == 0 ) Image = Properties.Resources.年賀はがき;
				else Image = Properties.Resources.一般はがき;
			}
			else
			{
				CPrintAction.FrontPaperPrint( Width, Graphics, SenderData, PersonData );
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
