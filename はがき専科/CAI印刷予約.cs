/*
 * Lets the user pick rules, then marks addressees for printing by setting each one's PrintReq
 * flag. The constructor restores the seven upper choices from the static fields and resets the
 * four lower exclusion checks. It then calls Review so the enabled states match, and four
 * CheckedChanged handlers keep them in step afterwards. On OK, B_OK_Click walks every addressee in
 * MainForm.PersonData_DB, tests this year's and last year's exchange records against the checks,
 * and writes back each changed flag. FormClosing copies the upper checks back into the statics for
 * the next opening.
 */
using System;
using System.Windows.Forms;
using DllSQLite;

namespace はがき専科
{
	/// <summary>
	/// Dialog that sets each addressee's PrintReq from last year's and this year's card exchanges;
	/// the static fields keep the upper choices between openings.
	/// </summary>
	public class CAI印刷予約 : Form
	{
		/// <summary>
		/// Supplies the addressee database and ThisYear, which picks the two exchange records read
		/// for each addressee.
		/// </summary>
		private readonly CMainForm MainForm;
		/// <summary>
		/// Static, so these choices carry over to the next time the dialog opens in the same run.
		/// </summary>
		internal static bool TRxGreetingCard = true;			// 前年やりとりした宛先を再印刷する
		/// <summary>
		/// This and the next field sit beneath CB_TRxGreetingCard in the layout, yet B_OK_Click ORs
		/// each one as its own rule, so either can select an addressee while CB_TRxGreetingCard is
		/// off.
		/// </summary>
		internal static bool RxToTxGreetingCard = true;		// ただし、年賀状返信した宛先は除く
		internal static bool TxToRxGreetingCard = true;		// ただし、年賀状返信された宛先は除く
		internal static bool TxGreetingCard;			// 前年送った宛先を再印刷する
		internal static bool RxGreetingCard;			// 前年受け取った宛先を再印刷する
		internal static bool TxNourningCard = true;			// 送った宛先を再印刷する
		internal static bool RxNourningCard = true;			// 受け取った宛先を再印刷する
		private System.ComponentModel.IContainer components;
		private CheckBox CB_TRxGreetingCard;
		private Label label1;
		private CheckBox CB_TxGreetingCard;
		private CheckBox CB_RxGreetingCard;
		private CheckBox CB_TxNourningCard;
		private CheckBox CB_RxNourningCard;
		private Button B_OK;
		private Button B_Cancel;
		private Label label2;
		private CheckBox CB_GreetingCardTx;
		private CheckBox CB_Unnecessary;
		private CheckBox CB_NourningCardTx;
		private CheckBox CB_NourningCardRx;
		private CheckBox CB_RxGreetingCardNonTx;
		private CheckBox CB_RxToTxGreetingCard;
		private CheckBox CB_TxToRxGreetingCard;

		public CAI印刷予約( CMainForm _MainForm )
		{
			InitializeComponent();
			MainForm = _MainForm;
			// In Mode 0 during January, start by selecting addressees who sent a card this year
			// but got none back.
			if( CMainForm.Mode == 0 ) if( DateTime.Now.Month == 1 ) CB_RxGreetingCardNonTx.Checked = true;
			// Must run after InitializeComponent so the saved choices replace the designer's
			// defaults.
			SetCheck();
			// The four exclusion checks have no static copies, so they are reset on every opening;
			// CB_NourningCardRx starts off in Mode 1 and on otherwise.
			CB_GreetingCardTx.Checked = true;
			CB_NourningCardTx.Checked = true;
			if( CMainForm.Mode == 1 ) CB_NourningCardRx.Checked = false;
			else CB_NourningCardRx.Checked = true;
			CB_Unnecessary.Checked = true;
			// Sets the enabled states for the starting checks, because setting the lower checks
			// above raises no event that calls Review.
			Review();
		}

		/// <summary>
		/// Setting the three boxes that have CheckedChanged handlers raises Review once per changed
		/// value, against a half-restored state; the final Review in the constructor settles it.
		/// </summary>
		private void SetCheck()
		{
			CB_TRxGreetingCard.Checked = TRxGreetingCard;
			CB_RxToTxGreetingCard.Checked = RxToTxGreetingCard;
			CB_TxToRxGreetingCard.Checked = TxToRxGreetingCard;
			CB_TxGreetingCard.Checked = TxGreetingCard;
			CB_RxGreetingCard.Checked = RxGreetingCard;
			CB_TxNourningCard.Checked = TxNourningCard;
			CB_RxNourningCard.Checked = RxNourningCard;
		}

		/// <summary>
		/// Saves only the seven upper checks; the "received but not yet sent" check and the four
		/// exclusion checks are not kept.
		/// </summary>
		private void GetCheck()
		{
			TRxGreetingCard = CB_TRxGreetingCard.Checked;
			RxToTxGreetingCard = CB_RxToTxGreetingCard.Checked;
			TxToRxGreetingCard = CB_TxToRxGreetingCard.Checked;
			TxGreetingCard = CB_TxGreetingCard.Checked;
			RxGreetingCard = CB_RxGreetingCard.Checked;
			TxNourningCard = CB_TxNourningCard.Checked;
			RxNourningCard = CB_RxNourningCard.Checked;
		}

		private void CB_TRxGreetingCard_CheckedChanged( object sender, EventArgs e )
		{
			Review();
		}

		/// <summary>
		/// When the "received but not yet sent" check is on, it decides alone, so every check it
		/// overrides is disabled.
		/// </summary>
		private void Review()
		{
			if( !CB_RxGreetingCardNonTx.Checked )
			{
				CB_TRxGreetingCard.Enabled = CB_RxToTxGreetingCard.Enabled = CB_TxToRxGreetingCard.Enabled =
					CB_TxGreetingCard.Enabled = CB_RxGreetingCard.Enabled = CB_TxNourningCard.Enabled =
					CB_RxNourningCard.Enabled = CB_GreetingCardTx.Enabled = true;
				// The wider "received last year" choice already covers the exchanged and
				// replied-to cases, so those checks are disabled.
				if( CB_RxGreetingCard.Checked )
				{
					// Example: with CB_RxGreetingCard checked, an addressee whose last-year Tx and
					// Rx are both true already matches that rule, so the CB_TRxGreetingCard rule
					// adds nothing.
					CB_TRxGreetingCard.Enabled = false;
					CB_RxToTxGreetingCard.Enabled = false;
				}
				if( CB_TxGreetingCard.Checked )
				{
					CB_TRxGreetingCard.Enabled = false;
					CB_TxToRxGreetingCard.Enabled = false;
				}
			}
			else
			{
				// Disabling changes only Enabled; B_OK_Click still reads Checked on these boxes,
				// so a checked but disabled CB_GreetingCardTx still takes part in the exclusion
				// test.
				CB_TRxGreetingCard.Enabled = CB_RxToTxGreetingCard.Enabled = CB_TxToRxGreetingCard.Enabled =
					CB_TxGreetingCard.Enabled = CB_RxGreetingCard.Enabled = CB_TxNourningCard.Enabled =
					CB_RxNourningCard.Enabled = CB_GreetingCardTx.Enabled = false;
			}
		}

		/// <summary>
		/// Runs on both OK and Cancel, so the upper choices are kept even when cancelled.
		/// </summary>
		private void CAI印刷予約_FormClosing(object sender, FormClosingEventArgs e)
		{
			GetCheck();
		}

		/// <summary>
		/// Recomputes PrintReq for every addressee. When the do-not-print exclusion is on, flagged
		/// addressees are skipped and keep their current PrintReq.
		/// </summary>
		private void B_OK_Click( object sender, EventArgs e )
		{
			bool mask;
			bool duplication = false;
			foreach( CPersonData PersonData in MainForm.PersonData_DB.Reads() )
			{
				// Both flags are reset here, so nothing from one addressee carries into the next.
				duplication = false;
				mask = false;
				if( !CB_Unnecessary.Checked || !PersonData.Unnecessary )
				{
					CTRCheckData ThisTRData = PersonData.TRCheckDataList.GetTRCheckData( MainForm.ThisYear );		// 今年
					// Either record may be null. A null this-year record means no exclusion, and a
					// null last-year record leaves mask false unless the this-year mode is on.
					CTRCheckData PreTRData = PersonData.TRCheckDataList.GetTRCheckData( MainForm.ThisYear - 1 );	// 前年
					// 送年賀リストに登録の有無
					if( ThisTRData != null )
					{
						// Anyone already sent a greeting or mourning card this year, or sent a
						// mourning card to us, is excluded and gets PrintReq cleared.
						if( ( CB_GreetingCardTx.Checked && ( ThisTRData.TxGreetingCard || ThisTRData.RxTxGreetingCard ) ) ||
							( ( CB_NourningCardTx.Checked && ThisTRData.TxNourningCard ) ||
							( CB_NourningCardRx.Checked && ThisTRData.RxNourningCard ) ) ) duplication = true;
					}
					if( !duplication )
					{
						// This mode looks only at this year's record; the last-year rules are used
						// only when it is off.
						if( CB_RxGreetingCardNonTx.Checked )
						{
							// Example: received true, sent false, replied false gives mask true.
							if( ThisTRData != null && ThisTRData.RxGreetingCard && !ThisTRData.TxGreetingCard && !ThisTRData.RxTxGreetingCard ) mask = true;
						}
						else if( PreTRData != null )
						{
							// && binds tighter than ||, so each line is one rule and any single
							// match sets mask. Example: CB_TxGreetingCard checked and last year's
							// TxGreetingCard true gives mask true, whatever the other flags are.
							if( CB_TRxGreetingCard.Checked && PreTRData.TxGreetingCard && PreTRData.RxGreetingCard
								|| CB_RxToTxGreetingCard.Checked && PreTRData.RxTxGreetingCard && PreTRData.RxGreetingCard
								|| CB_TxToRxGreetingCard.Checked && PreTRData.TxGreetingCard && PreTRData.TxRxGreetingCard
								|| CB_TxGreetingCard.Checked && PreTRData.TxGreetingCard
								|| CB_RxGreetingCard.Checked && PreTRData.RxGreetingCard
								|| CB_TxNourningCard.Checked && PreTRData.TxNourningCard
								|| CB_RxNourningCard.Checked && PreTRData.RxNourningCard ) mask = true;
						}
					}
					// Writes to the database only when the value changes, which keeps the number
					// of updates low.
					if( mask != PersonData.PrintReq )
					{
						// An addressee matching no rule also ends with mask false, so an earlier
						// true PrintReq is cleared, not kept.
						PersonData.PrintReq = mask;
						MainForm.PersonData_DB.Update( PersonData );
					}
				}
			}
		}

		/// <summary>
		/// The two mourning checks have no handler, since Review never reads them.
		/// </summary>
		private void CB_RxGreetingCardNonTx_CheckedChanged( object sender, EventArgs e )
		{
			Review();
		}

		private void CB_RxGreetingCard_CheckedChanged( object sender, EventArgs e )
		{
			Review();
		}

		private void CB_TxGreetingCard_CheckedChanged( object sender, EventArgs e )
		{
			Review();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// The Checked defaults set here are replaced by the constructor for every check it later
		/// sets. The event wiring here is what makes those later assignments call Review.
		/// </summary>
		private void InitializeComponent()
		{
			this.CB_TRxGreetingCard = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CB_TxGreetingCard = new System.Windows.Forms.CheckBox();
			this.CB_RxGreetingCard = new System.Windows.Forms.CheckBox();
			this.CB_TxNourningCard = new System.Windows.Forms.CheckBox();
			this.CB_RxNourningCard = new System.Windows.Forms.CheckBox();
			this.B_OK = new System.Windows.Forms.Button();
			this.B_Cancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.CB_GreetingCardTx = new System.Windows.Forms.CheckBox();
			this.CB_Unnecessary = new System.Windows.Forms.CheckBox();
			this.CB_NourningCardTx = new System.Windows.Forms.CheckBox();
			this.CB_NourningCardRx = new System.Windows.Forms.CheckBox();
			this.CB_RxGreetingCardNonTx = new System.Windows.Forms.CheckBox();
			this.CB_RxToTxGreetingCard = new System.Windows.Forms.CheckBox();
			this.CB_TxToRxGreetingCard = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// CB_TRxGreetingCard
			// 
			this.CB_TRxGreetingCard.AutoSize = true;
			this.CB_TRxGreetingCard.Checked = true;
			this.CB_TRxGreetingCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_TRxGreetingCard.Location = new System.Drawing.Point(14, 89);
			this.CB_TRxGreetingCard.Margin = new System.Windows.Forms.Padding(4);
			this.CB_TRxGreetingCard.Name = "CB_TRxGreetingCard";
			this.CB_TRxGreetingCard.Size = new System.Drawing.Size(197, 19);
			this.CB_TRxGreetingCard.TabIndex = 0;
			this.CB_TRxGreetingCard.Text = "昨年、年賀はがきを送受信した宛先";
			this.CB_TRxGreetingCard.UseVisualStyleBackColor = true;
			this.CB_TRxGreetingCard.CheckedChanged += new System.EventHandler(this.CB_TRxGreetingCard_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 11);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(157, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "下記の宛先を印刷予約します。";
			// 
			// CB_TxGreetingCard
			// 
			this.CB_TxGreetingCard.AutoSize = true;
			this.CB_TxGreetingCard.Location = new System.Drawing.Point(14, 166);
			this.CB_TxGreetingCard.Margin = new System.Windows.Forms.Padding(4);
			this.CB_TxGreetingCard.Name = "CB_TxGreetingCard";
			this.CB_TxGreetingCard.Size = new System.Drawing.Size(185, 19);
			this.CB_TxGreetingCard.TabIndex = 0;
			this.CB_TxGreetingCard.Text = "昨年、年賀はがきを送信した宛先";
			this.CB_TxGreetingCard.UseVisualStyleBackColor = true;
			this.CB_TxGreetingCard.CheckedChanged += new System.EventHandler(this.CB_TxGreetingCard_CheckedChanged);
			// 
			// CB_RxGreetingCard
			// 
			this.CB_RxGreetingCard.AutoSize = true;
			this.CB_RxGreetingCard.Location = new System.Drawing.Point(14, 194);
			this.CB_RxGreetingCard.Margin = new System.Windows.Forms.Padding(4);
			this.CB_RxGreetingCard.Name = "CB_RxGreetingCard";
			this.CB_RxGreetingCard.Size = new System.Drawing.Size(185, 19);
			this.CB_RxGreetingCard.TabIndex = 0;
			this.CB_RxGreetingCard.Text = "昨年、年賀はがきを受信した宛先";
			this.CB_RxGreetingCard.UseVisualStyleBackColor = true;
			this.CB_RxGreetingCard.CheckedChanged += new System.EventHandler(this.CB_RxGreetingCard_CheckedChanged);
			// 
			// CB_TxNourningCard
			// 
			this.CB_TxNourningCard.AutoSize = true;
			this.CB_TxNourningCard.Checked = true;
			this.CB_TxNourningCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_TxNourningCard.Location = new System.Drawing.Point(14, 221);
			this.CB_TxNourningCard.Margin = new System.Windows.Forms.Padding(4);
			this.CB_TxNourningCard.Name = "CB_TxNourningCard";
			this.CB_TxNourningCard.Size = new System.Drawing.Size(185, 19);
			this.CB_TxNourningCard.TabIndex = 0;
			this.CB_TxNourningCard.Text = "昨年、喪中はがきを送信した宛先";
			this.CB_TxNourningCard.UseVisualStyleBackColor = true;
			// 
			// CB_RxNourningCard
			// 
			this.CB_RxNourningCard.AutoSize = true;
			this.CB_RxNourningCard.Checked = true;
			this.CB_RxNourningCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_RxNourningCard.Location = new System.Drawing.Point(14, 249);
			this.CB_RxNourningCard.Margin = new System.Windows.Forms.Padding(4);
			this.CB_RxNourningCard.Name = "CB_RxNourningCard";
			this.CB_RxNourningCard.Size = new System.Drawing.Size(185, 19);
			this.CB_RxNourningCard.TabIndex = 0;
			this.CB_RxNourningCard.Text = "昨年、喪中はがきを受信した宛先";
			this.CB_RxNourningCard.UseVisualStyleBackColor = true;
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(270, 15);
			this.B_OK.Margin = new System.Windows.Forms.Padding(4);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(88, 29);
			this.B_OK.TabIndex = 2;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// B_Cancel
			// 
			this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.B_Cancel.Location = new System.Drawing.Point(270, 51);
			this.B_Cancel.Margin = new System.Windows.Forms.Padding(4);
			this.B_Cancel.Name = "B_Cancel";
			this.B_Cancel.Size = new System.Drawing.Size(88, 29);
			this.B_Cancel.TabIndex = 2;
			this.B_Cancel.Text = "キャンセル";
			this.B_Cancel.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 296);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 15);
			this.label2.TabIndex = 1;
			this.label2.Text = "ただし下記の宛先は除く。";
			// 
			// CB_GreetingCardTx
			// 
			this.CB_GreetingCardTx.AutoSize = true;
			this.CB_GreetingCardTx.Checked = true;
			this.CB_GreetingCardTx.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_GreetingCardTx.Location = new System.Drawing.Point(14, 315);
			this.CB_GreetingCardTx.Margin = new System.Windows.Forms.Padding(4);
			this.CB_GreetingCardTx.Name = "CB_GreetingCardTx";
			this.CB_GreetingCardTx.Size = new System.Drawing.Size(190, 19);
			this.CB_GreetingCardTx.TabIndex = 3;
			this.CB_GreetingCardTx.Text = "本年、年賀はがきを送信済の宛先";
			this.CB_GreetingCardTx.UseVisualStyleBackColor = true;
			// 
			// CB_Unnecessary
			// 
			this.CB_Unnecessary.AutoSize = true;
			this.CB_Unnecessary.Checked = true;
			this.CB_Unnecessary.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_Unnecessary.Location = new System.Drawing.Point(14, 398);
			this.CB_Unnecessary.Margin = new System.Windows.Forms.Padding(4);
			this.CB_Unnecessary.Name = "CB_Unnecessary";
			this.CB_Unnecessary.Size = new System.Drawing.Size(179, 19);
			this.CB_Unnecessary.TabIndex = 3;
			this.CB_Unnecessary.Text = "印刷不要が設定されている宛先";
			this.CB_Unnecessary.UseVisualStyleBackColor = true;
			// 
			// CB_NourningCardTx
			// 
			this.CB_NourningCardTx.AutoSize = true;
			this.CB_NourningCardTx.Checked = true;
			this.CB_NourningCardTx.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_NourningCardTx.Location = new System.Drawing.Point(14, 343);
			this.CB_NourningCardTx.Margin = new System.Windows.Forms.Padding(4);
			this.CB_NourningCardTx.Name = "CB_NourningCardTx";
			this.CB_NourningCardTx.Size = new System.Drawing.Size(190, 19);
			this.CB_NourningCardTx.TabIndex = 3;
			this.CB_NourningCardTx.Text = "本年、喪中はがきを送信済の宛先";
			this.CB_NourningCardTx.UseVisualStyleBackColor = true;
			// 
			// CB_NourningCardRx
			// 
			this.CB_NourningCardRx.AutoSize = true;
			this.CB_NourningCardRx.Checked = true;
			this.CB_NourningCardRx.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_NourningCardRx.Location = new System.Drawing.Point(14, 370);
			this.CB_NourningCardRx.Margin = new System.Windows.Forms.Padding(4);
			this.CB_NourningCardRx.Name = "CB_NourningCardRx";
			this.CB_NourningCardRx.Size = new System.Drawing.Size(185, 19);
			this.CB_NourningCardRx.TabIndex = 3;
			this.CB_NourningCardRx.Text = "本年、喪中はがきを受信した宛先";
			this.CB_NourningCardRx.UseVisualStyleBackColor = true;
			// 
			// CB_RxGreetingCardNonTx
			// 
			this.CB_RxGreetingCardNonTx.AutoSize = true;
			this.CB_RxGreetingCardNonTx.Location = new System.Drawing.Point(14, 38);
			this.CB_RxGreetingCardNonTx.Margin = new System.Windows.Forms.Padding(4);
			this.CB_RxGreetingCardNonTx.Name = "CB_RxGreetingCardNonTx";
			this.CB_RxGreetingCardNonTx.Size = new System.Drawing.Size(179, 34);
			this.CB_RxGreetingCardNonTx.TabIndex = 4;
			this.CB_RxGreetingCardNonTx.Text = "今年、年賀はがきを受信したが、\r\nまだ送信していない宛先";
			this.CB_RxGreetingCardNonTx.UseVisualStyleBackColor = true;
			this.CB_RxGreetingCardNonTx.CheckedChanged += new System.EventHandler(this.CB_RxGreetingCardNonTx_CheckedChanged);
			// 
			// CB_RxToTxGreetingCard
			// 
			this.CB_RxToTxGreetingCard.AutoSize = true;
			this.CB_RxToTxGreetingCard.Checked = true;
			this.CB_RxToTxGreetingCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_RxToTxGreetingCard.Location = new System.Drawing.Point(28, 115);
			this.CB_RxToTxGreetingCard.Name = "CB_RxToTxGreetingCard";
			this.CB_RxToTxGreetingCard.Size = new System.Drawing.Size(238, 19);
			this.CB_RxToTxGreetingCard.TabIndex = 5;
			this.CB_RxToTxGreetingCard.Text = "昨年、年賀はがきを受信した後返信した宛先";
			this.CB_RxToTxGreetingCard.UseVisualStyleBackColor = true;
			// 
			// CB_TxToRxGreetingCard
			// 
			this.CB_TxToRxGreetingCard.AutoSize = true;
			this.CB_TxToRxGreetingCard.Checked = true;
			this.CB_TxToRxGreetingCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_TxToRxGreetingCard.Location = new System.Drawing.Point(28, 140);
			this.CB_TxToRxGreetingCard.Name = "CB_TxToRxGreetingCard";
			this.CB_TxToRxGreetingCard.Size = new System.Drawing.Size(249, 19);
			this.CB_TxToRxGreetingCard.TabIndex = 6;
			this.CB_TxToRxGreetingCard.Text = "昨年、年賀はがきを送信した後返信された宛先";
			this.CB_TxToRxGreetingCard.UseVisualStyleBackColor = true;
			// 
			// CAI印刷予約
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(373, 424);
			this.ControlBox = false;
			this.Controls.Add(this.CB_TxToRxGreetingCard);
			this.Controls.Add(this.CB_RxToTxGreetingCard);
			this.Controls.Add(this.CB_RxGreetingCardNonTx);
			this.Controls.Add(this.CB_Unnecessary);
			this.Controls.Add(this.CB_NourningCardRx);
			this.Controls.Add(this.CB_NourningCardTx);
			this.Controls.Add(this.CB_GreetingCardTx);
			this.Controls.Add(this.B_Cancel);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CB_RxNourningCard);
			this.Controls.Add(this.CB_TxNourningCard);
			this.Controls.Add(this.CB_RxGreetingCard);
			this.Controls.Add(this.CB_TxGreetingCard);
			this.Controls.Add(this.CB_TRxGreetingCard);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "CAI印刷予約";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AI 印刷予約";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CAI印刷予約_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
