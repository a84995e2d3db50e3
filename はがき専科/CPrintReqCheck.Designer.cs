using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DllPicture;
using DllShare;


namespace はがき専科
{
	partial class CPrintReqCheck : System.Windows.Forms.Form 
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
			this.B_すぐに印刷 = new System.Windows.Forms.Button();
			this.B_印刷予約 = new System.Windows.Forms.Button();
			this.B_印刷しない = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.label1.Location = new System.Drawing.Point(79, 11);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(226, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "年賀状がまだ印刷されていません。\r\n年賀状を印刷しますか？";
			// 
			// B_すぐに印刷
			// 
			this.B_すぐに印刷.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_すぐに印刷.Location = new System.Drawing.Point(14, 66);
			this.B_すぐに印刷.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.B_すぐに印刷.Name = "B_すぐに印刷";
			this.B_すぐに印刷.Size = new System.Drawing.Size(126, 29);
			this.B_すぐに印刷.TabIndex = 1;
			this.B_すぐに印刷.Text = "すぐに印刷する";
			this.B_すぐに印刷.UseVisualStyleBackColor = true;
			// 
			// B_印刷予約
			// 
			this.B_印刷予約.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.B_印刷予約.Location = new System.Drawing.Point(147, 66);
			this.B_印刷予約.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.B_印刷予約.Name = "B_印刷予約";
			this.B_印刷予約.Size = new System.Drawing.Size(125, 29);
			this.B_印刷予約.TabIndex = 2;
			this.B_印刷予約.Text = "印刷予約する";
			this.B_印刷予約.UseVisualStyleBackColor = true;
			// 
			// B_印刷しない
			// 
			this.B_印刷しない.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_印刷しない.Location = new System.Drawing.Point(279, 66);
			this.B_印刷しない.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.B_印刷しない.Name = "B_印刷しない";
			this.B_印刷しない.Size = new System.Drawing.Size(125, 29);
			this.B_印刷しない.TabIndex = 3;
			this.B_印刷しない.Text = "印刷しない";
			this.B_印刷しない.UseVisualStyleBackColor = true;
			// 
			// CPrintReqCheck
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(419, 104);
			this.ControlBox = false;
			this.Controls.Add(this.B_印刷しない);
			this.Controls.Add(this.B_印刷予約);
			this.Controls.Add(this.B_すぐに印刷);
			this.Controls.Add(this.label1);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "CPrintReqCheck";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "印刷要求チェック";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Label label1;
		private Button B_すぐに印刷;
		private Button B_印刷予約;
		private Button B_印刷しない;

		#endregion

	}
}
