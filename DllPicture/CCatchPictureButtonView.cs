/*
 * Side panel for the design canvas. ViewTextSet loads the selected item of a CMultiPicture into
 * the text box, the font label and the delete button, and the handlers write edits back to that
 * same canvas. ViewTextSet must run before any handler, because it stores the canvas they use.
 * Typing only repaints the canvas, while a font change or a deletion goes through Review so the
 * host form is notified too.
 */
using System;
using System.Windows.Forms;

namespace DllPicture
{
	/// <summary>
	/// デザイン画面の横の欄。選択中のテキストの文字とフォントを変え、選択中の部品を削除する。
	/// </summary>
	public class CCatchPictureButtonView : UserControl
	{
		private CMultiPicture MultiPicture;
		/// <summary>
		/// True only while ViewTextSet fills the text box, so the TextChanged this raises isn't
		/// taken as an edit of the item.
		/// </summary>
		private bool Viewing;

		public CCatchPictureButtonView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// すべてのボタンを表示する
		/// </summary>
		public void FullSizeButtonViewReq()
		{
			B_フォント.Visible = true;
			B_削除.Visible = true;
		}

		/// <summary>
		/// 選択中の部品を表示する。テキストならその文字とフォント、そうでなければ次に置くテキストのフォント。
		/// </summary>
		public void ViewTextSet( CMultiPicture Picture )
		{
			MultiPicture = Picture;
			CText Text = Picture.Selected as CText;
			Viewing = true;
			TB_テキスト.Text = ( Text == null ) ? "" : Text.Text;
			Viewing = false;
			TB_テキスト.Enabled = ( Text != null );
			System.Drawing.Font Font = ( Text == null ) ? CText.UserFont.Font : Text.Font;
			// SizeInPoints with "0.#" shows at most one decimal: 10.5 stays 10.5 and 20 shows as
			// 20.
			L_フォント.Text = Font.Name + "  " + Font.SizeInPoints.ToString( "0.#" ) + "pt";
			B_削除.Enabled = ( Picture.Selected != null );
		}

		private void TB_テキスト_TextChanged( object sender, EventArgs e )
		{
			CText Text = MultiPicture.Selected as CText;
			if( Viewing || Text == null ) return;
			Text.Text = TB_テキスト.Text;
			MultiPicture.Invalidate();
		}

		/// <summary>
		/// 選んだフォントは、選択中のテキストと、これから置くテキスト（CText.UserFont）に使う。
		/// </summary>
		private void B_フォント_Click( object sender, EventArgs e )
		{
			CText Text = MultiPicture.Selected as CText;
			using( var Dlg = new FontDialog() )
			{
				Dlg.ShowColor = true;
				Dlg.Font = ( Text == null ) ? CText.UserFont.Font : Text.Font;
				Dlg.Color = ( Text == null ) ? CText.UserFont.Color : Text.Color;
				// Cancel leaves the item and UserFont unchanged and skips Review.
				if( Dlg.ShowDialog() != DialogResult.OK ) return;
				CText.UserFont.Font = Dlg.Font;
				CText.UserFont.Color = Dlg.Color;
				if( Text != null )
				{
					Text.Font = Dlg.Font;
					Text.Color = Dlg.Color;
				}
			}
			MultiPicture.Review();
		}

		private void B_削除_Click( object sender, EventArgs e )
		{
			MultiPicture.Items.Remove( MultiPicture.Selected );
			MultiPicture.Selected = null;
			MultiPicture.Review();
		}

		private void InitializeComponent()
		{
			this.L_テキスト = new System.Windows.Forms.Label();
			this.TB_テキスト = new System.Windows.Forms.TextBox();
			this.L_フォント = new System.Windows.Forms.Label();
			this.B_フォント = new System.Windows.Forms.Button();
			this.B_削除 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// L_テキスト
			// 
			this.L_テキスト.AutoSize = true;
			this.L_テキスト.Location = new System.Drawing.Point(3, 5);
			this.L_テキスト.Name = "L_テキスト";
			this.L_テキスト.Text = "テキスト";
			// 
			// TB_テキスト
			// 
			this.TB_テキスト.Location = new System.Drawing.Point(5, 25);
			this.TB_テキスト.Multiline = true;
			this.TB_テキスト.Name = "TB_テキスト";
			this.TB_テキスト.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TB_テキスト.Size = new System.Drawing.Size(250, 120);
			this.TB_テキスト.TabIndex = 0;
			this.TB_テキスト.TextChanged += new System.EventHandler(this.TB_テキスト_TextChanged);
			// 
			// L_フォント
			// 
			this.L_フォント.AutoSize = true;
			this.L_フォント.Location = new System.Drawing.Point(3, 155);
			this.L_フォント.Name = "L_フォント";
			// 
			// B_フォント
			// 
			this.B_フォント.Location = new System.Drawing.Point(5, 180);
			this.B_フォント.Name = "B_フォント";
			this.B_フォント.Size = new System.Drawing.Size(120, 30);
			this.B_フォント.TabIndex = 1;
			this.B_フォント.Text = "フォント...";
			this.B_フォント.UseVisualStyleBackColor = true;
			this.B_フォント.Visible = false;
			this.B_フォント.Click += new System.EventHandler(this.B_フォント_Click);
			// 
			// B_削除
			// 
			this.B_削除.Location = new System.Drawing.Point(135, 180);
			this.B_削除.Name = "B_削除";
			this.B_削除.Size = new System.Drawing.Size(120, 30);
			this.B_削除.TabIndex = 2;
			this.B_削除.Text = "選択を削除";
			this.B_削除.UseVisualStyleBackColor = true;
			this.B_削除.Visible = false;
			this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
			// 
			// CCatchPictureButtonView
			// 
			this.Controls.Add(this.L_テキスト);
			this.Controls.Add(this.TB_テキスト);
			this.Controls.Add(this.L_フォント);
			this.Controls.Add(this.B_フォント);
			this.Controls.Add(this.B_削除);
			this.Name = "CCatchPictureButtonView";
			this.Size = new System.Drawing.Size(265, 652);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label L_テキスト;
		private System.Windows.Forms.TextBox TB_テキスト;
		private System.Windows.Forms.Label L_フォント;
		private System.Windows.Forms.Button B_フォント;
		private System.Windows.Forms.Button B_削除;
	}
}
