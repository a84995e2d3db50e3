namespace はがき専科
{
  partial class C宛先復元
  {
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// デザイナーのメソッドを使用します。コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGB_削除データ = new System.Windows.Forms.DataGridView();
            this.C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_DataNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_グループ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_差出人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_郵便番号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_住所1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_住所2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_連名1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_連名2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGB_削除データ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGB_削除データ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGB_削除データ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Object,
            this.C_DataNo,
            this.C_Number,
            this.C_Name,
            this.C_グループ,
            this.C_差出人,
            this.C_郵便番号,
            this.C_住所1,
            this.C_住所2,
            this.C_連名1,
            this.C_連名2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGB_削除データ.DefaultCellStyle = dataGridViewCellStyle4;
            this.DGB_削除データ.Location = new System.Drawing.Point(2, 2);
            this.DGB_削除データ.Margin = new System.Windows.Forms.Padding(4);
            this.DGB_削除データ.Name = "DGB_削除データ";
            this.DGB_削除データ.ReadOnly = true;
            this.DGB_削除データ.RowHeadersVisible = false;
            this.DGB_削除データ.RowTemplate.Height = 21;
            this.DGB_削除データ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGB_削除データ.Size = new System.Drawing.Size(1079, 461);
            this.DGB_削除データ.TabIndex = 3;
            // 
            // C_Object
            // 
            this.C_Object.HeaderText = "Object";
            this.C_Object.Name = "C_Object";
            this.C_Object.ReadOnly = true;
            this.C_Object.Visible = false;
            // 
            // C_DataNo
            // 
            this.C_DataNo.HeaderText = "DataNo";
            this.C_DataNo.Name = "C_DataNo";
            this.C_DataNo.ReadOnly = true;
            this.C_DataNo.Visible = false;
            // 
            // C_Number
            // 
            this.C_Number.HeaderText = "No.";
            this.C_Number.Name = "C_Number";
            this.C_Number.ReadOnly = true;
            this.C_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C_Number.Width = 30;
            // 
            // C_Name
            // 
            this.C_Name.HeaderText = "氏名";
            this.C_Name.Name = "C_Name";
            this.C_Name.ReadOnly = true;
            // 
            // C_グループ
            // 
            this.C_グループ.HeaderText = "グループ";
            this.C_グループ.Name = "C_グループ";
            this.C_グループ.ReadOnly = true;
            this.C_グループ.Width = 80;
            // 
            // C_差出人
            // 
            this.C_差出人.HeaderText = "差出人";
            this.C_差出人.Name = "C_差出人";
            this.C_差出人.ReadOnly = true;
            this.C_差出人.Width = 70;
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
            this.C_住所1.Width = 180;
            // 
            // C_住所2
            // 
            this.C_住所2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.C_住所2.HeaderText = "住所2";
            this.C_住所2.MinimumWidth = 100;
            this.C_住所2.Name = "C_住所2";
            this.C_住所2.ReadOnly = true;
            // 
            // C_連名1
            // 
            this.C_連名1.HeaderText = "連名1";
            this.C_連名1.Name = "C_連名1";
            this.C_連名1.ReadOnly = true;
            this.C_連名1.Width = 80;
            // 
            // C_連名2
            // 
            this.C_連名2.HeaderText = "連名2";
            this.C_連名2.Name = "C_連名2";
            this.C_連名2.ReadOnly = true;
            this.C_連名2.Width = 80;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(1088, 2);
            this.B_OK.Margin = new System.Windows.Forms.Padding(4);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(88, 29);
            this.B_OK.TabIndex = 4;
            this.B_OK.Text = "閉じる";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_復元
            // 
            this.B_復元.Location = new System.Drawing.Point(1088, 60);
            this.B_復元.Margin = new System.Windows.Forms.Padding(4);
            this.B_復元.Name = "B_復元";
            this.B_復元.Size = new System.Drawing.Size(88, 29);
            this.B_復元.TabIndex = 4;
            this.B_復元.Text = "復活";
            this.B_復元.UseVisualStyleBackColor = true;
            this.B_復元.Click += new System.EventHandler(this.B_復元_Click);
            // 
            // B_削除
            // 
            this.B_削除.Location = new System.Drawing.Point(1088, 435);
            this.B_削除.Margin = new System.Windows.Forms.Padding(4);
            this.B_削除.Name = "B_削除";
            this.B_削除.Size = new System.Drawing.Size(88, 29);
            this.B_削除.TabIndex = 5;
            this.B_削除.Text = "完全に削除";
            this.B_削除.UseVisualStyleBackColor = true;
            this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
            // 
            // C宛先復元
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 471);
            this.ControlBox = false;
            this.Controls.Add(this.B_削除);
            this.Controls.Add(this.B_復元);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.DGB_削除データ);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "C宛先復元";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "削除済み宛先データ";
            ((System.ComponentModel.ISupportInitialize)(this.DGB_削除データ)).EndInit();
            this.ResumeLayout(false);

    }
        private System.Windows.Forms.DataGridView DGB_削除データ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Object;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_DataNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_グループ;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_差出人;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_郵便番号;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_住所1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_住所2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_連名1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_連名2;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_復元;
        private System.Windows.Forms.Button B_削除;
    }
}
