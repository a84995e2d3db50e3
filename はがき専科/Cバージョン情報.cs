/*
 * Shows a fixed-size About dialog with the product name and version from CShareData. GetShareData
 * builds that data from the assembly's product attribute and version.
 */
using DllShare;
using System.Reflection;
using System.Windows.Forms;

namespace はがき専科
{
	public class Cバージョン情報 : Form
	{
		private Label L_製品名;
		private Label L_バージョン;
		private Button B_OK;

		public Cバージョン情報( CShareData ShareData )
		{
			InitializeComponent();
			L_製品名.Text = ShareData.ProductName;
			L_バージョン.Text = "バージョン " + ShareData.Version;
		}

		private void InitializeComponent()
		{
			this.L_製品名 = new System.Windows.Forms.Label();
			this.L_バージョン = new System.Windows.Forms.Label();
			this.B_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// L_製品名
			// 
			this.L_製品名.AutoSize = true;
			this.L_製品名.Font = new System.Drawing.Font("Yu Gothic UI", 14F, System.Drawing.FontStyle.Bold);
			this.L_製品名.Location = new System.Drawing.Point(24, 20);
			this.L_製品名.Name = "L_製品名";
			this.L_製品名.TabIndex = 0;
			// 
			// L_バージョン
			// 
			this.L_バージョン.AutoSize = true;
			this.L_バージョン.Location = new System.Drawing.Point(26, 60);
			this.L_バージョン.Name = "L_バージョン";
			this.L_バージョン.TabIndex = 1;
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(197, 95);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(75, 25);
			this.B_OK.TabIndex = 2;
			this.B_OK.Text = "OK";
			this.B_OK.UseVisualStyleBackColor = true;
			// 
			// Cバージョン情報
			// 
			this.AcceptButton = this.B_OK;
			this.CancelButton = this.B_OK;
			this.ClientSize = new System.Drawing.Size(284, 132);
			this.Controls.Add(this.L_製品名);
			this.Controls.Add(this.L_バージョン);
			this.Controls.Add(this.B_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Cバージョン情報";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// このプログラムの名前とバージョン（アセンブリから）
		/// </summary>
		public static CShareData GetShareData()
		{
			Assembly A = typeof( Cバージョン情報 ).Assembly;
			return new CShareData( ( (AssemblyProductAttribute)A.GetCustomAttribute( typeof( AssemblyProductAttribute ) ) ).Product, A.GetName().Version.ToString() );
		}
	}
}
