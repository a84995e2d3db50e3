/*
 * Edits the back side of a postcard in a fixed-layout dialog built around the CMultiPicture
 * control PB_Picture. Opening with no name starts a blank portrait canvas; opening with a name
 * loads DataSaveDir\DATA\<name>.BKD and switches to landscape when the stored view size is
 * 583x394. The menu items, drag and drop and the orientation checkbox all act on PB_Picture.
 * Saving writes the .BKD file and adds the name to the static CBackSideData list only when it is
 * new, then closes the dialog with OK.
 */
using DllPicture;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace はがき専科
{
    /// <summary>
    /// 通常フォームは、リサイズするとエラーの元になるので、
    /// 絶対にリサイズ出来ないようにコントロールボックスを消して、壊れないようにした。
    /// </summary>
    public partial class CBackSide : Form, IMultiPicture
    {
        /// <summary>
        /// Null or empty means a new picture. Otherwise it is the name without folder or extension,
        /// and it is compared with the name box when saving.
        /// </summary>
        private readonly string OpenFileName;       // 開く予定のファイルの名称

        public CBackSide(string FileName)
        {
            InitializeComponent();
            CatchPictureButtonView.FullSizeButtonViewReq();
            // Wheel events on the whole form are forwarded to the picture control's handler.
            MouseWheel += new MouseEventHandler(PB_Picture.PB_MainPicture_MouseWheel);
            OpenFileName = FileName;
            // A null name leaves the box empty, so a new picture must be named before it can be
            // saved.
            TB_名称.Text = FileName;
        }

        private void CBackSide_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(OpenFileName))
            {
                // New canvases start portrait at 394x583 with a white background, passed as a
                // Win32 color integer.
                PB_Picture.Init(this, new Size(394, 583), ColorTranslator.ToWin32(Color.White));
            }
            else
            {
                string FullFileName = CMainForm.DataSaveDir + @"\DATA\" + OpenFileName + ".BKD";
                // PreOpenFile runs before the size is read and before Init. The size is stored in
                // the static CMultiPicture.ViewSize and then passed to Init, and only after that
                // does OpenFile load the contents.
                PB_Picture.PreOpenFile(FullFileName);
                CMultiPicture.ViewSize = PB_Picture.GetViewSize();      // 開く時に画面サイズを変更することが出来る。
                PB_Picture.Init(this, CMultiPicture.ViewSize, ColorTranslator.ToWin32(Color.White));
                PB_Picture.OpenFile(FullFileName);
                if (CMultiPicture.ViewSize == new Size(583, 394))   // 横向き
                {
                    // Setting Checked changes it from false, so CB_横向き_CheckedChanged runs and
                    // applies the landscape layout and view size.
                    CB_横向き.Checked = true;
                }
            }
        }
        private void TSMI_画像追加_Click(object sender, EventArgs e)
        {
            PB_Picture.AddPicture();
        }

        /// <summary>
        /// This and the next three members implement IMultiPicture, and the form passes itself to
        /// PB_Picture.Init. Two of them are empty.
        /// </summary>
        public void ReviewReq()
        {
            ViewTextSet();
        }

        public void FullScreenOffReq() { }

        public void SaveMultiPicture() { }
        public void ReviewMenuReq()
        {
            // The text-add menu item stays highlighted while string paint mode is on.
            if (PB_Picture.GetStringPaintMode())       // テキストAdd中
            {
                TSMI_テキスト追加.BackColor = SystemColors.MenuHighlight;
            }
            else
            {
                TSMI_テキスト追加.BackColor = SystemColors.Control;
            }
        }
        internal void ViewTextSet()
        {
            CatchPictureButtonView.ViewTextSet(PB_Picture);
        }
        private void TSMI_テキスト追加_Click(object sender, EventArgs e)
        {
            // Each click flips the mode, so a second click turns text adding off.
            PB_Picture.SetStringPaintMode(!PB_Picture.GetStringPaintMode());
        }

        private void TSMI_背景色_Click(object sender, EventArgs e)
        {
            PB_Picture.BackColorSet();
        }

        private void TSMI_印刷_Click(object sender, EventArgs e)
        {
            // The created print action is not stored.
            new CBackPrintAction(PB_Picture);
        }


        /// <summary>
        /// データをファイルに記録する。
        /// 名称が既定値通りで、かつファイルに同名があり、書き換えを許可された場合はファイルを上書きする。
        /// それ以外は、新規に追加して書き込む。
        /// </summary>
        private void B_保存終了_Click(object sender, EventArgs e)
        {
            const bool NewFile = true;
            const bool PreFile = false;

            string FileName = TB_名称.Text;
            // 名称が指定されていない
            if (string.IsNullOrEmpty(FileName))
            {
                MessageBox.Show("名称が指定されていません。名称を指定してください。", "エラー");
                return;
            }
            // 名称はDATAフォルダのファイル名になるので、フォルダの区切りやファイル名に使えない文字は受け付けない
            if (FileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0 || FileName.Contains("\\"))
            {
                MessageBox.Show("名称に使えない文字（\\ / など）が含まれています。名称を変えてください。", "エラー");
                return;
            }
            // 開いたファイル名と同名かどうか判定
            bool NewOld;
            // Saving under the opened name always overwrites, with no prompt. For example, opening
            // 年賀 and saving as 年賀 overwrites 年賀.BKD and adds nothing to the list.
            if (FileName == OpenFileName)
            {
                NewOld = PreFile;
            }
            else
            {
                // リストに既に同名のものがあるかどうか判定
                if (CBackSideData.GetData(FileName) == null)
                {
                    NewOld = NewFile;
                }
                else
                {
                    if (MessageBox.Show("名称が重複しています。既存データを上書きしますか？", "上書き確認", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Answering No returns before anything is written, and the dialog stays
                        // open so the name can be changed.
                        return;
                    }
                    NewOld = PreFile;
                }
            }

            DllPicture.CSave.SaveFile(PB_Picture, CMainForm.DataSaveDir + @"\DATA\" + FileName + ".BKD");

            // Only a name that is not yet in the list adds an entry, so the list never gets two
            // entries from overwriting.
            if (NewOld)    // 新規
            {
                CBackSideData.AddData(FileName);
            }

            // Setting DialogResult closes the modal dialog, and the caller then refreshes its
            // list.
            DialogResult = DialogResult.OK;

        }

        // ドラッグされたときの処理を規定しています。ファイルのドラッグの時だけ操作可能となるようにしています
        private void CBackSide_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string FileName in fileList)
                {
                    // One missing path, such as a folder, leaves Effect at None, and the whole
                    // drop is refused.
                    if (!System.IO.File.Exists(FileName))   // フォルダはNG
                    {
                        return;
                    }
                }
                e.Effect = DragDropEffects.Copy;
            }
        }

        // ドロップされたときの処理を規定しています
        private void CBackSide_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (fileList.Length > 0)
            {
                // Only the first dropped file is used, and it is added only if CheckPictureFile
                // accepts it.
                if (DllShare.CFile.CheckPictureFile(fileList[0]))
                {
                    PB_Picture.AddFile(fileList[0]);
                    PB_Picture.Review();
                }
            }
        }

        private void CB_横向き_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_横向き.Checked)
            {
                // Landscape swaps the picture box from 459x728 to 728x459 and the view from
                // 394x583 to 583x394. Every right-side control moves 269 pixels right (481 to 750,
                // 656 to 925), and the form widens by the same amount, 757 to 1026.
                ClientSize = new Size(1026, 778);
                PB_Picture.Size = new Size(728, 459);
                PB_Picture.ViewSizeChange(new Size(583, 394));
                label1.Location = new Point(750, 48);
                TB_名称.Location = new Point(752, 66);
                CB_横向き.Location = new Point(762, 105);
                B_保存終了.Location = new Point(925, 64);
                B_Cancel.Location = new Point(925, 100);
                CatchPictureButtonView.Location = new Point(747, 135);
            }
            else
            {
                ClientSize = new Size(757, 778);
                PB_Picture.Size = new Size(459, 728);
                PB_Picture.ViewSizeChange(new Size(394, 583));
                label1.Location = new Point(481, 48);
                TB_名称.Location = new Point(483, 66);
                CB_横向き.Location = new Point(493, 105);
                B_保存終了.Location = new Point(656, 64);
                B_Cancel.Location = new Point(656, 100);
                CatchPictureButtonView.Location = new Point(478, 135);
            }
        }
    }
}
