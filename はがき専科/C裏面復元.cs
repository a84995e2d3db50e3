/*
 * Shows each file name returned by CBackSideData.ReadDeleteData as a grid row and lets the user
 * restore or permanently delete the selected rows. View rebuilds the grid whenever the form is
 * shown. Both buttons pass each selected row's file name to CBackSideData, then call View again to
 * show the updated list.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace はがき専科
{
    /// <summary>
    /// 削除済み裏面データ
    /// </summary>
    public partial class C裏面復元 : Form
    {
        public C裏面復元()
        {
            InitializeComponent();
        }

        private void C裏面復元_Shown(object sender, EventArgs e)
        {
            View();
        }

        private void View()
        {
            DGB_List.CurrentCell = null;
            // The rows are cleared and rebuilt in full, so the grid never keeps rows from an
            // earlier load.
            DGB_List.Rows.Clear();
            foreach (var Data in CBackSideData.ReadDeleteData())
            {
                DGB_List.Rows.Add(Data.FileName);
            }
        }

        private void B_復元_Click(object sender, EventArgs e)
        {
            if (DGB_List.SelectedRows.Count >= 1)
            {
                // A single selection runs without asking; answering No skips the whole batch.
                if (DGB_List.SelectedRows.Count >= 2 && MessageBox.Show("複数選択されています。すべて復活しますか？", "複数件復活確認", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                foreach (DataGridViewRow Row in DGB_List.SelectedRows)
                {
                    CBackSideData.RevivalData((string)Row.Cells["C_Object"].Value);
                }
                // The grid is rebuilt only after the loop, because clearing rows would change
                // SelectedRows mid-iteration.
                View();
            }
        }

        private void B_削除_Click(object sender, EventArgs e)
        {
            if (DGB_List.SelectedRows.Count >= 1)
            {
                // Same confirmation rule as restore.
                if (DGB_List.SelectedRows.Count >= 2 && MessageBox.Show("複数選択されています。すべて完全に削除しますか？", "複数件削除確認", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                foreach (DataGridViewRow Row in DGB_List.SelectedRows)
                {
                    CBackSideData.DeleteData((string)Row.Cells["C_Object"].Value);
                }
                View();
            }
        }
    }
}
