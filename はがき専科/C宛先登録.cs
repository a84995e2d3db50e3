/*
 * Registers, edits or copies a recipient. The constructor fills the controls from the given
 * record. It builds the sender list from a blank entry, the active sender labels, and the record's
 * own label if that is missing. On OK, an empty name keeps the dialog open. Otherwise a new
 * CPersonData is built from the controls, keeping the source's ID and record list.
 */
using System;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 宛先の登録・編集・コピー
	/// </summary>
	public class C宛先登録 : Form
	{
		#region デザイン

		private System.ComponentModel.IContainer components = null;

		private Label L_氏名;
		private Label L_グループ;
		private Label L_差出人;
		private Label L_郵便番号;
		private Label L_住所1;
		private Label L_住所2;
		private Label L_社名;
		private Label L_連名1;
		private Label L_連名2;
		private TextBox TB_氏名;
		private TextBox TB_グループ;
		private ComboBox CB_差出人;
		private TextBox TB_郵便番号;
		private TextBox TB_住所1;
		private TextBox TB_住所2;
		private TextBox TB_社名;
		private TextBox TB_連名1;
		private TextBox TB_連名2;
		private CheckBox CB_印刷予約;
		private CheckBox CB_送信不要;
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
			this.L_氏名 = new System.Windows.Forms.Label();
			this.L_グループ = new System.Windows.Forms.Label();
			this.L_差出人 = new System.Windows.Forms.Label();
			this.L_郵便番号 = new System.Windows.Forms.Label();
			this.L_住所1 = new System.Windows.Forms.Label();
			this.L_住所2 = new System.Windows.Forms.Label();
			this.L_社名 = new System.Windows.Forms.Label();
			this.L_連名1 = new System.Windows.Forms.Label();
			this.L_連名2 = new System.Windows.Forms.Label();
			this.TB_氏名 = new System.Windows.Forms.TextBox();
			this.TB_グループ = new System.Windows.Forms.TextBox();
			this.CB_差出人 = new System.Windows.Forms.ComboBox();
			this.TB_郵便番号 = new System.Windows.Forms.TextBox();
			this.TB_住所1 = new System.Windows.Forms.TextBox();
			this.TB_住所2 = new System.Windows.Forms.TextBox();
			this.TB_社名 = new System.Windows.Forms.TextBox();
			this.TB_連名1 = new System.Windows.Forms.TextBox();
			this.TB_連名2 = new System.Windows.Forms.TextBox();
			this.CB_印刷予約 = new System.Windows.Forms.CheckBox();
			this.CB_送信不要 = new System.Windows.Forms.CheckBox();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// L_氏名
			// 
			this.L_氏名.AutoSize = true;
			this.L_氏名.Location = new System.Drawing.Point(12, 15);
			this.L_氏名.Name = "L_氏名";
			this.L_氏名.Text = "氏名";
			// 
			// L_グループ
			// 
			this.L_グループ.AutoSize = true;
			this.L_グループ.Location = new System.Drawing.Point(12, 45);
			this.L_グループ.Name = "L_グループ";
			this.L_グループ.Text = "グループ";
			// 
			// L_差出人
			// 
			this.L_差出人.AutoSize = true;
			this.L_差出人.Location = new System.Drawing.Point(12, 75);
			this.L_差出人.Name = "L_差出人";
			this.L_差出人.Text = "差出人";
			// 
			// L_郵便番号
			// 
			this.L_郵便番号.AutoSize = true;
			this.L_郵便番号.Location = new System.Drawing.Point(12, 105);
			this.L_郵便番号.Name = "L_郵便番号";
			this.L_郵便番号.Text = "郵便番号";
			// 
			// L_住所1
			// 
			this.L_住所1.AutoSize = true;
			this.L_住所1.Location = new System.Drawing.Point(12, 135);
			this.L_住所1.Name = "L_住所1";
			this.L_住所1.Text = "住所1";
			// 
			// L_住所2
			// 
			this.L_住所2.AutoSize = true;
			this.L_住所2.Location = new System.Drawing.Point(12, 165);
			this.L_住所2.Name = "L_住所2";
			this.L_住所2.Text = "住所2";
			// 
			// L_社名
			// 
			this.L_社名.AutoSize = true;
			this.L_社名.Location = new System.Drawing.Point(12, 195);
			this.L_社名.Name = "L_社名";
			this.L_社名.Text = "社名";
			// 
			// L_連名1
			// 
			this.L_連名1.AutoSize = true;
			this.L_連名1.Location = new System.Drawing.Point(12, 225);
			this.L_連名1.Name = "L_連名1";
			this.L_連名1.Text = "連名1";
			// 
			// L_連名2
			// 
			this.L_連名2.AutoSize = true;
			this.L_連名2.Location = new System.Drawing.Point(12, 255);
			this.L_連名2.Name = "L_連名2";
			this.L_連名2.Text = "連名2";
			// 
			// TB_氏名
			// 
			this.TB_氏名.Location = new System.Drawing.Point(90, 12);
			this.TB_氏名.Name = "TB_氏名";
			this.TB_氏名.Size = new System.Drawing.Size(200, 23);
			this.TB_氏名.TabIndex = 0;
			// 
			// TB_グループ
			// 
			this.TB_グループ.Location = new System.Drawing.Point(90, 42);
			this.TB_グループ.Name = "TB_グループ";
			this.TB_グループ.Size = new System.Drawing.Size(200, 23);
			this.TB_グループ.TabIndex = 1;
			// 
			// CB_差出人
			// 
			this.CB_差出人.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_差出人.Location = new System.Drawing.Point(90, 72);
			this.CB_差出人.Name = "CB_差出人";
			this.CB_差出人.Size = new System.Drawing.Size(200, 23);
			this.CB_差出人.TabIndex = 2;
			// 
			// TB_郵便番号
			// 
			this.TB_郵便番号.Location = new System.Drawing.Point(90, 102);
			this.TB_郵便番号.Name = "TB_郵便番号";
			this.TB_郵便番号.Size = new System.Drawing.Size(100, 23);
			this.TB_郵便番号.TabIndex = 3;
			// 
			// TB_住所1
			// 
			this.TB_住所1.Location = new System.Drawing.Point(90, 132);
			this.TB_住所1.Name = "TB_住所1";
			this.TB_住所1.Size = new System.Drawing.Size(360, 23);
			this.TB_住所1.TabIndex = 4;
			// 
			// TB_住所2
			// 
			this.TB_住所2.Location = new System.Drawing.Point(90, 162);
			this.TB_住所2.Name = "TB_住所2";
			this.TB_住所2.Size = new System.Drawing.Size(360, 23);
			this.TB_住所2.TabIndex = 5;
			// 
			// TB_社名
			// 
			this.TB_社名.Location = new System.Drawing.Point(90, 192);
			this.TB_社名.Name = "TB_社名";
			this.TB_社名.Size = new System.Drawing.Size(360, 23);
			this.TB_社名.TabIndex = 6;
			// 
			// TB_連名1
			// 
			this.TB_連名1.Location = new System.Drawing.Point(90, 222);
			this.TB_連名1.Name = "TB_連名1";
			this.TB_連名1.Size = new System.Drawing.Size(200, 23);
			this.TB_連名1.TabIndex = 7;
			// 
			// TB_連名2
			// 
			this.TB_連名2.Location = new System.Drawing.Point(90, 252);
			this.TB_連名2.Name = "TB_連名2";
			this.TB_連名2.Size = new System.Drawing.Size(200, 23);
			this.TB_連名2.TabIndex = 8;
			// 
			// CB_印刷予約
			// 
			this.CB_印刷予約.AutoSize = true;
			this.CB_印刷予約.Location = new System.Drawing.Point(90, 285);
			this.CB_印刷予約.Name = "CB_印刷予約";
			this.CB_印刷予約.TabIndex = 9;
			this.CB_印刷予約.Text = "印刷予約";
			this.CB_印刷予約.UseVisualStyleBackColor = true;
			// 
			// CB_送信不要
			// 
			this.CB_送信不要.AutoSize = true;
			this.CB_送信不要.Location = new System.Drawing.Point(200, 285);
			this.CB_送信不要.Name = "CB_送信不要";
			this.CB_送信不要.TabIndex = 10;
			this.CB_送信不要.Text = "送信不要";
			this.CB_送信不要.UseVisualStyleBackColor = true;
			// 
			// B_OK
			// 
			this.B_OK.Location = new System.Drawing.Point(470, 12);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(88, 29);
			this.B_OK.TabIndex = 11;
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
			this.B_Cancel.TabIndex = 12;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// C宛先登録
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.B_Cancel;
			this.ClientSize = new System.Drawing.Size(572, 320);
			this.ControlBox = false;
			this.Controls.Add(this.L_氏名);
			this.Controls.Add(this.L_グループ);
			this.Controls.Add(this.L_差出人);
			this.Controls.Add(this.L_郵便番号);
			this.Controls.Add(this.L_住所1);
			this.Controls.Add(this.L_住所2);
			this.Controls.Add(this.L_社名);
			this.Controls.Add(this.L_連名1);
			this.Controls.Add(this.L_連名2);
			this.Controls.Add(this.TB_氏名);
			this.Controls.Add(this.TB_グループ);
			this.Controls.Add(this.CB_差出人);
			this.Controls.Add(this.TB_郵便番号);
			this.Controls.Add(this.TB_住所1);
			this.Controls.Add(this.TB_住所2);
			this.Controls.Add(this.TB_社名);
			this.Controls.Add(this.TB_連名1);
			this.Controls.Add(this.TB_連名2);
			this.Controls.Add(this.CB_印刷予約);
			this.Controls.Add(this.CB_送信不要);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.B_Cancel);
			this.Name = "C宛先登録";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "宛先登録";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// OK で作られる結果。元の宛先とは別のオブジェクトなので、キャンセルしても元は変わらない。
		/// </summary>
		internal CPersonData PersonData;
		// 編集・コピー元（新規は空の宛先）。ID と送受信記録はここから引き継ぐ。
		private readonly CPersonData SourceData;

		/// <summary>
		/// Index 0 is the blank entry, so index 1 is the first active sender.
		/// </summary>
		public C宛先登録( CSenderData_SQLite SenderData_DB ) : this( new CPersonData(), SenderData_DB )
		{
			// 新規は最初の差出人を選んでおく
			if( CB_差出人.Items.Count > 1 ) CB_差出人.SelectedIndex = 1;
		}

		public C宛先登録( CPersonData Data, CSenderData_SQLite SenderData_DB )
		{
			InitializeComponent();
			SourceData = Data;
			CB_差出人.Items.Add( "" );
			foreach( CSenderData Sender in SenderData_DB.Reads() ) CB_差出人.Items.Add( Sender.Label );
			// 削除された差出人のラベルも、黙って失われないように選べるようにする
			if( !CB_差出人.Items.Contains( Data.SenderName ) ) CB_差出人.Items.Add( Data.SenderName );
			// SelectedItem uses the label itself, so an empty label selects the blank entry.
			CB_差出人.SelectedItem = Data.SenderName;
			TB_氏名.Text = Data.Name;
			TB_グループ.Text = Data.Group;
			TB_郵便番号.Text = Data.ZipCode;
			TB_住所1.Text = Data.Address1;
			TB_住所2.Text = Data.Address2;
			TB_社名.Text = Data.Campany;
			TB_連名1.Text = Data.JointName1;
			TB_連名2.Text = Data.JointName2;
			CB_印刷予約.Checked = Data.PrintReq;
			CB_送信不要.Checked = Data.Unnecessary;
		}

		private void B_OK_Click( object sender, EventArgs e )
		{
			// B_OK has no DialogResult, so returning here leaves the dialog open.
			if( TB_氏名.Text.Trim() == "" )
			{
				MessageBox.Show( "氏名を入力してください。" );
				return;
			}
			// TRCheckDataList is assigned by reference, so the new record and SourceData share one
			// list object. The name is kept exactly as typed, without trimming.
			PersonData = new CPersonData
			{
				ID = SourceData.ID, TRCheckDataList = SourceData.TRCheckDataList, Name = TB_氏名.Text, Group = TB_グループ.Text,
				SenderName = (string)CB_差出人.SelectedItem, ZipCode = TB_郵便番号.Text, Address1 = TB_住所1.Text, Address2 = TB_住所2.Text,
				Campany = TB_社名.Text, JointName1 = TB_連名1.Text, JointName2 = TB_連名2.Text, PrintReq = CB_印刷予約.Checked, Unnecessary = CB_送信不要.Checked
			};
			// Setting DialogResult closes the modal dialog and reports OK to ShowDialog.
			this.DialogResult = DialogResult.OK;
		}
	}
}
