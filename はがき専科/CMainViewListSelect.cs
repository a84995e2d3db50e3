/*
 * A dialog that edits which optional list columns are shown. The flags live in static fields
 * shared by the whole program. The constructor copies them into the check boxes, and only the OK
 * handler copies the boxes back. InitCheck is per dialog and is set only by OK, so the caller
 * reads it after the dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 一覧に表示する列の設定（SetupData.xml に保存する）
	/// </summary>
	public class CMainViewListSelect : Form
	{
		internal static bool PrintReqView = true;
		internal static bool GroupNView = true;
		internal static bool SenderNameView = true;
		internal static bool ZipCodeView = true;
		internal static bool Address2View = true;
		internal static bool CampanyView = true;
		internal static bool JointName1View = true;
		internal static bool JointName2View = true;
		/// <summary>
		/// True only when OK was pressed with the reset box checked; Cancel leaves it false.
		/// </summary>
		internal bool InitCheck;

		#region デザイン

		private System.ComponentModel.IContainer components = null;

		private Label L_表示項目;
		private CheckBox CB_印刷予約;
		private CheckBox CB_グループ;
		private CheckBox CB_差出人;
		private CheckBox CB_郵便番号;
		private CheckBox CB_住所2;
		private CheckBox CB_社名;
		private CheckBox CB_連名1;
		private CheckBox CB_連名2;
		private CheckBox CB_初期化;
		private Button B_OK;
		private Button B_Cancel;

		/// <summary>
		/// Disposes the designer container along with the form.
		/// </summary>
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
			this.L_表示項目 = new System.Windows.Forms.Label();
			this.CB_印刷予約 = new System.Windows.Forms.CheckBox();
			this.CB_グループ = new System.Windows.Forms.CheckBox();
			this.CB_差出人 = new System.Windows.Forms.CheckBox();
			this.CB_郵便番号 = new System.Windows.Forms.CheckBox();
			this.CB_住所2 = new System.Windows.Forms.CheckBox();
			this.CB_社名 = new System.Windows.Forms.CheckBox();
			this.CB_連名1 = new System.Windows.Forms.CheckBox();
			this.CB_連名2 = new System.Windows.Forms.CheckBox();
			this.CB_初期化 = new System.Windows.Forms.CheckBox();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// L_表示項目
			// 
			this.L_表示項目.AutoSize = true;
			this.L_表示項目.Location = new System.Drawing.Point(12, 12);
			this.L_表示項目.Name = "L_表示項目";
			this.L_表示項目.Text = "一覧に表示する項目";
			// 
			// CB_印刷予約
			// 
			this.CB_印刷予約.AutoSize = true;
			this.CB_印刷予約.Location = new System.Drawing.Point(14, 38);
			this.CB_印刷予約.Name = "CB_印刷予約";
			this.CB_印刷予約.TabIndex = 0;
			this.CB_印刷予約.Text = "印刷予約";
			this.CB_印刷予約.UseVisualStyleBackColor = true;
			// 
			// CB_グループ
			// 
			this.CB_グループ.AutoSize = true;
			this.CB_グループ.Location = new System.Drawing.Point(14, 64);
			this.CB_グループ.Name = "CB_グループ";
			this.CB_グループ.TabIndex = 1;
			this.CB_グループ.Text = "グループ";
			this.CB_グループ.UseVisualStyleBackColor = true;
			// 
			// CB_差出人
			// 
			this.CB_差出人.AutoSize = true;
			this.CB_差出人.Location = new System.Drawing.Point(14, 90);
			this.CB_差出人.Name = "CB_差出人";
			this.CB_差出人.TabIndex = 2;
			this.CB_差出人.Text = "差出人";
			this.CB_差出人.UseVisualStyleBackColor = true;
			// 
			// CB_郵便番号
			// 
			this.CB_郵便番号.AutoSize = true;
			this.CB_郵便番号.Location = new System.Drawing.Point(14, 116);
			this.CB_郵便番号.Name = "CB_郵便番号";
			this.CB_郵便番号.TabIndex = 3;
			this.CB_郵便番号.Text = "郵便番号";
			this.CB_郵便番号.UseVisualStyleBackColor = true;
			// 
			// CB_住所2
			// 
			this.CB_住所2.AutoSize = true;
			this.CB_住所2.Location = new System.Drawing.Point(14, 142);
			this.CB_住所2.Name = "CB_住所2";
			this.CB_住所2.TabIndex = 4;
			this.CB_住所2.Text = "住所2";
			this.CB_住所2.UseVisualStyleBackColor = true;
			// 
			// CB_社名
			// 
			this.CB_社名.AutoSize = true;
			this.CB_社名.Location = new System.Drawing.Point(14, 168);
			this.CB_社名.Name = "CB_社名";
			this.CB_社名.TabIndex = 5;
			this.CB_社名.Text = "社名";
			this.CB_社名.UseVisualStyleBackColor = true;
			// 
			// CB_連名1
			// 
			this.CB_連名1.AutoSize = true;
			this.CB_連名1.Location = new System.Drawing.Point(14, 194);
			this.CB_連名1.Name = "CB_連名1";
			this.CB_連名1.TabIndex = 6;
			this.CB_連名1.Text = "連名1";
			this.CB_連名1.UseVisualStyleBackColor = true;
			// 
			// CB_連名2
			// 
			this.CB_連名2.AutoSize = true;
			this.CB_連名2.Location = new System.Drawing.Point(14, 220);
			this.CB_連名2.Name = "CB_連名2";
			this.CB_連名2.TabIndex = 7;
			this.CB_連名2.Text = "連名2";
			this.CB_連名2.UseVisualStyleBackColor = true;
			// 
			// CB_初期化
			// 
			this.CB_初期化.AutoSize = true;
			this.CB_初期化.Location = new System.Drawing.Point(14, 258);
			this.CB_初期化.Name = "CB_初期化";
			this.CB_初期化.TabIndex = 8;
			this.CB_初期化.Text = "ウィンドウの大きさを初期状態に戻す";
			this.CB_初期化.UseVisualStyleBackColor = true;
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(250, 12);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(88, 29);
			this.B_OK.TabIndex = 9;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// B_Cancel
			// 
			this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Cancel.Location = new System.Drawing.Point(250, 48);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(88, 29);
			this.B_Cancel.TabIndex = 10;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// CMainViewListSelect
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.B_Cancel;
			this.ClientSize = new System.Drawing.Size(352, 290);
			this.ControlBox = false;
			this.Controls.Add(this.L_表示項目);
			this.Controls.Add(this.CB_印刷予約);
			this.Controls.Add(this.CB_グループ);
			this.Controls.Add(this.CB_差出人);
			this.Controls.Add(this.CB_郵便番号);
			this.Controls.Add(this.CB_住所2);
			this.Controls.Add(this.CB_社名);
			this.Controls.Add(this.CB_連名1);
			this.Controls.Add(this.CB_連名2);
			this.Controls.Add(this.CB_初期化);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.B_Cancel);
			this.Name = "CMainViewListSelect";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "表示設定";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public CMainViewListSelect()
		{
			InitializeComponent();
			// Boxes open with the current static values, so a cancelled dialog shows the same
			// values the next time it opens.
			CB_印刷予約.Checked = PrintReqView;
			CB_グループ.Checked = GroupNView;
			CB_差出人.Checked = SenderNameView;
			CB_郵便番号.Checked = ZipCodeView;
			CB_住所2.Checked = Address2View;
			CB_社名.Checked = CampanyView;
			CB_連名1.Checked = JointName1View;
			CB_連名2.Checked = JointName2View;
		}

		/// <summary>
		/// OK だけが設定を書き込む（キャンセルでは何も変わらない）。
		/// </summary>
		private void B_OK_Click( object sender, EventArgs e )
		{
			// B_OK carries DialogResult.OK, so the form closes right after this handler runs.
			PrintReqView = CB_印刷予約.Checked;
			GroupNView = CB_グループ.Checked;
			SenderNameView = CB_差出人.Checked;
			ZipCodeView = CB_郵便番号.Checked;
			Address2View = CB_住所2.Checked;
			CampanyView = CB_社名.Checked;
			JointName1View = CB_連名1.Checked;
			JointName2View = CB_連名2.Checked;
			InitCheck = CB_初期化.Checked;
		}
	}
}
