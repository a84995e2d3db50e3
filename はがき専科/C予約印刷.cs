/*
 * Confirms a reserved print job for the year and count given. On OK, the choices to record sending
 * and to confirm before printing are copied to fields for the caller; both boxes start checked.
 */
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 予約印刷の確認。OK で AutoTxCheck と Comfirm を呼び出し側が読む。
	/// </summary>
	public class C予約印刷 : Form
	{
		internal bool AutoTxCheck;
		internal bool Comfirm;

		public C予約印刷( int ThisYear, int Count )
		{
			InitializeComponent();
			L_説明.Text = ThisYear.ToString() + " 年度の印刷予約 " + Count.ToString() + " 件を印刷します。";
		}

		private void B_OK_Click( object sender, System.EventArgs e )
		{
			// These fields are set only by OK; after Cancel they keep their default value, false.
			AutoTxCheck = CB_AutoTxCheck.Checked;
			Comfirm = CB_Comfirm.Checked;
		}

		private void InitializeComponent()
		{
			this.L_説明 = new System.Windows.Forms.Label();
			this.CB_AutoTxCheck = new System.Windows.Forms.CheckBox();
			this.CB_Comfirm = new System.Windows.Forms.CheckBox();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// L_説明
			// 
			this.L_説明.AutoSize = true;
			this.L_説明.Location = new System.Drawing.Point(12, 15);
			this.L_説明.Name = "L_説明";
			this.L_説明.TabIndex = 0;
			// 
			// CB_AutoTxCheck
			// 
			this.CB_AutoTxCheck.AutoSize = true;
			this.CB_AutoTxCheck.Checked = true;
			this.CB_AutoTxCheck.Location = new System.Drawing.Point(15, 45);
			this.CB_AutoTxCheck.Name = "CB_AutoTxCheck";
			this.CB_AutoTxCheck.TabIndex = 1;
			this.CB_AutoTxCheck.Text = "印刷後に送信記録をセットし、印刷予約を解除する";
			this.CB_AutoTxCheck.UseVisualStyleBackColor = true;
			// 
			// CB_Comfirm
			// 
			this.CB_Comfirm.AutoSize = true;
			this.CB_Comfirm.Checked = true;
			this.CB_Comfirm.Location = new System.Drawing.Point(15, 70);
			this.CB_Comfirm.Name = "CB_Comfirm";
			this.CB_Comfirm.TabIndex = 2;
			this.CB_Comfirm.Text = "印刷前に確認する";
			this.CB_Comfirm.UseVisualStyleBackColor = true;
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(230, 100);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 3;
			this.B_OK.Text = "印刷";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// B_Cancel
			// 
			this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Cancel.Location = new System.Drawing.Point(315, 100);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(75, 25);
			this.B_Cancel.TabIndex = 4;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// C予約印刷
			// 
			this.AcceptButton = this.B_OK;
			this.CancelButton = this.B_Cancel;
			this.ClientSize = new System.Drawing.Size(402, 137);
			this.Controls.Add(this.B_Cancel);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.CB_Comfirm);
			this.Controls.Add(this.CB_AutoTxCheck);
			this.Controls.Add(this.L_説明);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "C予約印刷";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "予約印刷";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Label L_説明;
		private CheckBox CB_AutoTxCheck;
		private CheckBox CB_Comfirm;
		private Button B_OK;
		private Button B_Cancel;
	}
}
