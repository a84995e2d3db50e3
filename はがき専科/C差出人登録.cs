/*
 * A modal dialog for editing one sender. The constructor copies each field of the given
 * CSenderData into a text box, and the parameterless constructor starts from an empty CSenderData.
 * On OK, a new CSenderData is built from the boxes and the dialog closes with OK. Cancel closes
 * the dialog without assigning SenderData.
 */
using System;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 差出人の登録・編集・コピー
	/// </summary>
	public class C差出人登録 : Form
	{
		#region デザイン

		private System.ComponentModel.IContainer components = null;

		private Label L_名称;
		private Label L_氏名;
		private Label L_郵便番号;
		private Label L_住所1;
		private Label L_住所2;
		private Label L_連名;
		private Label L_その他;
		private TextBox TB_名称;
		private TextBox TB_氏名;
		private TextBox TB_郵便番号;
		private TextBox TB_住所1;
		private TextBox TB_住所2;
		private TextBox TB_連名;
		private TextBox TB_その他;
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
			this.L_名称 = new System.Windows.Forms.Label();
			this.L_氏名 = new System.Windows.Forms.Label();
			this.L_郵便番号 = new System.Windows.Forms.Label();
			this.L_住所1 = new System.Windows.Forms.Label();
			this.L_住所2 = new System.Windows.Forms.Label();
			this.L_連名 = new System.Windows.Forms.Label();
			this.L_その他 = new System.Windows.Forms.Label();
			this.TB_名称 = new System.Windows.Forms.TextBox();
			this.TB_氏名 = new System.Windows.Forms.TextBox();
			this.TB_郵便番号 = new System.Windows.Forms.TextBox();
			this.TB_住所1 = new System.Windows.Forms.TextBox();
			this.TB_住所2 = new System.Windows.Forms.TextBox();
			this.TB_連名 = new System.Windows.Forms.TextBox();
			this.TB_その他 = new System.Windows.Forms.TextBox();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// L_名称
			// 
			this.L_名称.AutoSize = true;
			this.L_名称.Location = new System.Drawing.Point(12, 15);
			this.L_名称.Name = "L_名称";
			this.L_名称.Text = "名称";
			// 
			// L_氏名
			// 
			this.L_氏名.AutoSize = true;
			this.L_氏名.Location = new System.Drawing.Point(12, 45);
			this.L_氏名.Name = "L_氏名";
			this.L_氏名.Text = "氏名";
			// 
			// L_郵便番号
			// 
			this.L_郵便番号.AutoSize = true;
			this.L_郵便番号.Location = new System.Drawing.Point(12, 75);
			this.L_郵便番号.Name = "L_郵便番号";
			this.L_郵便番号.Text = "郵便番号";
			// 
			// L_住所1
			// 
			this.L_住所1.AutoSize = true;
			this.L_住所1.Location = new System.Drawing.Point(12, 105);
			this.L_住所1.Name = "L_住所1";
			this.L_住所1.Text = "住所1";
			// 
			// L_住所2
			// 
			this.L_住所2.AutoSize = true;
			this.L_住所2.Location = new System.Drawing.Point(12, 135);
			this.L_住所2.Name = "L_住所2";
			this.L_住所2.Text = "住所2";
			// 
			// L_連名
			// 
			this.L_連名.AutoSize = true;
			this.L_連名.Location = new System.Drawing.Point(12, 165);
			this.L_連名.Name = "L_連名";
			this.L_連名.Text = "連名";
			// 
			// L_その他
			// 
			this.L_その他.AutoSize = true;
			this.L_その他.Location = new System.Drawing.Point(12, 195);
			this.L_その他.Name = "L_その他";
			this.L_その他.Text = "その他";
			// 
			// TB_名称
			// 
			this.TB_名称.Location = new System.Drawing.Point(90, 12);
			this.TB_名称.Name = "TB_名称";
			this.TB_名称.Size = new System.Drawing.Size(200, 23);
			this.TB_名称.TabIndex = 0;
			// 
			// TB_氏名
			// 
			this.TB_氏名.Location = new System.Drawing.Point(90, 42);
			this.TB_氏名.Name = "TB_氏名";
			this.TB_氏名.Size = new System.Drawing.Size(200, 23);
			this.TB_氏名.TabIndex = 1;
			// 
			// TB_郵便番号
			// 
			this.TB_郵便番号.Location = new System.Drawing.Point(90, 72);
			this.TB_郵便番号.Name = "TB_郵便番号";
			this.TB_郵便番号.Size = new System.Drawing.Size(100, 23);
			this.TB_郵便番号.TabIndex = 2;
			// 
			// TB_住所1
			// 
			this.TB_住所1.Location = new System.Drawing.Point(90, 102);
			this.TB_住所1.Name = "TB_住所1";
			this.TB_住所1.Size = new System.Drawing.Size(360, 23);
			this.TB_住所1.TabIndex = 3;
			// 
			// TB_住所2
			// 
			this.TB_住所2.Location = new System.Drawing.Point(90, 132);
			this.TB_住所2.Name = "TB_住所2";
			this.TB_住所2.Size = new System.Drawing.Size(360, 23);
			this.TB_住所2.TabIndex = 4;
			// 
			// TB_連名
			// 
			this.TB_連名.Location = new System.Drawing.Point(90, 162);
			this.TB_連名.Name = "TB_連名";
			this.TB_連名.Size = new System.Drawing.Size(200, 23);
			this.TB_連名.TabIndex = 5;
			// 
			// TB_その他
			// 
			this.TB_その他.Location = new System.Drawing.Point(90, 192);
			this.TB_その他.Name = "TB_その他";
			this.TB_その他.Size = new System.Drawing.Size(360, 23);
			this.TB_その他.TabIndex = 6;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(470, 12);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(88, 29);
			this.B_OK.TabIndex = 7;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// B_Cancel
			// 
			this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Cancel.Location = new System.Drawing.Point(470, 48);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(88, 29);
			this.B_Cancel.TabIndex = 8;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// C差出人登録
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.B_Cancel;
			this.ClientSize = new System.Drawing.Size(572, 230);
			this.ControlBox = false;
			this.Controls.Add(this.L_名称);
			this.Controls.Add(this.L_氏名);
			this.Controls.Add(this.L_郵便番号);
			this.Controls.Add(this.L_住所1);
			this.Controls.Add(this.L_住所2);
			this.Controls.Add(this.L_連名);
			this.Controls.Add(this.L_その他);
			this.Controls.Add(this.TB_名称);
			this.Controls.Add(this.TB_氏名);
			this.Controls.Add(this.TB_郵便番号);
			this.Controls.Add(this.TB_住所1);
			this.Controls.Add(this.TB_住所2);
			this.Controls.Add(this.TB_連名);
			this.Controls.Add(this.TB_その他);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.B_Cancel);
			this.Name = "C差出人登録";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "差出人登録";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// OK で作られる結果。元の差出人とは別のオブジェクトなので、キャンセルしても元は変わらない。
		/// 新規とコピーの ID は C差出人一覧 が付ける。
		/// </summary>
		internal CSenderData SenderData;
		// 編集・コピー元（新規は空の差出人）
		private readonly CSenderData SourceData;

		public C差出人登録() : this( new CSenderData() )
		{
		}

		public C差出人登録( CSenderData Data )
		{
			InitializeComponent();
			SourceData = Data;
			TB_名称.Text = Data.Label;
			TB_氏名.Text = Data.Name;
			TB_郵便番号.Text = Data.ZipCode;
			TB_住所1.Text = Data.Address1;
			TB_住所2.Text = Data.Address2;
			TB_連名.Text = Data.JointName1;
			TB_その他.Text = Data.Other;
		}

		private void B_OK_Click( object sender, EventArgs e )
		{
			// 宛先は名称で差出人を引くので、名称は空にできない
			if( TB_名称.Text.Trim() == "" )
			{
				MessageBox.Show( "名称を入力してください。" );
				// Returning before DialogResult is set keeps the dialog open, because B_OK, unlike
				// B_Cancel, has no DialogResult of its own.
				return;
			}
			// The ID comes from SourceData, so an edited sender keeps its ID.
			SenderData = new CSenderData
			{
				ID = SourceData.ID, Label = TB_名称.Text, Name = TB_氏名.Text, ZipCode = TB_郵便番号.Text,
				Address1 = TB_住所1.Text, Address2 = TB_住所2.Text, JointName1 = TB_連名.Text, Other = TB_その他.Text
			};
			// Setting DialogResult is what closes the modal dialog with OK.
			this.DialogResult = DialogResult.OK;
		}
	}
}
