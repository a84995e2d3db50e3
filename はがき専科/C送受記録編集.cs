/*
 * A dialog that edits one year's send and receive flags in a CTRCheckDataList. View reads the
 * record for the year in NUD_Year into six check boxes. The OK handler writes a new CTRCheckData
 * for that year back into the same list. Changing the year reloads the boxes from the list, and
 * Cancel writes nothing.
 */
using System;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 宛先 1 件の、選んだ年の送受信記録の編集。OK で渡された一覧に書き込む（ストアへの保存は呼び出し側）。
	/// </summary>
	public class C送受記録編集 : Form
	{
		#region デザイン

		private System.ComponentModel.IContainer components = null;

		private NumericUpDown NUD_Year;
		private Label L_年度;
		private CheckBox CB_年賀送信;
		private CheckBox CB_年賀返信送信;
		private CheckBox CB_年賀受信;
		private CheckBox CB_年賀返信受信;
		private CheckBox CB_喪中送信;
		private CheckBox CB_喪中受信;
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
			this.NUD_Year = new System.Windows.Forms.NumericUpDown();
			this.L_年度 = new System.Windows.Forms.Label();
			this.CB_年賀送信 = new System.Windows.Forms.CheckBox();
			this.CB_年賀返信送信 = new System.Windows.Forms.CheckBox();
			this.CB_年賀受信 = new System.Windows.Forms.CheckBox();
			this.CB_年賀返信受信 = new System.Windows.Forms.CheckBox();
			this.CB_喪中送信 = new System.Windows.Forms.CheckBox();
			this.CB_喪中受信 = new System.Windows.Forms.CheckBox();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.NUD_Year)).BeginInit();
			this.SuspendLayout();
			// 
			// NUD_Year
			// 
			this.NUD_Year.Location = new System.Drawing.Point(14, 12);
			this.NUD_Year.Maximum = new decimal(new int[] { 2099, 0, 0, 0 });
			this.NUD_Year.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
			this.NUD_Year.Name = "NUD_Year";
			this.NUD_Year.Size = new System.Drawing.Size(86, 23);
			this.NUD_Year.TabIndex = 0;
			this.NUD_Year.Value = new decimal(new int[] { 2000, 0, 0, 0 });
			this.NUD_Year.ValueChanged += new System.EventHandler(this.NUD_Year_ValueChanged);
			// 
			// L_年度
			// 
			this.L_年度.AutoSize = true;
			this.L_年度.Location = new System.Drawing.Point(106, 15);
			this.L_年度.Name = "L_年度";
			this.L_年度.Text = "年度";
			// 
			// CB_年賀送信
			// 
			this.CB_年賀送信.AutoSize = true;
			this.CB_年賀送信.Location = new System.Drawing.Point(14, 50);
			this.CB_年賀送信.Name = "CB_年賀送信";
			this.CB_年賀送信.TabIndex = 1;
			this.CB_年賀送信.Text = "年賀はがきを送信した";
			this.CB_年賀送信.UseVisualStyleBackColor = true;
			// 
			// CB_年賀返信送信
			// 
			this.CB_年賀返信送信.AutoSize = true;
			this.CB_年賀返信送信.Location = new System.Drawing.Point(14, 78);
			this.CB_年賀返信送信.Name = "CB_年賀返信送信";
			this.CB_年賀返信送信.TabIndex = 2;
			this.CB_年賀返信送信.Text = "年賀はがきを受信した後返信した";
			this.CB_年賀返信送信.UseVisualStyleBackColor = true;
			// 
			// CB_年賀受信
			// 
			this.CB_年賀受信.AutoSize = true;
			this.CB_年賀受信.Location = new System.Drawing.Point(14, 106);
			this.CB_年賀受信.Name = "CB_年賀受信";
			this.CB_年賀受信.TabIndex = 3;
			this.CB_年賀受信.Text = "年賀はがきを受信した";
			this.CB_年賀受信.UseVisualStyleBackColor = true;
			// 
			// CB_年賀返信受信
			// 
			this.CB_年賀返信受信.AutoSize = true;
			this.CB_年賀返信受信.Location = new System.Drawing.Point(14, 134);
			this.CB_年賀返信受信.Name = "CB_年賀返信受信";
			this.CB_年賀返信受信.TabIndex = 4;
			this.CB_年賀返信受信.Text = "年賀はがきを送信した後返信された";
			this.CB_年賀返信受信.UseVisualStyleBackColor = true;
			// 
			// CB_喪中送信
			// 
			this.CB_喪中送信.AutoSize = true;
			this.CB_喪中送信.Location = new System.Drawing.Point(14, 162);
			this.CB_喪中送信.Name = "CB_喪中送信";
			this.CB_喪中送信.TabIndex = 5;
			this.CB_喪中送信.Text = "喪中はがきを送信した";
			this.CB_喪中送信.UseVisualStyleBackColor = true;
			// 
			// CB_喪中受信
			// 
			this.CB_喪中受信.AutoSize = true;
			this.CB_喪中受信.Location = new System.Drawing.Point(14, 190);
			this.CB_喪中受信.Name = "CB_喪中受信";
			this.CB_喪中受信.TabIndex = 6;
			this.CB_喪中受信.Text = "喪中はがきを受信した";
			this.CB_喪中受信.UseVisualStyleBackColor = true;
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(270, 12);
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
			this.B_Cancel.Location = new System.Drawing.Point(270, 48);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(88, 29);
			this.B_Cancel.TabIndex = 8;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// C送受記録編集
			// 
			this.AcceptButton = this.B_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.B_Cancel;
			this.ClientSize = new System.Drawing.Size(372, 225);
			this.ControlBox = false;
			this.Controls.Add(this.NUD_Year);
			this.Controls.Add(this.L_年度);
			this.Controls.Add(this.CB_年賀送信);
			this.Controls.Add(this.CB_年賀返信送信);
			this.Controls.Add(this.CB_年賀受信);
			this.Controls.Add(this.CB_年賀返信受信);
			this.Controls.Add(this.CB_喪中送信);
			this.Controls.Add(this.CB_喪中受信);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.B_Cancel);
			this.Name = "C送受記録編集";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "送受信記録編集";
			((System.ComponentModel.ISupportInitialize)(this.NUD_Year)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private readonly CTRCheckDataList TRCheckDataList;

		/// <param name="ReqViewYear">開く年。0 なら CMainForm.ThisYear と同じく、7 月からは翌年の年賀の年。</param>
		public C送受記録編集( CTRCheckDataList List, int ReqViewYear )
		{
			InitializeComponent();
			TRCheckDataList = List;
			// Adding 180 days rolls any date from about early July onward into the following year,
			// so from then on the next year opens.
			if( ReqViewYear == 0 ) ReqViewYear = ( DateTime.Now + new TimeSpan( 180, 0, 0, 0 ) ).Year;
			// A year outside the 2000–2099 range set in InitializeComponent throws
			// ArgumentOutOfRangeException here.
			NUD_Year.Value = ReqViewYear;
			// 2000 年のまま開いたときは ValueChanged が起きないので、ここでも表示する
			View();
		}

		/// <summary>
		/// 選んだ年の記録をチェックボックスに表示する。年を変えると、前の年で変えたチェックは書き込まれずに捨てられる。
		/// </summary>
		private void View()
		{
			CTRCheckData Data = TRCheckDataList.GetTRCheckData( (int)NUD_Year.Value );
			CB_年賀送信.Checked = Data.TxGreetingCard;
			CB_年賀返信送信.Checked = Data.RxTxGreetingCard;
			CB_年賀受信.Checked = Data.RxGreetingCard;
			CB_年賀返信受信.Checked = Data.TxRxGreetingCard;
			CB_喪中送信.Checked = Data.TxNourningCard;
			CB_喪中受信.Checked = Data.RxNourningCard;
		}

		private void NUD_Year_ValueChanged( object sender, EventArgs e )
		{
			View();
		}

		private void B_OK_Click( object sender, EventArgs e )
		{
			// This runs before the dialog closes with OK through B_OK's DialogResult. Only the
			// year currently shown is written.
			TRCheckDataList.SetTRCheckData( (int)NUD_Year.Value, new CTRCheckData
			{
				TxGreetingCard = CB_年賀送信.Checked,
				RxTxGreetingCard = CB_年賀返信送信.Checked,
				RxGreetingCard = CB_年賀受信.Checked,
				TxRxGreetingCard = CB_年賀返信受信.Checked,
				TxNourningCard = CB_喪中送信.Checked,
				RxNourningCard = CB_喪中受信.Checked
			} );
		}
	}
}
