/*
 * A dialog that lists sender records flagged as deleted and lets the user restore them or remove
 * them for good. On Load, View fetches the flagged records from SenderData_DB, fills the grid with
 * each record kept in a hidden first column, and sorts it. The restore and delete handlers read
 * those records back from the selected rows, write each change, then call View again so the grid
 * shows the new state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using DllShare;

//差出人復元


namespace はがき専科 {
  public class C差出人復元 : System.Windows.Forms.Form {
    /// <summary>
    /// Created in the constructor, used by View and both button handlers, and disposed in Dispose.
    /// </summary>
    internal CSenderData_SQLite SenderData_DB = null;//差出人データクラス
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView DGB_削除データ;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_Object;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_Label;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_Name;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_郵便番号;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_住所1;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_住所2;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_連名;
    private System.Windows.Forms.DataGridViewTextBoxColumn C_OTHER;
    private System.Windows.Forms.Button B_OK;
    private System.Windows.Forms.Button B_復元;
    private System.Windows.Forms.Button B_削除;

    public C差出人復元() {
      InitializeComponent();
      SenderData_DB = new CSenderData_SQLite();
      // 読めないときに閉じられるよう、ShowDialog の中（Load）で読む
      Load += (s, e) => View();
    }

    //データを表示・更新する
    internal void View() {
      Cursor preCursor = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;

      //削除データを取得する
      List<CSenderData> list = SenderData_DB.ReadsDeleteData();
      if (list != null) {
        DGB_削除データ.CurrentCell = null;
        DGB_削除データ.Rows.Clear();          //リストをクリアする
        foreach (CSenderData c in list) {
          // The first value is the record itself, held in the hidden C_Object column so the
          // handlers can cast it back; the rest fill the visible columns in order.
          DGB_削除データ.Rows.Add(new Object[] { c, c.Label, c.Name, c.ZipCode, c.Address1, c.Address2, c.JointName1, c.Other });
        }
        CFunction.DataGridViewSort(DGB_削除データ);
      } else {
        // A null list counts as a connection failure; the cursor is restored before the message
        // box so the wait cursor does not stay up behind it.
        Cursor.Current = preCursor;
        MessageBox.Show("システムサーバーに接続できません。");
        // 復元選択の画面が前面に残っていても閉じるよう、Close でなく DialogResult で閉じる
        DialogResult = DialogResult.Cancel;
      }

      Cursor.Current = preCursor;
    }

    //復元クリック
    private void B_復元_Click(object sender, System.EventArgs e) {
      // With no row selected nothing happens; one row needs no confirmation, and with two or more,
      // answering No changes nothing.
      if (DGB_削除データ.SelectedRows.Count >= 1) {//一件以上の場合
        if (DGB_削除データ.SelectedRows.Count >= 2) {//２件以上場合は確認
          if (MessageBox.Show("複数選択されています。すべて復活しますか？", "複数件復活確認", MessageBoxButtons.YesNo) == DialogResult.No) {
            return;
          }
        }

        foreach (DataGridViewRow r in DGB_削除データ.SelectedRows) {
          CSenderData sd = (CSenderData)r.Cells["C_Object"].Value;
          // Restoring only clears the deleted flag and writes the whole record back.
          sd.DeleteData = false;
          SenderData_DB.Update(sd);
        }
        View();//再読み込みして確認
      }
    }

    //削除クリック
    private void B_削除_Click(object sender, System.EventArgs e) {
      if (DGB_削除データ.SelectedRows.Count >= 1) {//一件以上の場合
        if (DGB_削除データ.SelectedRows.Count >= 2) {//２件以上場合は確認
          if (MessageBox.Show("複数選択されています。すべて完全に削除しますか？", "複数件削除確認", MessageBoxButtons.YesNo) == DialogResult.No) {
            return;
          }
        }

        foreach (DataGridViewRow r in DGB_削除データ.SelectedRows) {
          CSenderData sd = (CSenderData)r.Cells["C_Object"].Value;
          // Permanent deletion passes only the ID, unlike restore, which sends the full record.
          SenderData_DB.Delete(sd.ID);
        }
        View();//再読み込みして確認
      }
    }

    protected override void Dispose(bool disposing) {
      // This runs outside the disposing check, so it also runs when disposing is false.
      if (SenderData_DB != null) {
        SenderData_DB.Dispose();
      }

      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.DGB_削除データ = new System.Windows.Forms.DataGridView();
      this.C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_Label = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_郵便番号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_住所1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_住所2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_連名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.C_OTHER = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.B_OK = new System.Windows.Forms.Button();
      this.B_復元 = new System.Windows.Forms.Button();
      this.B_削除 = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.DGB_削除データ)).BeginInit();
      this.SuspendLayout();
      // 
      // DGB_削除データ
      // 
      this.DGB_削除データ.AllowUserToAddRows = false;
      this.DGB_削除データ.AllowUserToDeleteRows = false;
      this.DGB_削除データ.AllowUserToResizeRows = false;
      this.DGB_削除データ.BackgroundColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.DGB_削除データ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.DGB_削除データ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.DGB_削除データ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Object,
            this.C_Label,
            this.C_Name,
            this.C_郵便番号,
            this.C_住所1,
            this.C_住所2,
            this.C_連名,
            this.C_OTHER});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.DGB_削除データ.DefaultCellStyle = dataGridViewCellStyle2;
      this.DGB_削除データ.Location = new System.Drawing.Point(1, 4);
      this.DGB_削除データ.Margin = new System.Windows.Forms.Padding(4);
      this.DGB_削除データ.Name = "DGB_削除データ";
      this.DGB_削除データ.ReadOnly = true;
      this.DGB_削除データ.RowHeadersVisible = false;
      this.DGB_削除データ.RowTemplate.Height = 21;
      this.DGB_削除データ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.DGB_削除データ.Size = new System.Drawing.Size(973, 275);
      this.DGB_削除データ.TabIndex = 4;
      // 
      // C_Object
      // 
      this.C_Object.HeaderText = "Object";
      this.C_Object.Name = "C_Object";
      this.C_Object.ReadOnly = true;
      this.C_Object.Visible = false;
      // 
      // C_Label
      // 
      this.C_Label.HeaderText = "名称";
      this.C_Label.Name = "C_Label";
      this.C_Label.ReadOnly = true;
      // 
      // C_Name
      // 
      this.C_Name.HeaderText = "氏名";
      this.C_Name.Name = "C_Name";
      this.C_Name.ReadOnly = true;
      // 
      // C_郵便番号
      // 
      this.C_郵便番号.HeaderText = "郵便番号";
      this.C_郵便番号.Name = "C_郵便番号";
      this.C_郵便番号.ReadOnly = true;
      this.C_郵便番号.Width = 80;
      // 
      // C_住所1
      // 
      this.C_住所1.HeaderText = "住所1";
      this.C_住所1.Name = "C_住所1";
      this.C_住所1.ReadOnly = true;
      this.C_住所1.Width = 150;
      // 
      // C_住所2
      // 
      this.C_住所2.HeaderText = "住所2";
      this.C_住所2.Name = "C_住所2";
      this.C_住所2.ReadOnly = true;
      this.C_住所2.Width = 150;
      // 
      // C_連名
      // 
      this.C_連名.HeaderText = "連名";
      this.C_連名.Name = "C_連名";
      this.C_連名.ReadOnly = true;
      // 
      // C_OTHER
      // 
      this.C_OTHER.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.C_OTHER.HeaderText = "その他";
      this.C_OTHER.Name = "C_OTHER";
      this.C_OTHER.ReadOnly = true;
      // 
      // B_OK
      // 
      this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.B_OK.Location = new System.Drawing.Point(981, 4);
      this.B_OK.Margin = new System.Windows.Forms.Padding(4);
      this.B_OK.Name = "B_OK";
      this.B_OK.Size = new System.Drawing.Size(88, 29);
      this.B_OK.TabIndex = 5;
      this.B_OK.Text = "閉じる";
      this.B_OK.UseVisualStyleBackColor = true;
      // 
      // B_復元
      // 
      this.B_復元.Location = new System.Drawing.Point(981, 58);
      this.B_復元.Margin = new System.Windows.Forms.Padding(4);
      this.B_復元.Name = "B_復元";
      this.B_復元.Size = new System.Drawing.Size(88, 29);
      this.B_復元.TabIndex = 6;
      this.B_復元.Text = "復元";
      this.B_復元.UseVisualStyleBackColor = true;
      this.B_復元.Click += new System.EventHandler(this.B_復元_Click);
      // 
      // B_削除
      // 
      this.B_削除.Location = new System.Drawing.Point(981, 250);
      this.B_削除.Margin = new System.Windows.Forms.Padding(4);
      this.B_削除.Name = "B_削除";
      this.B_削除.Size = new System.Drawing.Size(88, 29);
      this.B_削除.TabIndex = 7;
      this.B_削除.Text = "完全に削除";
      this.B_削除.UseVisualStyleBackColor = true;
      this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
      // 
      // C差出人復元
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1074, 286);
      this.ControlBox = false;
      this.Controls.Add(this.B_削除);
      this.Controls.Add(this.B_復元);
      this.Controls.Add(this.B_OK);
      this.Controls.Add(this.DGB_削除データ);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "C差出人復元";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "削除済み差出人データ";
      ((System.ComponentModel.ISupportInitialize)(this.DGB_削除データ)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
