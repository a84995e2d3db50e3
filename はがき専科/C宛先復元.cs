/*
 * Lists the stored address records that carry the deleted flag and lets the user restore or
 * permanently remove the selected ones. View loads the records into the grid, and each row keeps
 * its record object in the hidden C_Object column. Both button handlers read that object back,
 * write the change through PersonData_DB and then call View again to reload the grid. The form
 * owns PersonData_DB and releases it in Dispose.
 */
using DllShare;
using System;
using System.Windows.Forms;

namespace はがき専科
{
  public partial class C宛先復元 : System.Windows.Forms.Form
  {
    // DB操作用関数群
    internal CPersonData_SQLite PersonData_DB;

    public C宛先復元()
    {
      InitializeComponent();

      PersonData_DB = new CPersonData_SQLite();

      // 読めないときに閉じられるよう、ShowDialog の中（Load）で読む
      Load += (s, e) => View();
    }

    internal void View()
    {
      var bak_cursor = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;

      // A null result means the read failed; an empty list just leaves the grid cleared.
      var person_list = PersonData_DB.ReadsDeleteData();
      if (person_list != null)
      {
        // CurrentCellがnullでない場合、DataGridViewの行が削除できないことがあるので
        DGB_削除データ.CurrentCell = null;           // クリア
        DGB_削除データ.Rows.Clear();                 // DataGridViewの行を削除
        foreach (var person in person_list)
        {
          // Rows.Count is read before the row is added, so the hidden DataNo is zero-based and No.
          // is one-based: the third record gets 2 and 3.
          DGB_削除データ.Rows.Add(person, DGB_削除データ.Rows.Count, DGB_削除データ.Rows.Count + 1,
            person.Name, person.Group, person.SenderName, person.ZipCode, person.Address1, person.Address2,
            person.JointName1, person.JointName2);
        }

        CFunction.DataGridViewSort(DGB_削除データ);
      }
      else
      {
        Cursor.Current = bak_cursor;
        MessageBox.Show("システムサーバーに接続できません。");

        // 復元選択の画面が前面に残っていても閉じるよう、Close でなく DialogResult で閉じる
        this.DialogResult = DialogResult.Cancel;
      }

      Cursor.Current = bak_cursor;
    }

    private void B_復元_Click(object sender, EventArgs e)
    {
      // With no selection nothing happens; with two or more, answering No returns before any
      // record is changed.
      if (DGB_削除データ.SelectedRows.Count >= 1)
      {
        if (DGB_削除データ.SelectedRows.Count >= 2)
        {
          if (MessageBox.Show(@"複数選択されています。すべて復活しますか？", "複数件復活確認", MessageBoxButtons.YesNo) == DialogResult.No) return;
        }

        foreach (DataGridViewRow row in DGB_削除データ.SelectedRows)
        {
          var person = (CPersonData)row.Cells["C_Object"].Value;
          // Restoring only clears the flag and saves the whole record through Update.
          person.DeleteData = false;

          PersonData_DB.Update(person);
        }

        View();
      }

    }

    private void B_削除_Click(object sender, EventArgs e)
    {
      if (DGB_削除データ.SelectedRows.Count >= 1)
      {
        if (DGB_削除データ.SelectedRows.Count >= 2)
        {
          if (MessageBox.Show(@"複数選択されています。すべて完全に削除しますか？", "複数件削除確認", MessageBoxButtons.YesNo) == DialogResult.No) return;
        }

        foreach (DataGridViewRow row in DGB_削除データ.SelectedRows)
        {
          var person = (CPersonData)row.Cells["C_Object"].Value;
          // Permanent removal goes by ID alone rather than through Update.
          PersonData_DB.Delete(person.ID);
        }

        View();
      }
    }

    protected override void Dispose(bool disposing)
    {
      // The database object is released whether or not disposing is true.
      if (PersonData_DB != null)
      {
        PersonData_DB.Dispose();
      }

      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
