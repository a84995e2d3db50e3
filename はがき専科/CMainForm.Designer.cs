namespace はがき専科
{
	partial class CMainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing) DisposeData();
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMainForm));
			this.DGB_登録データ = new System.Windows.Forms.DataGridView();
			this.C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_DataNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_PrintReq = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.C_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_グループ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_差出人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_郵便番号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_住所1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_住所2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_社名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_連名1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_連名2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CMS_File = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.TSMI_印刷 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.TSMI_年賀はがき受信 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_喪中はがき受信 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.TSMI_編集 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_コピー = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_削除 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_追加 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_表示設定2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.TSMI_ファイル = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_宛先データ出力 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_宛先データ入力 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.TSMI_差出人データ出力 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_差出人データ入力 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.TSMI_削除済みデータの復元 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_AI印刷予約 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_予約印刷 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_送受信記録 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_宛先登録 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_差出人一覧 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_裏面リスト = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_設定 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_ヘルプ = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_バージョン情報 = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_取扱説明書 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_サポートページ = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_バージョンアップチェック = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_不具合報告 = new System.Windows.Forms.ToolStripMenuItem();
			this.TSMI_表示設定 = new System.Windows.Forms.ToolStripMenuItem();
			this.label12 = new System.Windows.Forms.Label();
			this.LB_TRCheckData = new System.Windows.Forms.ListBox();
			this.B_送受記録編集 = new System.Windows.Forms.Button();
			this.SC_List = new System.Windows.Forms.SplitContainer();
			this.PB_PostCard = new CPostCardView();
			this.B_MapView = new System.Windows.Forms.Button();
			this.P_CheckData = new System.Windows.Forms.Panel();
			this.B_年賀返信受信 = new System.Windows.Forms.Button();
			this.B_年賀受信 = new System.Windows.Forms.Button();
			this.TSMI_印刷M = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.DGB_登録データ)).BeginInit();
			this.CMS_File.SuspendLayout();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SC_List)).BeginInit();
			this.SC_List.Panel1.SuspendLayout();
			this.SC_List.Panel2.SuspendLayout();
			this.SC_List.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PB_PostCard)).BeginInit();
			this.P_CheckData.SuspendLayout();
			this.SuspendLayout();
			// 
			// DGB_登録データ
			// 
			this.DGB_登録データ.AllowUserToAddRows = false;
			this.DGB_登録データ.AllowUserToDeleteRows = false;
			this.DGB_登録データ.AllowUserToResizeRows = false;
			this.DGB_登録データ.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGB_登録データ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DGB_登録データ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGB_登録データ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.C_Object,
			this.C_DataNo,
			this.C_Number,
			this.C_PrintReq,
			this.C_Name,
			this.C_グループ,
			this.C_差出人,
			this.C_郵便番号,
			this.C_住所1,
			this.C_住所2,
			this.C_社名,
			this.C_連名1,
			this.C_連名2});
			this.DGB_登録データ.ContextMenuStrip = this.CMS_File;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGB_登録データ.DefaultCellStyle = dataGridViewCellStyle2;
			this.DGB_登録データ.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGB_登録データ.Location = new System.Drawing.Point(0, 0);
			this.DGB_登録データ.Margin = new System.Windows.Forms.Padding(4);
			this.DGB_登録データ.Name = "DGB_登録データ";
			this.DGB_登録データ.ReadOnly = true;
			this.DGB_登録データ.RowHeadersVisible = false;
			this.DGB_登録データ.RowTemplate.Height = 21;
			this.DGB_登録データ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGB_登録データ.Size = new System.Drawing.Size(1089, 617);
			this.DGB_登録データ.TabIndex = 2;
			this.DGB_登録データ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGB_登録データ_CellDoubleClick);
			this.DGB_登録データ.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGB_登録データ_CellEnter);
			this.DGB_登録データ.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGB_登録データ_CellMouseDown);
			this.DGB_登録データ.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGB_登録データ_CellMouseUp);
			this.DGB_登録データ.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DGB_登録データ_ColumnWidthChanged);
			this.DGB_登録データ.Sorted += new System.EventHandler(this.DGB_登録データ_Sorted);
			this.DGB_登録データ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGB_登録データ_MouseDown);
			// 
			// C_Object
			// 
			this.C_Object.HeaderText = "Object";
			this.C_Object.Name = "C_Object";
			this.C_Object.ReadOnly = true;
			this.C_Object.Visible = false;
			// 
			// C_DataNo
			// 
			this.C_DataNo.HeaderText = "DataNo";
			this.C_DataNo.Name = "C_DataNo";
			this.C_DataNo.ReadOnly = true;
			this.C_DataNo.Visible = false;
			// 
			// C_Number
			// 
			this.C_Number.HeaderText = "No.";
			this.C_Number.MinimumWidth = 20;
			this.C_Number.Name = "C_Number";
			this.C_Number.ReadOnly = true;
			this.C_Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.C_Number.Width = 30;
			// 
			// C_PrintReq
			// 
			this.C_PrintReq.HeaderText = "印刷予約";
			this.C_PrintReq.MinimumWidth = 20;
			this.C_PrintReq.Name = "C_PrintReq";
			this.C_PrintReq.ReadOnly = true;
			this.C_PrintReq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.C_PrintReq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.C_PrintReq.Width = 55;
			// 
			// C_Name
			// 
			this.C_Name.HeaderText = "氏名";
			this.C_Name.MinimumWidth = 20;
			this.C_Name.Name = "C_Name";
			this.C_Name.ReadOnly = true;
			// 
			// C_グループ
			// 
			this.C_グループ.HeaderText = "グループ";
			this.C_グループ.Name = "C_グループ";
			this.C_グループ.ReadOnly = true;
			this.C_グループ.Width = 80;
			// 
			// C_差出人
			// 
			this.C_差出人.HeaderText = "差出人";
			this.C_差出人.MinimumWidth = 20;
			this.C_差出人.Name = "C_差出人";
			this.C_差出人.ReadOnly = true;
			this.C_差出人.Width = 70;
			// 
			// C_郵便番号
			// 
			this.C_郵便番号.HeaderText = "郵便番号";
			this.C_郵便番号.MinimumWidth = 20;
			this.C_郵便番号.Name = "C_郵便番号";
			this.C_郵便番号.ReadOnly = true;
			this.C_郵便番号.Width = 60;
			// 
			// C_住所1
			// 
			this.C_住所1.HeaderText = "住所1";
			this.C_住所1.MinimumWidth = 20;
			this.C_住所1.Name = "C_住所1";
			this.C_住所1.ReadOnly = true;
			this.C_住所1.Width = 250;
			// 
			// C_住所2
			// 
			this.C_住所2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.C_住所2.HeaderText = "住所2";
			this.C_住所2.MinimumWidth = 60;
			this.C_住所2.Name = "C_住所2";
			this.C_住所2.ReadOnly = true;
			// 
			// C_社名
			// 
			this.C_社名.HeaderText = "社名";
			this.C_社名.MinimumWidth = 20;
			this.C_社名.Name = "C_社名";
			this.C_社名.ReadOnly = true;
			this.C_社名.Width = 80;
			// 
			// C_連名1
			// 
			this.C_連名1.HeaderText = "連名1";
			this.C_連名1.MinimumWidth = 20;
			this.C_連名1.Name = "C_連名1";
			this.C_連名1.ReadOnly = true;
			this.C_連名1.Width = 70;
			// 
			// C_連名2
			// 
			this.C_連名2.HeaderText = "連名2";
			this.C_連名2.MinimumWidth = 20;
			this.C_連名2.Name = "C_連名2";
			this.C_連名2.ReadOnly = true;
			this.C_連名2.Width = 70;
			// 
			// CMS_File
			// 
			this.CMS_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TSMI_印刷,
			this.toolStripSeparator1,
			this.TSMI_年賀はがき受信,
			this.TSMI_喪中はがき受信,
			this.toolStripSeparator2,
			this.TSMI_編集,
			this.TSMI_コピー,
			this.TSMI_削除,
			this.TSMI_追加,
			this.TSMI_表示設定2});
			this.CMS_File.Name = "CMS_File";
			this.CMS_File.Size = new System.Drawing.Size(152, 192);
			this.CMS_File.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_File_Opening);
			// 
			// TSMI_印刷
			// 
			this.TSMI_印刷.Name = "TSMI_印刷";
			this.TSMI_印刷.Size = new System.Drawing.Size(151, 22);
			this.TSMI_印刷.Text = "印刷";
			this.TSMI_印刷.Click += new System.EventHandler(this.TSMI_印刷_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(148, 6);
			// 
			// TSMI_年賀はがき受信
			// 
			this.TSMI_年賀はがき受信.Name = "TSMI_年賀はがき受信";
			this.TSMI_年賀はがき受信.Size = new System.Drawing.Size(151, 22);
			this.TSMI_年賀はがき受信.Text = "年賀はがき受信";
			this.TSMI_年賀はがき受信.Click += new System.EventHandler(this.TSMI_年賀はがき受信_Click);
			// 
			// TSMI_喪中はがき受信
			// 
			this.TSMI_喪中はがき受信.Name = "TSMI_喪中はがき受信";
			this.TSMI_喪中はがき受信.Size = new System.Drawing.Size(151, 22);
			this.TSMI_喪中はがき受信.Text = "喪中はがき受信";
			this.TSMI_喪中はがき受信.Click += new System.EventHandler(this.TSMI_喪中はがき受信_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(148, 6);
			// 
			// TSMI_編集
			// 
			this.TSMI_編集.Name = "TSMI_編集";
			this.TSMI_編集.Size = new System.Drawing.Size(151, 22);
			this.TSMI_編集.Text = "編集";
			this.TSMI_編集.Click += new System.EventHandler(this.TSMI_編集_Click);
			// 
			// TSMI_コピー
			// 
			this.TSMI_コピー.Name = "TSMI_コピー";
			this.TSMI_コピー.Size = new System.Drawing.Size(151, 22);
			this.TSMI_コピー.Text = "コピー";
			this.TSMI_コピー.Click += new System.EventHandler(this.TSMI_コピー_Click);
			// 
			// TSMI_削除
			// 
			this.TSMI_削除.Name = "TSMI_削除";
			this.TSMI_削除.Size = new System.Drawing.Size(151, 22);
			this.TSMI_削除.Text = "削除";
			this.TSMI_削除.Click += new System.EventHandler(this.TSMI_削除_Click);
			// 
			// TSMI_追加
			// 
			this.TSMI_追加.Name = "TSMI_追加";
			this.TSMI_追加.Size = new System.Drawing.Size(151, 22);
			this.TSMI_追加.Text = "追加";
			this.TSMI_追加.Click += new System.EventHandler(this.TSMI_追加_Click);
			// 
			// TSMI_表示設定2
			// 
			this.TSMI_表示設定2.Name = "TSMI_表示設定2";
			this.TSMI_表示設定2.Size = new System.Drawing.Size(151, 22);
			this.TSMI_表示設定2.Text = "表示設定";
			this.TSMI_表示設定2.Click += new System.EventHandler(this.TSMI_表示設定2_Click);
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TSMI_ファイル,
			this.TSMI_印刷M,
			this.TSMI_AI印刷予約,
			this.TSMI_予約印刷,
			this.TSMI_送受信記録,
			this.TSMI_宛先登録,
			this.TSMI_差出人一覧,
			this.TSMI_裏面リスト,
			this.TSMI_設定,
			this.TSMI_ヘルプ,
			this.TSMI_表示設定});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
			this.menuStrip.Size = new System.Drawing.Size(1394, 24);
			this.menuStrip.TabIndex = 3;
			this.menuStrip.Text = "menuStrip";
			// 
			// TSMI_ファイル
			// 
			this.TSMI_ファイル.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TSMI_宛先データ出力,
			this.TSMI_宛先データ入力,
			this.toolStripMenuItem2,
			this.TSMI_差出人データ出力,
			this.TSMI_差出人データ入力,
			this.toolStripMenuItem3,
			this.TSMI_削除済みデータの復元});
			this.TSMI_ファイル.Name = "TSMI_ファイル";
			this.TSMI_ファイル.Size = new System.Drawing.Size(67, 20);
			this.TSMI_ファイル.Text = "ファイル(&E)";
			// 
			// TSMI_宛先データ出力
			// 
			this.TSMI_宛先データ出力.Name = "TSMI_宛先データ出力";
			this.TSMI_宛先データ出力.Size = new System.Drawing.Size(196, 22);
			this.TSMI_宛先データ出力.Text = "宛先データ出力(&O)";
			this.TSMI_宛先データ出力.Click += new System.EventHandler(this.TSMI_宛先ファイル出力_Click);
			// 
			// TSMI_宛先データ入力
			// 
			this.TSMI_宛先データ入力.Name = "TSMI_宛先データ入力";
			this.TSMI_宛先データ入力.Size = new System.Drawing.Size(196, 22);
			this.TSMI_宛先データ入力.Text = "宛先データ入力(&I)";
			this.TSMI_宛先データ入力.Click += new System.EventHandler(this.TSMI_宛先ファイル入力_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(193, 6);
			// 
			// TSMI_差出人データ出力
			// 
			this.TSMI_差出人データ出力.Name = "TSMI_差出人データ出力";
			this.TSMI_差出人データ出力.Size = new System.Drawing.Size(196, 22);
			this.TSMI_差出人データ出力.Text = "差出人データ出力(&U)";
			this.TSMI_差出人データ出力.Click += new System.EventHandler(this.TSMI_差出人データ出力_Click);
			// 
			// TSMI_差出人データ入力
			// 
			this.TSMI_差出人データ入力.Name = "TSMI_差出人データ入力";
			this.TSMI_差出人データ入力.Size = new System.Drawing.Size(196, 22);
			this.TSMI_差出人データ入力.Text = "差出人データ入力(&N)";
			this.TSMI_差出人データ入力.Click += new System.EventHandler(this.TSMI_差出人データ入力_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(193, 6);
			// 
			// TSMI_削除済みデータの復元
			// 
			this.TSMI_削除済みデータの復元.Name = "TSMI_削除済みデータの復元";
			this.TSMI_削除済みデータの復元.Size = new System.Drawing.Size(196, 22);
			this.TSMI_削除済みデータの復元.Text = "削除済みデータの復元(&R)";
			this.TSMI_削除済みデータの復元.Click += new System.EventHandler(this.TSMI_削除済みデータの復元_Click);
			// 
			// TSMI_AI印刷予約
			// 
			this.TSMI_AI印刷予約.Name = "TSMI_AI印刷予約";
			this.TSMI_AI印刷予約.Size = new System.Drawing.Size(94, 20);
			this.TSMI_AI印刷予約.Text = "AI印刷予約(&A)";
			this.TSMI_AI印刷予約.Click += new System.EventHandler(this.TSMI_AI印刷予約_Click);
			// 
			// TSMI_予約印刷
			// 
			this.TSMI_予約印刷.Name = "TSMI_予約印刷";
			this.TSMI_予約印刷.Size = new System.Drawing.Size(82, 20);
			this.TSMI_予約印刷.Text = "予約印刷(&P)";
			this.TSMI_予約印刷.Click += new System.EventHandler(this.TSMI_予約印刷_Click);
			// 
			// TSMI_送受信記録
			// 
			this.TSMI_送受信記録.Name = "TSMI_送受信記録";
			this.TSMI_送受信記録.Size = new System.Drawing.Size(94, 20);
			this.TSMI_送受信記録.Text = "送受信記録(&R)";
			this.TSMI_送受信記録.Click += new System.EventHandler(this.TSMI_送受信記録_Click);
			// 
			// TSMI_宛先登録
			// 
			this.TSMI_宛先登録.Name = "TSMI_宛先登録";
			this.TSMI_宛先登録.Size = new System.Drawing.Size(83, 20);
			this.TSMI_宛先登録.Text = "宛先登録(&A)";
			this.TSMI_宛先登録.Click += new System.EventHandler(this.TSMI_宛先追加_Click);
			// 
			// TSMI_差出人一覧
			// 
			this.TSMI_差出人一覧.Name = "TSMI_差出人一覧";
			this.TSMI_差出人一覧.Size = new System.Drawing.Size(93, 20);
			this.TSMI_差出人一覧.Text = "差出人一覧(&S)";
			this.TSMI_差出人一覧.Click += new System.EventHandler(this.TSMI_差出人一覧_Click);
			// 
			// TSMI_裏面リスト
			// 
			this.TSMI_裏面リスト.Name = "TSMI_裏面リスト";
			this.TSMI_裏面リスト.Size = new System.Drawing.Size(83, 20);
			this.TSMI_裏面リスト.Text = "裏面リスト(&B)";
			this.TSMI_裏面リスト.Click += new System.EventHandler(this.TSMI_裏面リスト_Click);
			// 
			// TSMI_設定
			// 
			this.TSMI_設定.Name = "TSMI_設定";
			this.TSMI_設定.Size = new System.Drawing.Size(54, 20);
			this.TSMI_設定.Text = "設定(&i)";
			this.TSMI_設定.Click += new System.EventHandler(this.TSMI_設定_Click);
			// 
			// TSMI_ヘルプ
			// 
			this.TSMI_ヘルプ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MI_バージョン情報,
			this.MI_取扱説明書,
			this.toolStripMenuItem1,
			this.MI_サポートページ,
			this.MI_バージョンアップチェック,
			this.MI_不具合報告});
			this.TSMI_ヘルプ.Name = "TSMI_ヘルプ";
			this.TSMI_ヘルプ.Size = new System.Drawing.Size(65, 20);
			this.TSMI_ヘルプ.Text = "ヘルプ(&H)";
			// 
			// MI_バージョン情報
			// 
			this.MI_バージョン情報.Name = "MI_バージョン情報";
			this.MI_バージョン情報.Size = new System.Drawing.Size(176, 22);
			this.MI_バージョン情報.Text = "バージョン情報";
			this.MI_バージョン情報.Click += new System.EventHandler(this.MI_バージョン情報_Click);
			// 
			// MI_取扱説明書
			// 
			this.MI_取扱説明書.Name = "MI_取扱説明書";
			this.MI_取扱説明書.Size = new System.Drawing.Size(176, 22);
			this.MI_取扱説明書.Text = "取扱説明書";
			this.MI_取扱説明書.Click += new System.EventHandler(this.MI_取扱説明書_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(173, 6);
			// 
			// MI_サポートページ
			// 
			this.MI_サポートページ.Name = "MI_サポートページ";
			this.MI_サポートページ.Size = new System.Drawing.Size(176, 22);
			this.MI_サポートページ.Text = "サポートページ";
			this.MI_サポートページ.Click += new System.EventHandler(this.MI_サポートページ_Click);
			// 
			// MI_バージョンアップチェック
			// 
			this.MI_バージョンアップチェック.Name = "MI_バージョンアップチェック";
			this.MI_バージョンアップチェック.Size = new System.Drawing.Size(176, 22);
			this.MI_バージョンアップチェック.Text = "バージョンアップチェック";
			this.MI_バージョンアップチェック.Click += new System.EventHandler(this.MI_バージョンアップチェック_Click);
			// 
			// MI_不具合報告
			// 
			this.MI_不具合報告.Name = "MI_不具合報告";
			this.MI_不具合報告.Size = new System.Drawing.Size(176, 22);
			this.MI_不具合報告.Text = "不具合報告";
			this.MI_不具合報告.Click += new System.EventHandler(this.MI_不具合報告_Click);
			// 
			// TSMI_表示設定
			// 
			this.TSMI_表示設定.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.TSMI_表示設定.Name = "TSMI_表示設定";
			this.TSMI_表示設定.Size = new System.Drawing.Size(82, 20);
			this.TSMI_表示設定.Text = "表示設定(&V)";
			this.TSMI_表示設定.Click += new System.EventHandler(this.TSMI_表示設定_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(0, 0);
			this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(67, 15);
			this.label12.TabIndex = 11;
			this.label12.Text = "送受信記録";
			// 
			// LB_TRCheckData
			// 
			this.LB_TRCheckData.FormattingEnabled = true;
			this.LB_TRCheckData.ItemHeight = 15;
			this.LB_TRCheckData.Location = new System.Drawing.Point(0, 19);
			this.LB_TRCheckData.Margin = new System.Windows.Forms.Padding(4);
			this.LB_TRCheckData.Name = "LB_TRCheckData";
			this.LB_TRCheckData.Size = new System.Drawing.Size(233, 79);
			this.LB_TRCheckData.TabIndex = 12;
			this.LB_TRCheckData.DoubleClick += new System.EventHandler(this.LB_TRCheckData_DoubleClick);
			// 
			// B_送受記録編集
			// 
			this.B_送受記録編集.Location = new System.Drawing.Point(148, 106);
			this.B_送受記録編集.Margin = new System.Windows.Forms.Padding(4);
			this.B_送受記録編集.Name = "B_送受記録編集";
			this.B_送受記録編集.Size = new System.Drawing.Size(85, 29);
			this.B_送受記録編集.TabIndex = 13;
			this.B_送受記録編集.Text = "追加/編集";
			this.B_送受記録編集.UseVisualStyleBackColor = true;
			this.B_送受記録編集.Click += new System.EventHandler(this.B_送受記録編集_Click);
			// 
			// SC_List
			// 
			this.SC_List.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SC_List.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.SC_List.Location = new System.Drawing.Point(0, 24);
			this.SC_List.Margin = new System.Windows.Forms.Padding(4);
			this.SC_List.Name = "SC_List";
			// 
			// SC_List.Panel1
			// 
			this.SC_List.Panel1.Controls.Add(this.DGB_登録データ);
			this.SC_List.Panel1.ClientSizeChanged += new System.EventHandler(this.SC_List_Panel1_ClientSizeChanged);
			// 
			// SC_List.Panel2
			// 
			this.SC_List.Panel2.Controls.Add(this.PB_PostCard);
			this.SC_List.Panel2.Controls.Add(this.B_MapView);
			this.SC_List.Panel2.Controls.Add(this.P_CheckData);
			this.SC_List.Panel2.ClientSizeChanged += new System.EventHandler(this.SC_List_Panel2_ClientSizeChanged);
			this.SC_List.Size = new System.Drawing.Size(1394, 617);
			this.SC_List.SplitterDistance = 1089;
			this.SC_List.SplitterWidth = 5;
			this.SC_List.TabIndex = 14;
			// 
			// PB_PostCard
			// 
			this.PB_PostCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PB_PostCard.Image = global::はがき専科.Properties.Resources.一般はがき;
			this.PB_PostCard.Location = new System.Drawing.Point(3, 3);
			this.PB_PostCard.Name = "PB_PostCard";
			this.PB_PostCard.Size = new System.Drawing.Size(241, 368);
			this.PB_PostCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PB_PostCard.TabIndex = 16;
			this.PB_PostCard.TabStop = false;
			// 
			// B_MapView
			// 
			this.B_MapView.Location = new System.Drawing.Point(146, 378);
			this.B_MapView.Margin = new System.Windows.Forms.Padding(4);
			this.B_MapView.Name = "B_MapView";
			this.B_MapView.Size = new System.Drawing.Size(88, 29);
			this.B_MapView.TabIndex = 15;
			this.B_MapView.Text = "Map連動";
			this.B_MapView.UseVisualStyleBackColor = true;
			this.B_MapView.Click += new System.EventHandler(this.B_MapView_Click);
			// 
			// P_CheckData
			// 
			this.P_CheckData.Controls.Add(this.B_年賀返信受信);
			this.P_CheckData.Controls.Add(this.B_年賀受信);
			this.P_CheckData.Controls.Add(this.label12);
			this.P_CheckData.Controls.Add(this.B_送受記録編集);
			this.P_CheckData.Controls.Add(this.LB_TRCheckData);
			this.P_CheckData.Location = new System.Drawing.Point(4, 413);
			this.P_CheckData.Margin = new System.Windows.Forms.Padding(4);
			this.P_CheckData.Name = "P_CheckData";
			this.P_CheckData.Size = new System.Drawing.Size(240, 170);
			this.P_CheckData.TabIndex = 14;
			// 
			// B_年賀返信受信
			// 
			this.B_年賀返信受信.Location = new System.Drawing.Point(4, 137);
			this.B_年賀返信受信.Margin = new System.Windows.Forms.Padding(4);
			this.B_年賀返信受信.Name = "B_年賀返信受信";
			this.B_年賀返信受信.Size = new System.Drawing.Size(138, 29);
			this.B_年賀返信受信.TabIndex = 15;
			this.B_年賀返信受信.Text = "年賀返信受信";
			this.B_年賀返信受信.UseVisualStyleBackColor = true;
			this.B_年賀返信受信.Visible = false;
			this.B_年賀返信受信.Click += new System.EventHandler(this.B_年賀返信受信_Click);
			// 
			// B_年賀受信
			// 
			this.B_年賀受信.Location = new System.Drawing.Point(4, 106);
			this.B_年賀受信.Margin = new System.Windows.Forms.Padding(4);
			this.B_年賀受信.Name = "B_年賀受信";
			this.B_年賀受信.Size = new System.Drawing.Size(138, 29);
			this.B_年賀受信.TabIndex = 14;
			this.B_年賀受信.Text = "年賀受信";
			this.B_年賀受信.UseVisualStyleBackColor = true;
			this.B_年賀受信.Visible = false;
			this.B_年賀受信.Click += new System.EventHandler(this.B_年賀受信_Click);
			// 
			// TSMI_印刷M
			// 
			this.TSMI_印刷M.Name = "TSMI_印刷M";
			this.TSMI_印刷M.Size = new System.Drawing.Size(60, 20);
			this.TSMI_印刷M.Text = "印刷(&O)";
			this.TSMI_印刷M.Click += new System.EventHandler(this.TSMI_印刷M_Click);
			// 
			// CMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1394, 641);
			this.Controls.Add(this.SC_List);
			this.Controls.Add(this.menuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimumSize = new System.Drawing.Size(750, 400);
			this.Name = "CMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "はがき専科";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CMainForm_FormClosing);
			this.Load += new System.EventHandler(this.CMainForm_Load);
			this.Shown += new System.EventHandler(this.CMainForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.DGB_登録データ)).EndInit();
			this.CMS_File.ResumeLayout(false);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.SC_List.Panel1.ResumeLayout(false);
			this.SC_List.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SC_List)).EndInit();
			this.SC_List.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PB_PostCard)).EndInit();
			this.P_CheckData.ResumeLayout(false);
			this.P_CheckData.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.DataGridView DGB_登録データ;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ファイル;
		private System.Windows.Forms.ToolStripMenuItem TSMI_宛先登録;
		private System.Windows.Forms.ToolStripMenuItem TSMI_裏面リスト;
		private System.Windows.Forms.ToolStripMenuItem TSMI_差出人一覧;
		private System.Windows.Forms.ToolStripMenuItem TSMI_設定;
		private System.Windows.Forms.ContextMenuStrip CMS_File;
		private System.Windows.Forms.ToolStripMenuItem TSMI_印刷;
		private System.Windows.Forms.ToolStripMenuItem TSMI_予約印刷;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ListBox LB_TRCheckData;
		private System.Windows.Forms.Button B_送受記録編集;
		private System.Windows.Forms.ToolStripMenuItem TSMI_宛先データ出力;
		private System.Windows.Forms.ToolStripMenuItem TSMI_宛先データ入力;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem TSMI_削除;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ヘルプ;
		private System.Windows.Forms.ToolStripMenuItem MI_バージョン情報;
		private System.Windows.Forms.ToolStripMenuItem MI_取扱説明書;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem MI_サポートページ;
		private System.Windows.Forms.ToolStripMenuItem MI_バージョンアップチェック;
		private System.Windows.Forms.ToolStripMenuItem MI_不具合報告;
		private System.Windows.Forms.ToolStripMenuItem TSMI_送受信記録;
		private System.Windows.Forms.ToolStripMenuItem TSMI_AI印刷予約;
		private System.Windows.Forms.ToolStripMenuItem TSMI_コピー;
		private System.Windows.Forms.ToolStripMenuItem TSMI_追加;
		private System.Windows.Forms.ToolStripMenuItem TSMI_編集;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem TSMI_差出人データ出力;
		private System.Windows.Forms.ToolStripMenuItem TSMI_差出人データ入力;
		private System.Windows.Forms.SplitContainer SC_List;
		private System.Windows.Forms.Panel P_CheckData;
		private System.Windows.Forms.Button B_MapView;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem TSMI_削除済みデータの復元;
		private System.Windows.Forms.ToolStripMenuItem TSMI_年賀はがき受信;
		private System.Windows.Forms.ToolStripMenuItem TSMI_喪中はがき受信;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.Button B_年賀受信;
		private CPostCardView PB_PostCard;
		private System.Windows.Forms.ToolStripMenuItem TSMI_表示設定2;
		private System.Windows.Forms.Button B_年賀返信受信;
		private System.Windows.Forms.ToolStripMenuItem TSMI_表示設定;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_Object;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_DataNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_Number;
		private System.Windows.Forms.DataGridViewCheckBoxColumn C_PrintReq;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_Name;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_グループ;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_差出人;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_郵便番号;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_住所1;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_住所2;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_社名;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_連名1;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_連名2;
		private System.Windows.Forms.ToolStripMenuItem TSMI_印刷M;
	}
}
