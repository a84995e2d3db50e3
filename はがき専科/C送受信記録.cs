/*
 * Shows a grid of person records read from MainForm.PersonData_DB, with six checkmarks per person
 * for one selected year, and lets the user toggle a mark with a click or edit a record with a
 * double-click. Nothing loads until the Shown handler sets Init and checks RB_ThisYear; from then
 * on, changes to the year, the radio buttons or the filter checkbox rebuild the whole grid through
 * View. GetYear chooses the year for both View and CellClick. A toggled mark is saved through
 * PersonData_DB.Update, and then only that row is rebuilt.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DllShare;
using System.Collections.Generic;


namespace はがき専科
{
    public class C送受信記録 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies ThisYear, PersonData_DB and SenderData_DB, and is used for every read and write
        /// of records.
        /// </summary>
        private readonly CMainForm MainForm;
        /// <summary>
        /// Gates the year and radio handlers so that control setup before the form is shown never
        /// triggers a load.
        /// </summary>
        bool Init;
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.DataGridView DGB_登録データ;
        private global::System.Windows.Forms.NumericUpDown NUD_Year;
        private global::System.Windows.Forms.Label L_年度;
        private global::System.Windows.Forms.Button B_OK;
        private global::System.Windows.Forms.RadioButton RB_ThisYear;
        private global::System.Windows.Forms.RadioButton RB_Other;

        public C送受信記録(CMainForm _MainForm)
        {
            InitializeComponent();

            MainForm = _MainForm;

            // NUD_Year only accepts 2000 to 2099. A ThisYear outside that range throws
            // ArgumentOutOfRangeException here.
            NUD_Year.Value = MainForm.ThisYear;
        }

        private void C送受信記録_Shown(object sender, System.EventArgs e)
        {
            // Init stays false until the form is shown, so setting NUD_Year.Value in the
            // constructor does not trigger View. Checking RB_ThisYear afterwards fires its
            // CheckedChanged handler, which does the first load.
            Init = true;

            RB_ThisYear.Checked = true;
        }

        /// <summary>
        /// Reads all records again on each call rather than reusing rows, so after a dialog edit or
        /// a filter change the grid matches the database. It is reached from the radio handlers,
        /// NUD_Year, the filter checkbox and a confirmed double-click edit.
        /// </summary>
        internal void View()
        {
            Cursor pCursor = Cursor.Current;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // A null list is treated as a connection failure. An empty list just leaves an empty
            // grid.
            List<CPersonData> P = MainForm.PersonData_DB.Reads();
            int Index = 0;

            // The current row position is remembered so the selection can be restored after the
            // grid is rebuilt.
            if (DGB_登録データ.CurrentCell != null)
            {
                Index = DGB_登録データ.CurrentCell.RowIndex;
            }

            if (P != null)
            {
                // CurrentCell is cleared before Rows.Clear so that no current cell points into
                // removed rows.
                DGB_登録データ.CurrentCell = null;
                DGB_登録データ.Rows.Clear();

                foreach (CPersonData PD in P)
                {
                    // A record is shown if the filter is off, or if the filter is on and
                    // Unnecessary is false, so with the filter on, only records marked Unnecessary
                    // are skipped.
                    if (!CB_送信不要を除く.Checked || PD.Unnecessary == false)
                    {
                        // The checkmarks come from the year given by GetYear, not always from
                        // ThisYear.
                        CTRCheckData TRD = PD.TRCheckDataList.GetTRCheckData(GetYear());

                        // Values follow the column order of AddRange. The number is one-based in
                        // read order: the first added row gets 1 because Count is still 0.
                        DGB_登録データ.Rows.Add(
                            PD,
                            DGB_登録データ.Rows.Count + 1,
                            PD.GetAllName(),
                            PD.SenderName,
                            TRD.TxGreetingCard,
                            TRD.RxTxGreetingCard,
                            TRD.RxGreetingCard,
                            TRD.TxRxGreetingCard,
                            TRD.TxNourningCard,
                            TRD.RxNourningCard
                        );
                    }
                }

                // Stays null when no rows survive the filter, so CurrentCell is then set to null
                // and no row is current.
                DataGridViewCell pDataGridViewCell = null;

                if (DGB_登録データ.Rows.Count > 0)
                {
                    // When the filter leaves fewer rows, the position is clamped to the last row.
                    // For example, an Index of 12 with 5 rows becomes 4.
                    if (DGB_登録データ.Rows.Count <= Index)
                    {
                        Index = DGB_登録データ.Rows.Count - 1;
                    }
                    // The cell is taken before sorting. It belongs to a row object, so the
                    // selection follows that row to wherever the sort puts it.
                    pDataGridViewCell = DGB_登録データ.Rows[Index].Cells["C_Number"];
                }

                CFunction.DataGridViewSort(DGB_登録データ);

                DGB_登録データ.CurrentCell = pDataGridViewCell;

            }
            else
            {
                // The wait cursor is restored before the message box so the cursor does not stay
                // busy while the message is shown.
                Cursor.Current = pCursor;
                MessageBox.Show("システムサーバーに接続できません。");
                Close();
            }

            Cursor.Current = pCursor;
        }

        /// <summary>
        /// Raised after a click on a sortable column header. Every column except C_Number uses the
        /// default or Automatic sort mode.
        /// </summary>
        private void DGB_登録データ_Sorted(object sender, System.EventArgs e)
        {
            // Sorting moves rows but not their numbers, so column C_Number is rewritten as 1, 2, 3
            // in display order.
            for (int i = 0; i < DGB_登録データ.Rows.Count; i++)
            {
                DGB_登録データ.Rows[i].Cells["C_Number"].Value = i + 1;
            }
        }

        private void DGB_登録データ_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Only the six checkbox columns react to a click.
            if (e.RowIndex >= 0 && e.RowIndex < DGB_登録データ.Rows.Count && e.ColumnIndex >= 4 && e.ColumnIndex <= 9)
            {
                // Columns 4 to 9 follow the AddRange order in InitializeComponent, not the field
                // declaration order. The switch below and the value order in Rows.Add and
                // Rows.Insert must all change together if the columns are reordered.
                CPersonData pc = (CPersonData)DGB_登録データ.Rows[e.RowIndex].Cells["C_Object"].Value;

                CTRCheckData Data = pc.TRCheckDataList.GetTRCheckData(GetYear());

                // The grid is ReadOnly, so clicking a checkbox cell does not change it. The flag
                // is flipped here, saved, and the row is rebuilt from the stored data.
                switch (e.ColumnIndex)
                {
                    case 4: Data.TxGreetingCard = !Data.TxGreetingCard; break;
                    case 5: Data.RxTxGreetingCard = !Data.RxTxGreetingCard; break;
                    case 6: Data.RxGreetingCard = !Data.RxGreetingCard; break;
                    case 7: Data.TxRxGreetingCard = !Data.TxRxGreetingCard; break;
                    case 8: Data.TxNourningCard = !Data.TxNourningCard; break;
                    case 9: Data.RxNourningCard = !Data.RxNourningCard; break;
                }

                // Written back under the same year it was read from, before the record is saved.
                pc.TRCheckDataList.SetTRCheckData(GetYear(), Data);

                // The whole record is saved on every single click, before the row is redrawn.
                MainForm.PersonData_DB.Update(pc);

                TableRowChange(e.RowIndex, pc, Data);
            }
        }

        /// <summary>
        /// Rebuilds only the clicked row, without reading the database or re-sorting, so the other
        /// rows keep their order and numbers.
        /// </summary>
        private void TableRowChange(int Index, CPersonData PD, CTRCheckData TRD)
        {
            // The new row is inserted after the old one, then the old one is removed, so the
            // rebuilt row lands back at Index. Its number Index + 1 matches the one-based
            // numbering.
            DGB_登録データ.Rows.Insert(Index + 1,
                PD,
                Index + 1,
                PD.GetAllName(),
                PD.SenderName,
                TRD.TxGreetingCard, 
                TRD.RxTxGreetingCard, 
                TRD.RxGreetingCard, 
                TRD.TxRxGreetingCard,
                TRD.TxNourningCard,
                TRD.RxNourningCard
                );
            DGB_登録データ.Rows.RemoveAt(Index);
        }

        /// <summary>
        /// NUD_Year is disabled while RB_ThisYear is checked, so only year changes made under
        /// RB_Other reach View.
        /// </summary>
        private void NUD_Year_ValueChanged(object sender, EventArgs e)
        {
            if (Init)
            {
                View();
            }
        }

        private void RB_ThisYear_CheckedChanged(object sender, EventArgs e)
        {
            if (Init)
            {
                // Both radio handlers fire on a switch, once for the button being cleared and once
                // for the one being checked. Only the newly checked side calls View, so a switch
                // reloads the grid once.
                if (RB_ThisYear.Checked == true)
                {
                    NUD_Year.Enabled = false;
                    L_年度.Enabled = false;
                    View();
                }
            }
        }

        private void RB_Other_CheckedChanged(object sender, EventArgs e)
        {
            if (Init)
            {
                if (RB_Other.Checked == true)
                {
                    NUD_Year.Enabled = true;
                    L_年度.Enabled = true;
                    View();
                }
            }

        }

        /// <summary>
        /// Decimal values from NUD_Year are cast to int and range from 2000 to 2099, so an
        /// unchecked RB_ThisYear with the control at 2000 gives 2000.
        /// </summary>
        private int GetYear()
        {
            if (RB_ThisYear.Checked == true)
            {
                // While the current year is selected, whatever NUD_Year holds is ignored.
                return MainForm.ThisYear;
            }
            else
            {
                return (int)NUD_Year.Value;
            }
        }

        /// <summary>
        /// Hidden and read-only. It carries the record object for each row, and CellClick and
        /// CellDoubleClick cast it back to CPersonData.
        /// </summary>
        private global::System.Windows.Forms.DataGridViewTextBoxColumn C_Object;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn C_Number;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn C_Name;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn C_差出人;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn C_年賀送信;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn C_年賀受信;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn C_喪中送信;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn C_喪中受信;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn C_年賀返信送信;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn C_年賀返信受信;
        private global::System.Windows.Forms.CheckBox CB_送信不要を除く;

        /// <summary>
        /// The handler uses the selected row, not e.RowIndex, to choose the record to edit.
        /// </summary>
        private void DGB_登録データ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // MultiSelect is false, so at most one row is selected.
            if (DGB_登録データ.SelectedRows.Count >= 1)
            {
                // The dialog gets the record and the sender database, and the using block disposes
                // it when the block ends.
                using (C宛先登録 宛先登録 = new C宛先登録((CPersonData)DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value, MainForm.SenderData_DB))
                {
                    if (宛先登録.ShowDialog() == DialogResult.OK)
                    {
                        // The database is written and the grid reloaded only when the edit dialog
                        // returns OK.
                        MainForm.PersonData_DB.Update(宛先登録.PersonData);
                        View();
                    }
                }
            }
        }

        /// <summary>
        /// No Init check is needed because InitializeComponent never sets Checked, so this only
        /// fires from user clicks.
        /// </summary>
        private void CB_送信不要を除く_CheckedChanged(object sender, EventArgs e)
        {
            View();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// The AddRange order fixes the column indexes 4 to 9 that CellClick depends on. ReadOnly,
        /// MultiSelect false and FullRowSelect support the click and double-click handlers.
        /// ControlBox is off, so B_OK, whose DialogResult is OK, is the visible way to close the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DGB_登録データ = new System.Windows.Forms.DataGridView();
            C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            C_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            C_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            C_差出人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            C_年賀送信 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            C_年賀返信送信 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            C_年賀受信 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            C_年賀返信受信 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            C_喪中送信 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            C_喪中受信 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            NUD_Year = new System.Windows.Forms.NumericUpDown();
            L_年度 = new System.Windows.Forms.Label();
            B_OK = new System.Windows.Forms.Button();
            RB_ThisYear = new System.Windows.Forms.RadioButton();
            RB_Other = new System.Windows.Forms.RadioButton();
            CB_送信不要を除く = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)DGB_登録データ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NUD_Year).BeginInit();
            SuspendLayout();
            // 
            // DGB_登録データ
            // 
            DGB_登録データ.AllowUserToAddRows = false;
            DGB_登録データ.AllowUserToDeleteRows = false;
            DGB_登録データ.AllowUserToResizeRows = false;
            DGB_登録データ.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DGB_登録データ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DGB_登録データ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGB_登録データ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { C_Object, C_Number, C_Name, C_差出人, C_年賀送信, C_年賀返信送信, C_年賀受信, C_年賀返信受信, C_喪中送信, C_喪中受信 });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DGB_登録データ.DefaultCellStyle = dataGridViewCellStyle2;
            DGB_登録データ.Location = new System.Drawing.Point(13, 44);
            DGB_登録データ.Margin = new System.Windows.Forms.Padding(4);
            DGB_登録データ.MultiSelect = false;
            DGB_登録データ.Name = "DGB_登録データ";
            DGB_登録データ.ReadOnly = true;
            DGB_登録データ.RowHeadersVisible = false;
            DGB_登録データ.RowTemplate.Height = 21;
            DGB_登録データ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DGB_登録データ.Size = new System.Drawing.Size(941, 546);
            DGB_登録データ.TabIndex = 3;
            DGB_登録データ.CellClick += DGB_登録データ_CellClick;
            DGB_登録データ.CellDoubleClick += DGB_登録データ_CellDoubleClick;
            DGB_登録データ.Sorted += DGB_登録データ_Sorted;
            // 
            // C_Object
            // 
            C_Object.HeaderText = "Object";
            C_Object.Name = "C_Object";
            C_Object.ReadOnly = true;
            C_Object.Visible = false;
            // 
            // C_Number
            // 
            C_Number.HeaderText = "No.";
            C_Number.Name = "C_Number";
            C_Number.ReadOnly = true;
            C_Number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            C_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            C_Number.Width = 30;
            // 
            // C_Name
            // 
            C_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            C_Name.HeaderText = "氏名";
            C_Name.Name = "C_Name";
            C_Name.ReadOnly = true;
            // 
            // C_差出人
            // 
            C_差出人.HeaderText = "差出人";
            C_差出人.Name = "C_差出人";
            C_差出人.ReadOnly = true;
            // 
            // C_年賀送信
            // 
            C_年賀送信.HeaderText = "年賀 送信";
            C_年賀送信.Name = "C_年賀送信";
            C_年賀送信.ReadOnly = true;
            C_年賀送信.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            C_年賀送信.Width = 85;
            // 
            // C_年賀返信送信
            // 
            C_年賀返信送信.HeaderText = "年賀 返送";
            C_年賀返信送信.Name = "C_年賀返信送信";
            C_年賀返信送信.ReadOnly = true;
            C_年賀返信送信.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            C_年賀返信送信.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            C_年賀返信送信.Width = 85;
            // 
            // C_年賀受信
            // 
            C_年賀受信.HeaderText = "年賀 受信";
            C_年賀受信.Name = "C_年賀受信";
            C_年賀受信.ReadOnly = true;
            C_年賀受信.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            C_年賀受信.Width = 85;
            // 
            // C_年賀返信受信
            // 
            C_年賀返信受信.HeaderText = "年賀 返受";
            C_年賀返信受信.Name = "C_年賀返信受信";
            C_年賀返信受信.ReadOnly = true;
            C_年賀返信受信.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            C_年賀返信受信.Width = 85;
            // 
            // C_喪中送信
            // 
            C_喪中送信.HeaderText = "喪中 送信";
            C_喪中送信.Name = "C_喪中送信";
            C_喪中送信.ReadOnly = true;
            C_喪中送信.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            C_喪中送信.Width = 85;
            // 
            // C_喪中受信
            // 
            C_喪中受信.HeaderText = "喪中 受信";
            C_喪中受信.Name = "C_喪中受信";
            C_喪中受信.ReadOnly = true;
            C_喪中受信.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            C_喪中受信.Width = 85;
            // 
            // NUD_Year
            // 
            NUD_Year.Location = new System.Drawing.Point(159, 9);
            NUD_Year.Margin = new System.Windows.Forms.Padding(4);
            NUD_Year.Maximum = new decimal(new int[] { 2099, 0, 0, 0 });
            NUD_Year.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            NUD_Year.Name = "NUD_Year";
            NUD_Year.Size = new System.Drawing.Size(86, 23);
            NUD_Year.TabIndex = 4;
            NUD_Year.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            NUD_Year.ValueChanged += NUD_Year_ValueChanged;
            // 
            // L_年度
            // 
            L_年度.AutoSize = true;
            L_年度.Location = new System.Drawing.Point(252, 14);
            L_年度.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            L_年度.Name = "L_年度";
            L_年度.Size = new System.Drawing.Size(31, 15);
            L_年度.TabIndex = 5;
            L_年度.Text = "年度";
            // 
            // B_OK
            // 
            B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            B_OK.Location = new System.Drawing.Point(866, 7);
            B_OK.Margin = new System.Windows.Forms.Padding(4);
            B_OK.Name = "B_OK";
            B_OK.Size = new System.Drawing.Size(88, 29);
            B_OK.TabIndex = 6;
            B_OK.Text = "閉じる";
            B_OK.UseVisualStyleBackColor = true;
            // 
            // RB_ThisYear
            // 
            RB_ThisYear.AutoSize = true;
            RB_ThisYear.Location = new System.Drawing.Point(15, 11);
            RB_ThisYear.Margin = new System.Windows.Forms.Padding(4);
            RB_ThisYear.Name = "RB_ThisYear";
            RB_ThisYear.Size = new System.Drawing.Size(61, 19);
            RB_ThisYear.TabIndex = 7;
            RB_ThisYear.Text = "今年度";
            RB_ThisYear.UseVisualStyleBackColor = true;
            RB_ThisYear.CheckedChanged += RB_ThisYear_CheckedChanged;
            // 
            // RB_Other
            // 
            RB_Other.AutoSize = true;
            RB_Other.Location = new System.Drawing.Point(91, 11);
            RB_Other.Margin = new System.Windows.Forms.Padding(4);
            RB_Other.Name = "RB_Other";
            RB_Other.Size = new System.Drawing.Size(56, 19);
            RB_Other.TabIndex = 8;
            RB_Other.Text = "その他";
            RB_Other.UseVisualStyleBackColor = true;
            RB_Other.CheckedChanged += RB_Other_CheckedChanged;
            // 
            // CB_送信不要を除く
            // 
            CB_送信不要を除く.AutoSize = true;
            CB_送信不要を除く.Location = new System.Drawing.Point(313, 12);
            CB_送信不要を除く.Name = "CB_送信不要を除く";
            CB_送信不要を除く.Size = new System.Drawing.Size(102, 19);
            CB_送信不要を除く.TabIndex = 9;
            CB_送信不要を除く.Text = "送信不要を除く";
            CB_送信不要を除く.UseVisualStyleBackColor = true;
            CB_送信不要を除く.CheckedChanged += CB_送信不要を除く_CheckedChanged;
            // 
            // C送受信記録
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(970, 602);
            ControlBox = false;
            Controls.Add(CB_送信不要を除く);
            Controls.Add(RB_Other);
            Controls.Add(RB_ThisYear);
            Controls.Add(B_OK);
            Controls.Add(L_年度);
            Controls.Add(NUD_Year);
            Controls.Add(DGB_登録データ);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "C送受信記録";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "送受信記録リスト";
            Shown += C送受信記録_Shown;
            ((System.ComponentModel.ISupportInitialize)DGB_登録データ).EndInit();
            ((System.ComponentModel.ISupportInitialize)NUD_Year).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
