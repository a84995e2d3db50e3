namespace はがき専科
{
    partial class C裏面リスト
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.B_Cancel = new System.Windows.Forms.Button();
            this.B_新規作成 = new System.Windows.Forms.Button();
            this.B_既存編集 = new System.Windows.Forms.Button();
            this.LB_List = new System.Windows.Forms.ListBox();
            this.B_削除 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(301, 15);
            this.B_Cancel.Margin = new System.Windows.Forms.Padding(4);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(88, 29);
            this.B_Cancel.TabIndex = 1;
            this.B_Cancel.Text = "閉じる";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // B_新規作成
            // 
            this.B_新規作成.Location = new System.Drawing.Point(301, 51);
            this.B_新規作成.Margin = new System.Windows.Forms.Padding(4);
            this.B_新規作成.Name = "B_新規作成";
            this.B_新規作成.Size = new System.Drawing.Size(88, 29);
            this.B_新規作成.TabIndex = 1;
            this.B_新規作成.Text = "新規作成";
            this.B_新規作成.UseVisualStyleBackColor = true;
            this.B_新規作成.Click += new System.EventHandler(this.B_新規作成_Click);
            // 
            // B_既存編集
            // 
            this.B_既存編集.Location = new System.Drawing.Point(301, 88);
            this.B_既存編集.Margin = new System.Windows.Forms.Padding(4);
            this.B_既存編集.Name = "B_既存編集";
            this.B_既存編集.Size = new System.Drawing.Size(88, 29);
            this.B_既存編集.TabIndex = 1;
            this.B_既存編集.Text = "既存編集";
            this.B_既存編集.UseVisualStyleBackColor = true;
            this.B_既存編集.Click += new System.EventHandler(this.B_既存編集_Click);
            // 
            // LB_List
            // 
            this.LB_List.FormattingEnabled = true;
            this.LB_List.ItemHeight = 15;
            this.LB_List.Location = new System.Drawing.Point(14, 15);
            this.LB_List.Margin = new System.Windows.Forms.Padding(4);
            this.LB_List.Name = "LB_List";
            this.LB_List.Size = new System.Drawing.Size(279, 214);
            this.LB_List.TabIndex = 2;
            this.LB_List.DoubleClick += new System.EventHandler(this.LB_List_DoubleClick);
            // 
            // B_削除
            // 
            this.B_削除.Location = new System.Drawing.Point(301, 201);
            this.B_削除.Margin = new System.Windows.Forms.Padding(4);
            this.B_削除.Name = "B_削除";
            this.B_削除.Size = new System.Drawing.Size(88, 29);
            this.B_削除.TabIndex = 3;
            this.B_削除.Text = "削除";
            this.B_削除.UseVisualStyleBackColor = true;
            this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
            // 
            // C裏面リスト
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 243);
            this.ControlBox = false;
            this.Controls.Add(this.B_削除);
            this.Controls.Add(this.LB_List);
            this.Controls.Add(this.B_既存編集);
            this.Controls.Add(this.B_新規作成);
            this.Controls.Add(this.B_Cancel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "C裏面リスト";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "はがき裏面リスト";
            this.Shown += new System.EventHandler(this.C裏面リスト_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.Button B_新規作成;
        private System.Windows.Forms.Button B_既存編集;
        private System.Windows.Forms.ListBox LB_List;
        private System.Windows.Forms.Button B_削除;
    }
}
