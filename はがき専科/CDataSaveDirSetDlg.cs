/*
 * Dialog that reloads the saved directory settings each time it is shown. It lets the user type a
 * next directory or pick one with a folder browser, and on OK writes the text boxes and checkbox
 * back through SaveDataSaveDir.
 */
using System.Windows.Forms;

namespace はがき専科
{
	public partial class CDataSaveDirSetDlg : Form
	{

		public CDataSaveDirSetDlg()
		{
			InitializeComponent();
		}

		private void CDataSaveDirSetDlg_Shown(object sender, System.EventArgs e)
		{
			// Reloading here shows what is on disk rather than in-memory values left from an
			// earlier unsaved edit.
			CBackupDataSaveDir.LoadDataSaveDir();

			TB_NowDir.Text = CMainForm.DataSaveDir;
			TB_NewDir.Text = CMainForm.NextDataSaveDir;
			CB_DataCopy.Checked = CMainForm.DataCpoyReq;
		}

		private void B_選択_Click(object sender, System.EventArgs e)
		{
			using (FolderBrowserDialog f = new FolderBrowserDialog())
			{
				f.Description = "保存場所を指定してください。";
				if (f.ShowDialog() == DialogResult.OK)
				{
					TB_NewDir.Text = f.SelectedPath;
				}
			}
		}

		private void B_OK_Click(object sender, System.EventArgs e)
		{
			// TB_NowDir is read-only, so this writes back the directory that was loaded when the
			// dialog was shown.
			CMainForm.DataSaveDir = TB_NowDir.Text;
			CMainForm.NextDataSaveDir = TB_NewDir.Text;
			CMainForm.DataCpoyReq = CB_DataCopy.Checked;

			CBackupDataSaveDir.SaveDataSaveDir();
		}
	}
}
