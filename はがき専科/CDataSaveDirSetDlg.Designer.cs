using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System;

namespace はがき専科
{
	partial class CDataSaveDirSetDlg : System.Windows.Forms.Form 
	{
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Windows フォーム デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.TB_NowDir = new System.Windows.Forms.TextBox();
			this.TB_NewDir = new System.Windows.Forms.TextBox();
			this.CB_DataCopy = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.B_選択 = new System.Windows.Forms.Button();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(115, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "現在のデータ保存場所";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 78);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(127, 15);
			this.label2.TabIndex = 1;
			this.label2.Text = "変更後のデータ保存場所";
			// 
			// TB_NowDir
			// 
			this.TB_NowDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TB_NowDir.Location = new System.Drawing.Point(145, 46);
			this.TB_NowDir.Name = "TB_NowDir";
			this.TB_NowDir.ReadOnly = true;
			this.TB_NowDir.Size = new System.Drawing.Size(358, 23);
			this.TB_NowDir.TabIndex = 2;
			// 
			// TB_NewDir
			// 
			this.TB_NewDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TB_NewDir.Location = new System.Drawing.Point(145, 76);
			this.TB_NewDir.Name = "TB_NewDir";
			this.TB_NewDir.Size = new System.Drawing.Size(358, 23);
			this.TB_NewDir.TabIndex = 3;
			// 
			// CB_DataCopy
			// 
			this.CB_DataCopy.AutoSize = true;
			this.CB_DataCopy.Location = new System.Drawing.Point(21, 111);
			this.CB_DataCopy.Name = "CB_DataCopy";
			this.CB_DataCopy.Size = new System.Drawing.Size(361, 19);
			this.CB_DataCopy.TabIndex = 4;
			this.CB_DataCopy.Text = "現在のデータ保存場所から変更後のデータ保存場所にデータをコピーする";
			this.CB_DataCopy.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Yu Gothic UI", 12F);
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(12, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(292, 21);
			this.label3.TabIndex = 5;
			this.label3.Text = "データ保存場所は再起動後に変更されます。";
			// 
			// B_選択
			// 
			this.B_選択.Location = new System.Drawing.Point(509, 76);
			this.B_選択.Name = "B_選択";
			this.B_選択.Size = new System.Drawing.Size(40, 23);
			this.B_選択.TabIndex = 6;
			this.B_選択.Text = "選択";
			this.B_選択.UseVisualStyleBackColor = true;
			this.B_選択.Click += new System.EventHandler(this.B_選択_Click);
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(553, 7);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 23);
			this.B_OK.TabIndex = 7;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// B_Cancel
			// 
			this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Cancel.Location = new System.Drawing.Point(553, 36);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(75, 23);
			this.B_Cancel.TabIndex = 7;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// CDataSaveDirSetDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(636, 142);
			this.ControlBox = false;
			this.Controls.Add(this.B_Cancel);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.B_選択);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CB_DataCopy);
			this.Controls.Add(this.TB_NewDir);
			this.Controls.Add(this.TB_NowDir);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "CDataSaveDirSetDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "データ保存場所の変更";
			this.Shown += new System.EventHandler(this.CDataSaveDirSetDlg_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Label label1;
		private Label label2;
		private TextBox TB_NowDir;
		private TextBox TB_NewDir;
		private CheckBox CB_DataCopy;
		private Label label3;
		private Button B_選択;
		private Button B_OK;
		private Button B_Cancel;


		#endregion

	}
}
