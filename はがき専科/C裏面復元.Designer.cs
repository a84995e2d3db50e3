namespace はがき専科
{
    partial class C裏面復元
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            B_OK = new System.Windows.Forms.Button();
            B_復元 = new System.Windows.Forms.Button();
            B_削除 = new System.Windows.Forms.Button();
            DGB_List = new System.Windows.Forms.DataGridView();
            C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)DGB_List).BeginInit();
            SuspendLayout();
            // 
            // B_OK
            // 
            B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            B_OK.Location = new System.Drawing.Point(288, 1);
            B_OK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            B_OK.Name = "B_OK";
            B_OK.Size = new System.Drawing.Size(88, 29);
            B_OK.TabIndex = 5;
            B_OK.Text = "閉じる";
            B_OK.UseVisualStyleBackColor = true;
            // 
            // B_復元
            // 
            B_復元.Location = new System.Drawing.Point(288, 62);
            B_復元.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            B_復元.Name = "B_復元";
            B_復元.Size = new System.Drawing.Size(88, 29);
            B_復元.TabIndex = 6;
            B_復元.Text = "復元";
            B_復元.UseVisualStyleBackColor = true;
            B_復元.Click += B_復元_Click;
            // 
            // B_削除
            // 
            B_削除.Location = new System.Drawing.Point(288, 186);
            B_削除.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            B_削除.Name = "B_削除";
            B_削除.Size = new System.Drawing.Size(88, 29);
            B_削除.TabIndex = 7;
            B_削除.Text = "完全に削除";
            B_削除.UseVisualStyleBackColor = true;
            B_削除.Click += B_削除_Click;
            // 
            // DGB_List
            // 
            DGB_List.AllowUserToAddRows = false;
            DGB_List.AllowUserToDeleteRows = false;
            DGB_List.AllowUserToResizeRows = false;
            DGB_List.BackgroundColor = System.Drawing.SystemColors.Control;
            DGB_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGB_List.ColumnHeadersVisible = false;
            DGB_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { C_Object });
            DGB_List.Location = new System.Drawing.Point(1, 1);
            DGB_List.Name = "DGB_List";
            DGB_List.ReadOnly = true;
            DGB_List.RowHeadersVisible = false;
            DGB_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DGB_List.Size = new System.Drawing.Size(279, 221);
            DGB_List.TabIndex = 8;
            // 
            // C_Object
            // 
            C_Object.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            C_Object.HeaderText = "Object";
            C_Object.Name = "C_Object";
            C_Object.ReadOnly = true;
            // 
            // C裏面復元
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(384, 227);
            ControlBox = false;
            Controls.Add(DGB_List);
            Controls.Add(B_削除);
            Controls.Add(B_復元);
            Controls.Add(B_OK);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "C裏面復元";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "削除済み裏面データ";
            Shown += C裏面復元_Shown;
            ((System.ComponentModel.ISupportInitialize)DGB_List).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_復元;
        private System.Windows.Forms.Button B_削除;
        private System.Windows.Forms.DataGridView DGB_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Object;
    }
}
