namespace はがき専科
{
    partial class CBackSide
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
            this.components = new System.ComponentModel.Container();
            this.MS_Menu = new System.Windows.Forms.MenuStrip();
            this.TSMI_画像追加 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_テキスト追加 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_背景色 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_印刷 = new System.Windows.Forms.ToolStripMenuItem();
            this.PB_Picture = new DllPicture.CMultiPicture(this.components);
            this.B_保存終了 = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.CatchPictureButtonView = new DllPicture.CCatchPictureButtonView();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_名称 = new System.Windows.Forms.TextBox();
            this.CB_横向き = new System.Windows.Forms.CheckBox();
            this.MS_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // MS_Menu
            // 
            this.MS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_画像追加,
            this.TSMI_テキスト追加,
            this.TSMI_背景色,
            this.TSMI_印刷});
            this.MS_Menu.Location = new System.Drawing.Point(0, 0);
            this.MS_Menu.Name = "MS_Menu";
            this.MS_Menu.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MS_Menu.ShowItemToolTips = true;
            this.MS_Menu.Size = new System.Drawing.Size(757, 25);
            this.MS_Menu.TabIndex = 3;
            this.MS_Menu.Text = "menuStrip1";
            // 
            // TSMI_画像追加
            // 
            this.TSMI_画像追加.Name = "TSMI_画像追加";
            this.TSMI_画像追加.Size = new System.Drawing.Size(91, 21);
            this.TSMI_画像追加.Text = "画像追加 (&P)";
            this.TSMI_画像追加.Click += new System.EventHandler(this.TSMI_画像追加_Click);
            // 
            // TSMI_テキスト追加
            // 
            this.TSMI_テキスト追加.Name = "TSMI_テキスト追加";
            this.TSMI_テキスト追加.Size = new System.Drawing.Size(104, 21);
            this.TSMI_テキスト追加.Text = "テキスト追加 (&T)";
            this.TSMI_テキスト追加.Click += new System.EventHandler(this.TSMI_テキスト追加_Click);
            // 
            // TSMI_背景色
            // 
            this.TSMI_背景色.Name = "TSMI_背景色";
            this.TSMI_背景色.Size = new System.Drawing.Size(75, 21);
            this.TSMI_背景色.Text = "背景色(&C)";
            this.TSMI_背景色.Click += new System.EventHandler(this.TSMI_背景色_Click);
            // 
            // TSMI_印刷
            // 
            this.TSMI_印刷.Name = "TSMI_印刷";
            this.TSMI_印刷.Size = new System.Drawing.Size(62, 21);
            this.TSMI_印刷.Text = "印刷(&R)";
            this.TSMI_印刷.Click += new System.EventHandler(this.TSMI_印刷_Click);
            // 
            // PB_Picture
            // 
            this.PB_Picture.BackColor = System.Drawing.SystemColors.ControlDark;
            this.PB_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PB_Picture.Location = new System.Drawing.Point(14, 41);
            this.PB_Picture.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PB_Picture.Name = "PB_Picture";
            this.PB_Picture.Size = new System.Drawing.Size(459, 825);
            this.PB_Picture.TabIndex = 0;
            this.PB_Picture.TabStop = false;
            // 
            // B_保存終了
            // 
            this.B_保存終了.Location = new System.Drawing.Point(656, 73);
            this.B_保存終了.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.B_保存終了.Name = "B_保存終了";
            this.B_保存終了.Size = new System.Drawing.Size(88, 33);
            this.B_保存終了.TabIndex = 7;
            this.B_保存終了.Text = "保存・終了";
            this.B_保存終了.UseVisualStyleBackColor = true;
            this.B_保存終了.Click += new System.EventHandler(this.B_保存終了_Click);
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(656, 113);
            this.B_Cancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(88, 33);
            this.B_Cancel.TabIndex = 7;
            this.B_Cancel.Text = "キャンセル";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // CatchPictureButtonView
            // 
            this.CatchPictureButtonView.Location = new System.Drawing.Point(478, 153);
            this.CatchPictureButtonView.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CatchPictureButtonView.Name = "CatchPictureButtonView";
            this.CatchPictureButtonView.Size = new System.Drawing.Size(265, 652);
            this.CatchPictureButtonView.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(481, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "名称";
            // 
            // TB_名称
            // 
            this.TB_名称.Location = new System.Drawing.Point(483, 75);
            this.TB_名称.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TB_名称.Name = "TB_名称";
            this.TB_名称.Size = new System.Drawing.Size(153, 25);
            this.TB_名称.TabIndex = 10;
            // 
            // CB_横向き
            // 
            this.CB_横向き.AutoSize = true;
            this.CB_横向き.Location = new System.Drawing.Point(493, 119);
            this.CB_横向き.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CB_横向き.Name = "CB_横向き";
            this.CB_横向き.Size = new System.Drawing.Size(63, 21);
            this.CB_横向き.TabIndex = 11;
            this.CB_横向き.Text = "横向き";
            this.CB_横向き.UseVisualStyleBackColor = true;
            this.CB_横向き.CheckedChanged += new System.EventHandler(this.CB_横向き_CheckedChanged);
            // 
            // CBackSide
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 879);
            this.ControlBox = false;
            this.Controls.Add(this.CB_横向き);
            this.Controls.Add(this.TB_名称);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CatchPictureButtonView);
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_保存終了);
            this.Controls.Add(this.MS_Menu);
            this.Controls.Add(this.PB_Picture);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CBackSide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "はがき裏面";
            this.Shown += new System.EventHandler(this.CBackSide_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CBackSide_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CBackSide_DragEnter);
            this.MS_Menu.ResumeLayout(false);
            this.MS_Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DllPicture.CMultiPicture PB_Picture;
        public System.Windows.Forms.MenuStrip MS_Menu;
        private System.Windows.Forms.ToolStripMenuItem TSMI_画像追加;
        private System.Windows.Forms.ToolStripMenuItem TSMI_テキスト追加;
        private System.Windows.Forms.ToolStripMenuItem TSMI_背景色;
        private System.Windows.Forms.ToolStripMenuItem TSMI_印刷;
        private System.Windows.Forms.Button B_保存終了;
        private System.Windows.Forms.Button B_Cancel;
        private DllPicture.CCatchPictureButtonView CatchPictureButtonView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_名称;
        private System.Windows.Forms.CheckBox CB_横向き;
    }
}
