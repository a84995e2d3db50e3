/*
 * Three radio buttons choose which kind of deleted data to restore. On OK, the matching restore
 * dialog opens modally, owned by MainForm, and this dialog then closes with OK.
 */
using System;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 削除済みデータの復元：宛先・差出人・裏面のどれを復元するかを選び、その復元画面を開く。
	/// </summary>
	public class C復元選択 : Form
	{
		#region デザイン

		private System.ComponentModel.IContainer components = null;

		private RadioButton RB_宛先;
		private RadioButton RB_差出人;
		private RadioButton RB_裏面;
		private Button B_OK;
		private Button B_Cancel;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.RB_宛先 = new System.Windows.Forms.RadioButton();
			this.RB_差出人 = new System.Windows.Forms.RadioButton();
			this.RB_裏面 = new System.Windows.Forms.RadioButton();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// RB_宛先
			// 
			this.RB_宛先.AutoSize = true;
			this.RB_宛先.Checked = true;
			this.RB_宛先.Location = new System.Drawing.Point(14, 14);
			this.RB_宛先.Name = "RB_宛先";
			this.RB_宛先.TabIndex = 0;
			this.RB_宛先.TabStop = true;
			this.RB_宛先.Text = "宛先";
			this.RB_宛先.UseVisualStyleBackColor = true;
			// 
			// RB_差出人
			// 
			this.RB_差出人.AutoSize = true;
			this.RB_差出人.Location = new System.Drawing.Point(14, 42);
			this.RB_差出人.Name = "RB_差出人";
			this.RB_差出人.TabIndex = 1;
			this.RB_差出人.Text = "差出人";
			this.RB_差出人.UseVisualStyleBackColor = true;
			// 
			// RB_裏面
			// 
			this.RB_裏面.AutoSize = true;
			this.RB_裏面.Location = new System.Drawing.Point(14, 70);
			this.RB_裏面.Name = "RB_裏面";
			this.RB_裏面.TabIndex = 2;
			this.RB_裏面.Text = "裏面デザイン";
			this.RB_裏面.UseVisualStyleBackColor = true;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(150, 12);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(88, 29);
			this.B_OK.TabIndex = 3;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// B_Cancel
			// 
			this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Cancel.Location = new System.Drawing.Point(150, 48);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(88, 29);
			this.B_Cancel.TabIndex = 4;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// C復元選択
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.B_Cancel;
			this.ClientSize = new System.Drawing.Size(252, 100);
			this.ControlBox = false;
			this.Controls.Add(this.RB_宛先);
			this.Controls.Add(this.RB_差出人);
			this.Controls.Add(this.RB_裏面);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.B_Cancel);
			this.Name = "C復元選択";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "削除済みデータの復元";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private readonly CMainForm MainForm;

		public C復元選択( CMainForm _MainForm )
		{
			InitializeComponent();
			MainForm = _MainForm;
		}

		/// <summary>
		/// 選んだ復元画面を閉じるまで開き、OK を返して一覧を読み直させる。
		/// </summary>
		private void B_OK_Click( object sender, EventArgs e )
		{
			// RB_裏面 is the fallback, so the last branch also runs whenever neither of the first
			// two buttons is checked.
			Form Dlg;
			if( RB_宛先.Checked ) Dlg = new C宛先復元();
			else if( RB_差出人.Checked ) Dlg = new C差出人復元();
			else Dlg = new C裏面復元();
			using( Dlg )
			{
				Dlg.ShowDialog( MainForm );
			}
			// OK is returned however the inner dialog was closed.
			this.DialogResult = DialogResult.OK;
		}
	}
}
