/*
 * A settings dialog that copies the static settings on CMainForm into its controls in the
 * constructor and writes them back in the OK handler. Cancel leaves them unchanged. Both font
 * combo boxes list the name of every installed font family. The card mode is an integer: 0, 1 or 2
 * selects one of three radio buttons. Changing the data folder is handed off to a separate dialog.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 設定（CBackup が SetupData.xml に保存する値）。OK で CMainForm に戻す。
	/// </summary>
	public class C設定 : Form
	{
		public C設定()
		{
			InitializeComponent();
			object[] Fonts = FontFamily.Families.Select( F => (object)F.Name ).ToArray();
			CB_共通フォント.Items.AddRange( Fonts );
			CB_郵便番号フォント.Items.AddRange( Fonts );
			RB_年賀.Checked = CMainForm.Mode == 0;
			RB_喪中.Checked = CMainForm.Mode == 1;
			RB_一般.Checked = CMainForm.Mode == 2;
			CB_共通フォント.Text = CMainForm.CommonFontName;
			CB_郵便番号フォント固定.Checked = CMainForm.PostalCodeFix;
			CB_郵便番号フォント.Text = CMainForm.PostalCodeFontName;
			// Setting Value outside the Minimum/Maximum set in InitializeComponent throws
			// ArgumentOutOfRangeException.
			NUD_宛先横.Value = CMainForm.AddresseePostalCodePrintPosition.Width;
			NUD_宛先縦.Value = CMainForm.AddresseePostalCodePrintPosition.Height;
			NUD_差出人横.Value = CMainForm.SenderPostalCodePrintPosition.Width;
			NUD_差出人縦.Value = CMainForm.SenderPostalCodePrintPosition.Height;
			CB_自動縦書き変換.Checked = CMainForm.AutoVieticalChange;
		}

		/// <summary>
		/// This runs before the form closes, because B_OK's DialogResult is OK. There is no
		/// validation, so every value is written back as it stands.
		/// </summary>
		private void B_OK_Click( object sender, System.EventArgs e )
		{
			// If neither 喪中 nor 一般 is checked, the mode is 0.
			CMainForm.Mode = RB_喪中.Checked ? 1 : RB_一般.Checked ? 2 : 0;
			CMainForm.CommonFontName = CB_共通フォント.Text;
			CMainForm.PostalCodeFix = CB_郵便番号フォント固定.Checked;
			CMainForm.PostalCodeFontName = CB_郵便番号フォント.Text;
			CMainForm.AddresseePostalCodePrintPosition = new Size( (int)NUD_宛先横.Value, (int)NUD_宛先縦.Value );
			CMainForm.SenderPostalCodePrintPosition = new Size( (int)NUD_差出人横.Value, (int)NUD_差出人縦.Value );
			CMainForm.AutoVieticalChange = CB_自動縦書き変換.Checked;
		}

		private void B_データ保存場所_Click( object sender, System.EventArgs e )
		{
			// 保存場所の変更は次回の起動時に行われる（CMainForm_Load）
			using( var Dlg = new CDataSaveDirSetDlg() )
			{
				// The dialog is shown without an owner.
				Dlg.ShowDialog();
			}
		}

		private void InitializeComponent()
		{
			this.GB_モード = new System.Windows.Forms.GroupBox();
			this.RB_年賀 = new System.Windows.Forms.RadioButton();
			this.RB_喪中 = new System.Windows.Forms.RadioButton();
			this.RB_一般 = new System.Windows.Forms.RadioButton();
			this.L_共通フォント = new System.Windows.Forms.Label();
			this.CB_共通フォント = new System.Windows.Forms.ComboBox();
			this.CB_郵便番号フォント固定 = new System.Windows.Forms.CheckBox();
			this.CB_郵便番号フォント = new System.Windows.Forms.ComboBox();
			this.L_宛先郵便番号位置 = new System.Windows.Forms.Label();
			this.NUD_宛先横 = new System.Windows.Forms.NumericUpDown();
			this.NUD_宛先縦 = new System.Windows.Forms.NumericUpDown();
			this.L_差出人郵便番号位置 = new System.Windows.Forms.Label();
			this.NUD_差出人横 = new System.Windows.Forms.NumericUpDown();
			this.NUD_差出人縦 = new System.Windows.Forms.NumericUpDown();
			this.CB_自動縦書き変換 = new System.Windows.Forms.CheckBox();
			this.B_データ保存場所 = new System.Windows.Forms.Button();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.GB_モード.SuspendLayout();
			this.SuspendLayout();
			// 
			// GB_モード
			// 
			this.GB_モード.Controls.Add(this.RB_年賀);
			this.GB_モード.Controls.Add(this.RB_喪中);
			this.GB_モード.Controls.Add(this.RB_一般);
			this.GB_モード.Location = new System.Drawing.Point(12, 8);
			this.GB_モード.Name = "GB_モード";
			this.GB_モード.Size = new System.Drawing.Size(330, 50);
			this.GB_モード.TabIndex = 0;
			this.GB_モード.TabStop = false;
			this.GB_モード.Text = "はがきモード";
			// 
			// RB_年賀
			// 
			this.RB_年賀.AutoSize = true;
			this.RB_年賀.Location = new System.Drawing.Point(12, 20);
			this.RB_年賀.Name = "RB_年賀";
			this.RB_年賀.TabIndex = 0;
			this.RB_年賀.Text = "年賀はがき";
			// 
			// RB_喪中
			// 
			this.RB_喪中.AutoSize = true;
			this.RB_喪中.Location = new System.Drawing.Point(117, 20);
			this.RB_喪中.Name = "RB_喪中";
			this.RB_喪中.TabIndex = 1;
			this.RB_喪中.Text = "喪中はがき";
			// 
			// RB_一般
			// 
			this.RB_一般.AutoSize = true;
			this.RB_一般.Location = new System.Drawing.Point(222, 20);
			this.RB_一般.Name = "RB_一般";
			this.RB_一般.TabIndex = 2;
			this.RB_一般.Text = "一般はがき";
			// 
			// L_共通フォント
			// 
			this.L_共通フォント.AutoSize = true;
			this.L_共通フォント.Location = new System.Drawing.Point(12, 72);
			this.L_共通フォント.Name = "L_共通フォント";
			this.L_共通フォント.TabIndex = 1;
			this.L_共通フォント.Text = "宛名のフォント";
			// 
			// CB_共通フォント
			// 
			this.CB_共通フォント.Location = new System.Drawing.Point(150, 68);
			this.CB_共通フォント.Name = "CB_共通フォント";
			this.CB_共通フォント.Size = new System.Drawing.Size(192, 23);
			this.CB_共通フォント.TabIndex = 2;
			// 
			// CB_郵便番号フォント固定
			// 
			this.CB_郵便番号フォント固定.AutoSize = true;
			this.CB_郵便番号フォント固定.Location = new System.Drawing.Point(12, 102);
			this.CB_郵便番号フォント固定.Name = "CB_郵便番号フォント固定";
			this.CB_郵便番号フォント固定.TabIndex = 3;
			this.CB_郵便番号フォント固定.Text = "郵便番号のフォント";
			this.CB_郵便番号フォント固定.UseVisualStyleBackColor = true;
			// 
			// CB_郵便番号フォント
			// 
			this.CB_郵便番号フォント.Location = new System.Drawing.Point(150, 100);
			this.CB_郵便番号フォント.Name = "CB_郵便番号フォント";
			this.CB_郵便番号フォント.Size = new System.Drawing.Size(192, 23);
			this.CB_郵便番号フォント.TabIndex = 4;
			// 
			// L_宛先郵便番号位置
			// 
			this.L_宛先郵便番号位置.AutoSize = true;
			this.L_宛先郵便番号位置.Location = new System.Drawing.Point(12, 138);
			this.L_宛先郵便番号位置.Name = "L_宛先郵便番号位置";
			this.L_宛先郵便番号位置.TabIndex = 5;
			this.L_宛先郵便番号位置.Text = "宛先郵便番号の位置 横・縦";
			// 
			// NUD_宛先横
			// 
			this.NUD_宛先横.Location = new System.Drawing.Point(200, 135);
			this.NUD_宛先横.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.NUD_宛先横.Name = "NUD_宛先横";
			this.NUD_宛先横.Size = new System.Drawing.Size(65, 23);
			this.NUD_宛先横.TabIndex = 6;
			// 
			// NUD_宛先縦
			// 
			this.NUD_宛先縦.Location = new System.Drawing.Point(277, 135);
			this.NUD_宛先縦.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.NUD_宛先縦.Name = "NUD_宛先縦";
			this.NUD_宛先縦.Size = new System.Drawing.Size(65, 23);
			this.NUD_宛先縦.TabIndex = 7;
			// 
			// L_差出人郵便番号位置
			// 
			this.L_差出人郵便番号位置.AutoSize = true;
			this.L_差出人郵便番号位置.Location = new System.Drawing.Point(12, 168);
			this.L_差出人郵便番号位置.Name = "L_差出人郵便番号位置";
			this.L_差出人郵便番号位置.TabIndex = 8;
			this.L_差出人郵便番号位置.Text = "差出人郵便番号の位置 横・縦\r\n（0.1 mm 単位、右・下が＋）";
			// 
			// NUD_差出人横
			// 
			this.NUD_差出人横.Location = new System.Drawing.Point(200, 165);
			this.NUD_差出人横.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.NUD_差出人横.Name = "NUD_差出人横";
			this.NUD_差出人横.Size = new System.Drawing.Size(65, 23);
			this.NUD_差出人横.TabIndex = 9;
			// 
			// NUD_差出人縦
			// 
			this.NUD_差出人縦.Location = new System.Drawing.Point(277, 165);
			this.NUD_差出人縦.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.NUD_差出人縦.Name = "NUD_差出人縦";
			this.NUD_差出人縦.Size = new System.Drawing.Size(65, 23);
			this.NUD_差出人縦.TabIndex = 10;
			// 
			// CB_自動縦書き変換
			// 
			this.CB_自動縦書き変換.AutoSize = true;
			this.CB_自動縦書き変換.Location = new System.Drawing.Point(12, 210);
			this.CB_自動縦書き変換.Name = "CB_自動縦書き変換";
			this.CB_自動縦書き変換.TabIndex = 11;
			this.CB_自動縦書き変換.Text = "住所の数字とハイフンを縦書きに変換する";
			this.CB_自動縦書き変換.UseVisualStyleBackColor = true;
			// 
			// B_データ保存場所
			// 
			this.B_データ保存場所.Location = new System.Drawing.Point(12, 242);
			this.B_データ保存場所.Name = "B_データ保存場所";
			this.B_データ保存場所.Size = new System.Drawing.Size(160, 25);
			this.B_データ保存場所.TabIndex = 12;
			this.B_データ保存場所.Text = "データ保存場所の変更...";
			this.B_データ保存場所.UseVisualStyleBackColor = true;
			this.B_データ保存場所.Click += new System.EventHandler(this.B_データ保存場所_Click);
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(186, 242);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 13;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// B_Cancel
			// 
			this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Cancel.Location = new System.Drawing.Point(267, 242);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(75, 25);
			this.B_Cancel.TabIndex = 14;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// C設定
			// 
			this.AcceptButton = this.B_OK;
			this.CancelButton = this.B_Cancel;
			this.ClientSize = new System.Drawing.Size(354, 279);
			this.Controls.Add(this.GB_モード);
			this.Controls.Add(this.L_共通フォント);
			this.Controls.Add(this.CB_共通フォント);
			this.Controls.Add(this.CB_郵便番号フォント固定);
			this.Controls.Add(this.CB_郵便番号フォント);
			this.Controls.Add(this.L_宛先郵便番号位置);
			this.Controls.Add(this.NUD_宛先横);
			this.Controls.Add(this.NUD_宛先縦);
			this.Controls.Add(this.L_差出人郵便番号位置);
			this.Controls.Add(this.NUD_差出人横);
			this.Controls.Add(this.NUD_差出人縦);
			this.Controls.Add(this.CB_自動縦書き変換);
			this.Controls.Add(this.B_データ保存場所);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.B_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "C設定";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "設定";
			this.GB_モード.ResumeLayout(false);
			this.GB_モード.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private GroupBox GB_モード;
		private RadioButton RB_年賀;
		private RadioButton RB_喪中;
		private RadioButton RB_一般;
		private Label L_共通フォント;
		private ComboBox CB_共通フォント;
		private CheckBox CB_郵便番号フォント固定;
		private ComboBox CB_郵便番号フォント;
		private Label L_宛先郵便番号位置;
		private NumericUpDown NUD_宛先横;
		private NumericUpDown NUD_宛先縦;
		private Label L_差出人郵便番号位置;
		private NumericUpDown NUD_差出人横;
		private NumericUpDown NUD_差出人縦;
		private CheckBox CB_自動縦書き変換;
		private Button B_データ保存場所;
		private Button B_OK;
		private Button B_Cancel;
	}
}
