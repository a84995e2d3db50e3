/*
 * Shows the non-deleted back-side names and opens CBackSide as a modal dialog to create a new
 * picture or edit the selected one, refreshing the list when the dialog returns OK. Deleting only
 * marks the selected entry with today's date, and View then hides it.
 */
using System;
using System.Windows.Forms;

namespace はがき専科
{
    public partial class C裏面リスト : Form
    {

        public C裏面リスト()
        {
            InitializeComponent();
        }

        private void C裏面リスト_Shown(object sender, EventArgs e)
        {
            View();
        }

        private void View()
        {
            LB_List.Items.Clear();
            // ReadData skips entries marked Delete, so marked names disappear from the list at
            // once.
            foreach (CBackSideData Data in CBackSideData.ReadData())
            {
                LB_List.Items.Add(Data.FileName);
            }
        }

        private void B_新規作成_Click(object sender, EventArgs e)
        {
            // A null name makes the dialog start a blank picture.
            using (CBackSide CBS = new CBackSide(null))      // nullは新規作成
            {
                if (CBS.ShowDialog() == DialogResult.OK)
                {
                    View();
                }
            }
        }

        private void B_既存編集_Click(object sender, EventArgs e)
        {
            Modify();
        }

        private void LB_List_DoubleClick(object sender, EventArgs e)
        {
            Modify();
        }

        private void Modify()
        {
            var FileName = (string)LB_List.SelectedItem;
            // With nothing selected, SelectedItem is null and no dialog opens.
            if (!string.IsNullOrEmpty(FileName))
            {
                using (CBackSide CBS = new CBackSide(FileName))                      // 既存ファイルを開く
                {
                    if (CBS.ShowDialog() == DialogResult.OK)
                    {
                        View();
                    }
                }
            }
        }

        // 選択したファイルを削除する
        private void B_削除_Click(object sender, EventArgs e)
        {
            // 削除リストにつながれた時点で、日時が記録される。
            // 日時は削除リストに付属させる。
            CBackSideData BSD = CBackSideData.GetData((string)LB_List.SelectedItem);
            if (BSD != null)
            {
                // The entry stays in the list and its .BKD file is kept; only the flag and date
                // change.
                BSD.Delete = true;
                BSD.DeleteDate = System.DateTime.Today;
            }
            View();
        }
    }
}
