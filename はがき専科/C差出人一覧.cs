/*
 * Shows the sender entries from a shared store in a read-only grid and lets the user add, edit,
 * copy and delete them. Buttons, the context menu, double-click and the Delete key each lead to
 * one of four methods. Those methods open the registration dialog or write flags to the store,
 * then call View to reload the grid. The first load runs when the form is shown, and the context
 * menu is rebuilt on every mouse press.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DllShare;

namespace はがき専科
{
	public class C差出人一覧 : Form
	{
		#region デザイン

		private IContainer components;

		private DataGridView DGB_登録データ;
		private Button B_OK;
		private Button B_追加;
		private Button B_編集;
		private Button B_削除;
		private Button B_コピー;

		private ContextMenuStrip CMS_File;
		private ToolStripMenuItem TSMI_編集;
		private ToolStripMenuItem TSMI_コピー;
		private ToolStripMenuItem TSMI_削除;
		private ToolStripMenuItem TSMI_追加;
		private DataGridViewTextBoxColumn C_Object;
		private DataGridViewTextBoxColumn C_Label;
		private DataGridViewTextBoxColumn C_Name;
		private DataGridViewTextBoxColumn C_郵便番号;
		private DataGridViewTextBoxColumn C_住所1;
		private DataGridViewTextBoxColumn C_住所2;
		private DataGridViewTextBoxColumn C_連名;
		private DataGridViewTextBoxColumn C_OTHER;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.DGB_登録データ = new System.Windows.Forms.DataGridView();
			this.C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_Label = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_郵便番号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_住所1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_住所2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_連名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_OTHER = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CMS_File = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.TSMI_編集 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_コピー = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_削除 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_追加 = new System.Windows.Forms.ToolStripMenuItem();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_追加 = new System.Windows.Forms.Button();
			this.B_編集 = new System.Windows.Forms.Button();
			this.B_削除 = new System.Windows.Forms.Button();
			this.B_コピー = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.DGB_登録データ)).BeginInit();
			this.CMS_File.SuspendLayout();
			this.SuspendLayout();
			// 
			// DGB_登録データ
			// 
			this.DGB_登録データ.AllowUserToAddRows = false;
			this.DGB_登録データ.AllowUserToDeleteRows = false;
			this.DGB_登録データ.AllowUserToResizeRows = false;
			this.DGB_登録データ.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGB_登録データ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGB_登録データ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGB_登録データ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Object,
            this.C_Label,
            this.C_Name,
            this.C_郵便番号,
            this.C_住所1,
            this.C_住所2,
            this.C_連名,
            this.C_OTHER});
			this.DGB_登録データ.ContextMenuStrip = this.CMS_File;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGB_登録データ.DefaultCellStyle = dataGridViewCellStyle2;
			this.DGB_登録データ.Location = new System.Drawing.Point(14, 15);
			this.DGB_登録データ.Margin = new System.Windows.Forms.Padding(4);
			this.DGB_登録データ.Name = "DGB_登録データ";
			this.DGB_登録データ.ReadOnly = true;
			this.DGB_登録データ.RowHeadersVisible = false;
			this.DGB_登録データ.RowTemplate.Height = 21;
			this.DGB_登録データ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGB_登録データ.Size = new System.Drawing.Size(973, 275);
			this.DGB_登録データ.TabIndex = 3;
			this.DGB_登録データ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGB_登録データ_CellDoubleClick);
			this.DGB_登録データ.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGB_登録データ_CellMouseDown);
			this.DGB_登録データ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGB_登録データ_KeyDown);
			this.DGB_登録データ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGB_登録データ_MouseDown);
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
			// CMS_File
			// 
			this.CMS_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_編集,
            this.TSMI_コピー,
            this.TSMI_削除,
            this.TSMI_追加});
			this.CMS_File.Name = "CMS_File";
			this.CMS_File.Size = new System.Drawing.Size(100, 92);
			// 
			// TSMI_編集
			// 
			this.TSMI_編集.Name = "TSMI_編集";
			this.TSMI_編集.Size = new System.Drawing.Size(99, 22);
			this.TSMI_編集.Text = "編集";
			this.TSMI_編集.Click += new System.EventHandler(this.TSMI_編集_Click);
			// 
			// TSMI_コピー
			// 
			this.TSMI_コピー.Name = "TSMI_コピー";
			this.TSMI_コピー.Size = new System.Drawing.Size(99, 22);
			this.TSMI_コピー.Text = "コピー";
			this.TSMI_コピー.Click += new System.EventHandler(this.TSMI_コピー_Click);
			// 
			// TSMI_削除
			// 
			this.TSMI_削除.Name = "TSMI_削除";
			this.TSMI_削除.Size = new System.Drawing.Size(99, 22);
			this.TSMI_削除.Text = "削除";
			this.TSMI_削除.Click += new System.EventHandler(this.TSMI_削除_Click);
			// 
			// TSMI_追加
			// 
			this.TSMI_追加.Name = "TSMI_追加";
			this.TSMI_追加.Size = new System.Drawing.Size(99, 22);
			this.TSMI_追加.Text = "追加";
			this.TSMI_追加.Click += new System.EventHandler(this.TSMI_追加_Click);
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(997, 15);
			this.B_OK.Margin = new System.Windows.Forms.Padding(4);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(88, 29);
			this.B_OK.TabIndex = 4;
			this.B_OK.Text = "閉じる";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// B_追加
			// 
			this.B_追加.Location = new System.Drawing.Point(997, 108);
			this.B_追加.Margin = new System.Windows.Forms.Padding(4);
			this.B_追加.Name = "B_追加";
			this.B_追加.Size = new System.Drawing.Size(88, 29);
			this.B_追加.TabIndex = 5;
			this.B_追加.Text = "追加";
			this.B_追加.UseVisualStyleBackColor = true;
			this.B_追加.Click += new System.EventHandler(this.B_追加_Click);
			// 
			// B_編集
			// 
			this.B_編集.Location = new System.Drawing.Point(997, 144);
			this.B_編集.Margin = new System.Windows.Forms.Padding(4);
			this.B_編集.Name = "B_編集";
			this.B_編集.Size = new System.Drawing.Size(88, 29);
			this.B_編集.TabIndex = 6;
			this.B_編集.Text = "編集";
			this.B_編集.UseVisualStyleBackColor = true;
			this.B_編集.Click += new System.EventHandler(this.B_編集_Click);
			// 
			// B_削除
			// 
			this.B_削除.Location = new System.Drawing.Point(997, 229);
			this.B_削除.Margin = new System.Windows.Forms.Padding(4);
			this.B_削除.Name = "B_削除";
			this.B_削除.Size = new System.Drawing.Size(88, 29);
			this.B_削除.TabIndex = 7;
			this.B_削除.Text = "削除";
			this.B_削除.UseVisualStyleBackColor = true;
			this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
			// 
			// B_コピー
			// 
			this.B_コピー.Location = new System.Drawing.Point(997, 180);
			this.B_コピー.Margin = new System.Windows.Forms.Padding(4);
			this.B_コピー.Name = "B_コピー";
			this.B_コピー.Size = new System.Drawing.Size(88, 29);
			this.B_コピー.TabIndex = 8;
			this.B_コピー.Text = "コピー";
			this.B_コピー.UseVisualStyleBackColor = true;
			this.B_コピー.Click += new System.EventHandler(this.B_コピー_Click);
			// 
			// C差出人一覧
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1100, 300);
			this.ControlBox = false;
			this.Controls.Add(this.B_コピー);
			this.Controls.Add(this.B_削除);
			this.Controls.Add(this.B_編集);
			this.Controls.Add(this.B_追加);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.DGB_登録データ);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "C差出人一覧";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "差出人一覧";
			this.Shown += new System.EventHandler(this.C差出人一覧_Shown);
			((System.ComponentModel.ISupportInitialize)(this.DGB_登録データ)).EndInit();
			this.CMS_File.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region プロパティ
		/// <summary>
		/// Store given by the caller. Besides reading and writing entries, it holds the MaxID
		/// counter that Add and Copy raise before each insert.
		/// </summary>
		private readonly CSenderData_SQLite SenderData_DB;
		#endregion

		#region イベント

		/// <summary>
		/// The grid stays empty until the Shown event calls View.
		/// </summary>
		internal C差出人一覧(CSenderData_SQLite _SenderData_DB)
		{
			InitializeComponent();

			SenderData_DB = _SenderData_DB;
		}

		#region フォームイベント

		private void C差出人一覧_Shown(object sender, System.EventArgs e)
		{
			View();
		}

		#endregion

		#region キーイベント
		#endregion

		#region ファイルイベント

		private void DGB_登録データ_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// RowIndex is -1 for the column header, so a press on the header keeps the add-only
			// menu set by MouseDown.
			if (e.RowIndex >= 0)
			{
				// A right-click on a data row shows only edit, copy and delete; MouseDown fires
				// after CellMouseDown and would otherwise replace this with add only.
				CMS_File.Items.Clear();
				CMS_File.Items.AddRange(new ToolStripItem[] { TSMI_編集, TSMI_コピー, TSMI_削除 });
			}
		}
		/// <summary>
		/// Runs for every mouse press on the grid, leaving only add in the menu unless
		/// CellMouseDown on a data row runs afterwards.
		/// </summary>
		private void DGB_登録データ_MouseDown(object sender, MouseEventArgs e)
		{
			CMS_File.Items.Clear();
			CMS_File.Items.AddRange(new ToolStripItem[] { TSMI_追加 });
		}
		#endregion

		#region 編集イベント

		private void TSMI_編集_Click(object sender, EventArgs e)
		{
			Modify();
		}
		private void DGB_登録データ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			Modify();
		}
		private void B_編集_Click(object sender, EventArgs e)
		{
			Modify();
		}
		private void TSMI_コピー_Click(object sender, EventArgs e)
		{
			Copy();
		}
		private void B_コピー_Click(object sender, EventArgs e)
		{
			Copy();
		}
		private void TSMI_削除_Click(object sender, EventArgs e)
		{
			Delete();
		}
		private void B_削除_Click(object sender, EventArgs e)
		{
			Delete();
		}
		private void TSMI_追加_Click(object sender, EventArgs e)
		{
			Add();
		}
		private void B_追加_Click(object sender, EventArgs e)
		{
			Add();
		}
		#endregion

		#region 印刷イベント
		#endregion

		#region その他のイベント

		/// <summary>
		/// KeyData includes modifier keys, so only a plain Delete press deletes; Shift+Delete or
		/// Ctrl+Delete does nothing here.
		/// </summary>
		private void DGB_登録データ_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Delete)
			{
				Delete();
			}
		}
		#endregion
		#endregion

		#region メソッド

		/// <summary>
		/// Reloads every entry and restores the cursor by row index rather than by entry. After an
		/// add or delete, the same index can point to a different sender.
		/// </summary>
		private void View()
		{

			Cursor preCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			// A null result is taken as a failed connection, which closes the form; an empty list
			// just shows an empty grid.
			List<CSenderData> dt = SenderData_DB.Reads();
			// With no current cell, as on the first load, the cursor goes to the first row.
			int row = 0;
			if (DGB_登録データ.CurrentCell != null)
			{
				row = DGB_登録データ.CurrentCell.RowIndex;
			}

			if (dt != null)
			{
				// Clearing the current cell first keeps Rows.Clear from firing selection changes
				// against rows being removed.
				DGB_登録データ.CurrentCell = null;
				DGB_登録データ.Rows.Clear();
				foreach (CSenderData item in dt)
				{
					// The hidden C_Object column carries the CSenderData itself so edit, copy and
					// delete can read it back from the row.
					DGB_登録データ.Rows.Add(new object[] { item, item.Label, item.Name, item.ZipCode, item.Address1, item.Address2, item.JointName1, item.Other });
				}
				// The row index was taken in the sorted view, so the rows are sorted again before
				// the cell at that index is picked.
				CFunction.DataGridViewSort(DGB_登録データ);
				DataGridViewCell cel = null;
				if (DGB_登録データ.Rows.Count > 0)
				{
					// The previous row index can exceed the new row count after a delete or a
					// shorter reload, so it is clamped to the last row; with 5 rows and row 7, row
					// becomes 4.
					if (DGB_登録データ.Rows.Count <= row)
					{
						row = DGB_登録データ.Rows.Count - 1;
					}
					cel = DGB_登録データ.Rows[row].Cells["C_Label"];
				}
				// cel stays null when the list is empty, so the grid ends with no current cell.
				DGB_登録データ.CurrentCell = cel;
			}
			else
			{
				Cursor.Current = preCursor;
				MessageBox.Show("システムサーバーに接続できません。");
				this.Close();
			}

			Cursor.Current = preCursor;
		}
		/// <summary>
		/// Only the entry in SelectedRows[0] is edited, even when several rows are selected. View
		/// runs whether the dialog is confirmed or cancelled.
		/// </summary>
		private void Modify()
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				// The entry comes from the hidden C_Object cell, so the cast holds only for rows
				// filled by View.
				using (C差出人登録 Dlg = new C差出人登録((CSenderData)DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value))
				{
					if (Dlg.ShowDialog() == DialogResult.OK)
					{
						SenderData_DB.Update(Dlg.SenderData);
					}
				}
				View();
			}
		}
		/// <summary>
		/// Opens the dialog filled from the selected entry; on OK the result is stored as a new
		/// entry with a fresh ID instead of updating the selected one.
		/// </summary>
		private void Copy()
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				using (C差出人登録 Dlg = new C差出人登録((CSenderData)DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value))
				{
					if (Dlg.ShowDialog() == DialogResult.OK)
					{
						// The ID counter is bumped before Add, so each new entry gets MaxID plus
						// one; with MaxID 12 the copy gets ID 13.
						SenderData_DB.MaxID++;
						Dlg.SenderData.ID = SenderData_DB.MaxID;
						SenderData_DB.Add(Dlg.SenderData);
					}
				}
				View();
			}
		}
		private void Delete()
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				// A single selected row is deleted without asking; two or more need a Yes.
				if (DGB_登録データ.SelectedRows.Count >= 2 && MessageBox.Show("差出人が複数選択されています。すべて削除しますか？", "複数件削除確認", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return;
				}
				// Deletion only flags the entry and stamps today's date; the row stays in the
				// store and Update writes the flag.
				foreach (DataGridViewRow ROW in DGB_登録データ.SelectedRows)
				{
					CSenderData data = (CSenderData)ROW.Cells["C_Object"].Value;
					data.DeleteData = true;
					data.DeleteDate = DateTime.Today;
					SenderData_DB.Update(data);
				}

				View();
			}
		}
		/// <summary>
		/// Needs no selection, and View reloads the grid even when the dialog is cancelled.
		/// </summary>
		private void Add()
		{
			using (C差出人登録 Dlg = new C差出人登録())
			{
				if (Dlg.ShowDialog() == DialogResult.OK)
				{
					// Raises the shared counter the same way Copy does, so both paths take IDs
					// from one sequence; with MaxID 20, adding then copying gives IDs 21 and 22.
					SenderData_DB.MaxID++;
					Dlg.SenderData.ID = SenderData_DB.MaxID;
					SenderData_DB.Add(Dlg.SenderData);
				}
			}
			View();
		}

		#endregion

	}
}
