/*
 * The main window of a postcard address book. It loads settings and two SQLite-backed stores, one
 * for addressees and one for senders, lists the addressees in the grid, and draws the selected one
 * on the card preview. Each grid row keeps its CPersonData object in the hidden C_Object column,
 * and the handlers read that object back. Handlers that change a record write it through
 * PersonData_DB.Update or Add and then call View, which rebuilds every row from the store. Load
 * must run before Shown, because Load creates the stores and ThisYear, and Shown fills the grid
 * and hooks painting. Three static CMainFormSize objects hold layout: FormSizeDef holds the
 * designer defaults used by a reset, FormSizeInit holds the values applied at Shown, and FormSize
 * tracks the live values as the user resizes.
 */
using DllShare;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace はがき専科
{
	public partial class CMainForm : Form
	{
		/// <summary>
		/// Filled in CMainForm_Load and handed to the version, update-check and error-report
		/// commands.
		/// </summary>
		internal CShareData ShareData;
		/// <summary>
		/// Stays null until CMainForm_Load runs. DisposeData releases it when the form is disposed.
		/// </summary>
		internal CPersonData_SQLite PersonData_DB;
		internal CSenderData_SQLite SenderData_DB;
		/// <summary>
		/// The calendar year reached 180 days from the time of loading. It is the key for every
		/// per-year send/receive record read or written in this form.
		/// </summary>
		internal int ThisYear;
		/// <summary>
		/// The root data folder, which holds a DATA subfolder. NextDataSaveDir holds a pending new
		/// root that is applied at the next load. DataCpoyReq says whether the DATA files are
		/// copied during that move.
		/// </summary>
		internal static string DataSaveDir;
		internal static string NextDataSaveDir;
		internal static bool DataCpoyReq;
		/// <summary>
		/// Saved layout applied in CMainForm_Shown. Any size or width that is zero or negative
		/// leaves the designer value in place.
		/// </summary>
		internal static CMainFormSize FormSizeInit = new CMainFormSize();

		internal static string CommonFontName = "Arial";
		/// <summary>
		/// Selects the title suffix in TextSet: 0, 1 or 2. Any other value shows the bare title.
		/// </summary>
		internal static int Mode;
		internal static bool PostalCodeFix = false;
		internal static string PostalCodeFontName = "Arial"; //CommonFontNameと同じ
		/// <summary>
		/// FormSizeDef captures the designer layout right after InitializeComponent, before the
		/// saved layout is applied, so ViewSetting can reset to it later.
		/// </summary>
		public CMainForm()
		{
			InitializeComponent();
			FormSizeDef.FormSize = this.Size;
			FormSizeDef.SplitterDistance = SC_List.SplitterDistance;
			FormSizeDef.NumberWith = C_Number.Width;
			FormSizeDef.PrintReqWith = C_PrintReq.Width;
			FormSizeDef.NameWith = C_Name.Width;
			FormSizeDef.GroupWith = C_グループ.Width;
			FormSizeDef.SenderNameWith = C_差出人.Width;
			FormSizeDef.ZipCodeWith = C_郵便番号.Width;
			FormSizeDef.Address1With = C_住所1.Width;
			FormSizeDef.Address2With = C_住所2.Width;
			FormSizeDef.CompanyWith = C_社名.Width;
			FormSizeDef.JointName1With = C_連名1.Width;
			FormSizeDef.JointName2With = C_連名2.Width;
		}
		/// <summary>
		/// Called from Dispose(true). Each store is null-checked because it exists only once Load
		/// has run.
		/// </summary>
		private void DisposeData()
		{
			if (PersonData_DB != null)
			{
				PersonData_DB.Dispose();
			}
			if (SenderData_DB != null)
			{
				SenderData_DB.Dispose();
			}
		}
		/// <summary>
		/// The order matters here. The data folder is settled first, then settings are read, and
		/// only then are the stores created. The old-record purge runs last, once both stores
		/// exist.
		/// </summary>
		private void CMainForm_Load(object sender, EventArgs e)
		{
			//アプリケーションの設定読み込み
			ShareData = Cバージョン情報.GetShareData();
			ShareData.OpenCheck();
			//基本フォルダ位置チェックの変更
			CBackupDataSaveDir.LoadDataSaveDir();
			//DATAフォルダチェック
			System.IO.Directory.CreateDirectory(CMainForm.DataSaveDir + "\\DATA");
			//データ保存場所変更処理
			if (!String.IsNullOrEmpty(CMainForm.NextDataSaveDir))
			{
				// If the pending folder equals the current one, nothing is copied, but the pending
				// value is still cleared and saved below.
				if (CMainForm.DataSaveDir != CMainForm.NextDataSaveDir)
				{
					System.IO.Directory.CreateDirectory(CMainForm.NextDataSaveDir + "\\DATA");
					if (CMainForm.DataCpoyReq)
					{
						//ファイルのコピー
						foreach (string s in System.IO.Directory.GetFiles(CMainForm.DataSaveDir + "\\DATA"))
						{
							// Existing files in the target are overwritten. The files in the old
							// folder are left where they are.
							System.IO.File.Copy(s, CMainForm.NextDataSaveDir + "\\DATA\\" + System.IO.Path.GetFileName(s), true);
						}
						//以前のファイルは削除しない
					}
				}

                // The pending move is consumed and persisted here, so it happens only once.
                CMainForm.DataSaveDir = CMainForm.NextDataSaveDir;
                CMainForm.NextDataSaveDir = "";
                CMainForm.DataCpoyReq = false;
                CBackupDataSaveDir.SaveDataSaveDir();
            }

			//設定データ読み込み
			CBackup.LoadFile();
			//各データ読み込み
			PersonData_DB = new CPersonData_SQLite();
			SenderData_DB = new CSenderData_SQLite();
			//年賀・返信受信処理
			ThisYear = (System.DateTime.Now + new TimeSpan(180, 0, 0, 0)).Year;
			// The receive buttons appear only in January. The reply-receive button appears only
			// from the 5th onward.
			if (System.DateTime.Now.Month == 1)
			{
				//年賀受信ボタン表示
				B_年賀受信.Visible = true;
				B_年賀受信.Text = ThisYear.ToString() + "年年賀受信";
				if ((System.DateTime.Now.Day > 4))
				{
					B_年賀返信受信.Visible = true;
					B_年賀返信受信.Text = ThisYear.ToString() + "年年賀返信受信";
				}
			}
			//削除（クリーニング）
			DeleteDataCheck();
		}

		/// <summary>
		/// Puts the current Mode into the window title. TSMI_設定_Click calls it again after the
		/// settings dialog.
		/// </summary>
		private void TextSet()
		{
			string appendTitle = "";
			switch (CMainForm.Mode)
			{
				case 0:
					appendTitle = "（年賀はがきモード）";
					break;
				case 1:
					appendTitle = "（喪中はがきモード）";
					break;
				case 2:
					appendTitle = "（一般はがきモード）";
					break;
			}
			this.Text = "はがき専科" + appendTitle;
		}

		/// <summary>
		/// The paint handler is attached here rather than in the designer, so PostCardPreView runs
		/// only after Load has created SenderData_DB, which it reads.
		/// </summary>
		private void CMainForm_Shown(object sender, EventArgs e)
		{
			PB_PostCard.Paint += new PaintEventHandler(PostCardPreView);
			//タイトル文字
			TextSet();
			//はがきデータ
			View(false);
			//項目表示
			FileViewItemSet();
			// Under Mono the splitter reads wrong until the form is shown, so its designer position is taken
			// again here for the view-settings reset.
			FormSizeDef.SplitterDistance = SC_List.SplitterDistance;
			//サイズの復元
			if (FormSizeInit.FormSize.Width > 0 && FormSizeInit.FormSize.Height > 0)
			{
				// Each saved value below is applied only when it is positive, so a missing or zero
				// entry keeps the designer layout.
				this.Size = FormSizeInit.FormSize;
			}
			if (FormSizeInit.SplitterDistance > 0)
			{
				SC_List.SplitterDistance = FormSizeInit.SplitterDistance;
			}
			if (FormSizeInit.NumberWith > 0)
			{
				C_Number.Width = FormSizeInit.NumberWith;
			}
			if (FormSizeInit.PrintReqWith > 0)
			{
				C_PrintReq.Width = FormSizeInit.PrintReqWith;
			}
			if (FormSizeInit.NameWith > 0)
			{
				C_Name.Width = FormSizeInit.NameWith;
			}
			if (FormSizeInit.GroupWith > 0)
			{
				C_グループ.Width = FormSizeInit.GroupWith;
			}
			if (FormSizeInit.SenderNameWith > 0)
			{
				C_差出人.Width = FormSizeInit.SenderNameWith;
			}
			if (FormSizeInit.ZipCodeWith > 0)
			{
				C_郵便番号.Width = FormSizeInit.ZipCodeWith;
			}
			if (FormSizeInit.Address1With > 0)
			{
				C_住所1.Width = FormSizeInit.Address1With;
			}
			if (FormSizeInit.Address2With > 0)
			{
				C_住所2.Width = FormSizeInit.Address2With;
			}
			if (FormSizeInit.CompanyWith > 0)
			{
				C_社名.Width = FormSizeInit.CompanyWith;
			}
			if (FormSizeInit.JointName1With > 0)
			{
				C_連名1.Width = FormSizeInit.JointName1With;
			}
			if (FormSizeInit.JointName2With > 0)
			{
				C_連名2.Width = FormSizeInit.JointName2With;
			}
		}

		private void CMainForm_FormClosing(object sender, FormClosingEventArgs e)//パラメータファイルセーブ
		{
			CBackup.SaveFile();
		}
		/// <summary>
		/// Applies the column visibility flags from CMainViewListSelect. C_Number, C_Name and C_住所1
		/// are never hidden here.
		/// </summary>
		private void FileViewItemSet()
		{
			C_PrintReq.Visible = (CMainViewListSelect.PrintReqView);
			C_グループ.Visible = (CMainViewListSelect.GroupNView);
			C_差出人.Visible = (CMainViewListSelect.SenderNameView);
			C_郵便番号.Visible = (CMainViewListSelect.ZipCodeView);
			C_住所2.Visible = (CMainViewListSelect.Address2View);
			C_社名.Visible = (CMainViewListSelect.CampanyView);
			C_連名1.Visible = (CMainViewListSelect.JointName1View);
			C_連名2.Visible = (CMainViewListSelect.JointName2View);
			// When 住所2 is hidden, 住所1 takes the Fill mode so the grid still spans its full width.
			if (!C_住所2.Visible)
			{
				C_住所1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
		}
		/// <summary>
		/// Permanently removes addressees, senders and back-side entries that ReadsDeleteOverTime
		/// returns for a cutoff of today minus 30 days. Records soft-deleted through TSMI_削除 carry
		/// the DeleteDate this is compared against.
		/// </summary>
		private void DeleteDataCheck()
		{
			System.DateTime DTime = System.DateTime.Today - new TimeSpan(30, 0, 0, 0);
			List<CPersonData> lisPersonData = PersonData_DB.ReadsDeleteOverTime(DTime);
			foreach (var PersonData in lisPersonData)
			{
				PersonData_DB.Delete(PersonData.ID);
			}
			List<CSenderData> lisSenderData = SenderData_DB.ReadsDeleteOverTime(DTime);
			foreach (var SenderData in lisSenderData)
			{
				SenderData_DB.Delete(SenderData.ID);
			}
			List<CBackSideData> lis = CBackSideData.ReadDeleteOverTime(DTime);
			foreach (var BackSideData in lis)
			{
				CBackSideData.DeleteData(BackSideData.FileName);
			}
		}


		/// <summary>
		/// データ表示
		/// </summary>
		/// <param name="LastDataView">最後の項目を選択するかどうか</param>
		internal void View(bool LastDataView)
		{
			// The current cursor is saved so that every exit path can restore it.
			System.Windows.Forms.Cursor C = System.Windows.Forms.Cursor.Current;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			List<CPersonData> PersonDataList = PersonData_DB.Reads();
			// The scroll position and the current row's DataNo are saved, so the same place can be
			// shown after the rows are rebuilt.
			int DisplayedRowIndex = DGB_登録データ.FirstDisplayedScrollingRowIndex;
			int SelectedRowDataNo = 0;
			if (DGB_登録データ.CurrentCell != null)
			{
				// DataNo is the row's 0-based position in store order, fixed when the row was
				// added. C_Number is the 1-based display number, which is renumbered after a sort.
				SelectedRowDataNo = (int)DGB_登録データ.Rows[DGB_登録データ.CurrentCell.RowIndex].Cells["C_DataNo"].Value;
			}
			// A null list means the store could not be read. In that case the form reports the
			// error and closes.
			if (PersonDataList != null)
			{
				//初期化
				DGB_登録データ.CurrentCell = null;
				// The current cell is cleared first, so no cell stays current while its row is
				// removed.
				DGB_登録データ.Rows.Clear();
				foreach (CPersonData o in PersonDataList)
				{
					// C_DataNo receives Rows.Count before the add, which is 0, 1, 2 and so on.
					// C_Number receives that value plus one.
					DGB_登録データ.Rows.Add(new object[] { o, DGB_登録データ.Rows.Count, DGB_登録データ.Rows.Count + 1, o.PrintReq, o.Name,
						o.Group, o.SenderName, o.ZipCode, o.Address1, o.Address2, o.Campany, o.JointName1, o.JointName2 });
				}
				//選択
				DataGridViewCell SelectCell = null;
				if (DGB_登録データ.Rows.Count > 0)
				{
					// For example, with DataNo 4 saved and only 3 rows after rebuilding, 4 ≥ 3, so
					// the last row (index 2) is chosen. LastDataView always picks the last row,
					// which is where a new record is placed.
					if (LastDataView || (DGB_登録データ.Rows.Count <= SelectedRowDataNo))
					{
						SelectedRowDataNo = DGB_登録データ.Rows.Count - 1;
					}
					// The cell is picked by store-order index before sorting. It is made current
					// after the sort, so the selection follows the same record.
					SelectCell = DGB_登録データ.Rows[SelectedRowDataNo].Cells["C_Number"];

				}
				// Re-applies the grid's sort. DGB_登録データ_Sorted then renumbers C_Number.
				CFunction.DataGridViewSort(DGB_登録データ);
				if (DisplayedRowIndex > 0)
				{
					// The saved scroll index can exceed the new row count. Any exception from
					// setting it is ignored, and the grid keeps its default scroll.
					try
					{
						DGB_登録データ.FirstDisplayedScrollingRowIndex = DisplayedRowIndex;
					}
					catch
					{
					}
				}
				DGB_登録データ.CurrentCell = SelectCell;

			}
			else
			{
				System.Windows.Forms.Cursor.Current = C;
				System.Windows.Forms.MessageBox.Show("システムサーバーに接続できません。");
				this.Close();
			}

			System.Windows.Forms.Cursor.Current = C;
			// Repaints the card preview for the newly current row.
			PB_PostCard.Refresh();
		}
		/// <summary>
		/// Renumbers C_Number 1..n in display order. C_DataNo is left in store order.
		/// </summary>
		private void DGB_登録データ_Sorted(object sender, EventArgs e)
		{
			for (int ii = 0; ii < DGB_登録データ.Rows.Count; ii++)
			{
				DGB_登録データ.Rows[ii].Cells["C_Number"].Value = (ii + 1);
			}
		}

		private void TSMI_宛先追加_Click(object sender, EventArgs e)
		{
			AddPersonData();
		}

		private void TSMI_追加_Click(object sender, EventArgs e)
		{
			AddPersonData();
		}
		private void TSMI_表示設定_Click(object sender, EventArgs e)
		{
			ViewSetting();
		}
		private void TSMI_表示設定2_Click(object sender, EventArgs e)
		{
			ViewSetting();
		}
		private void ViewSetting()
		{
			using (CMainViewListSelect Dlg = new CMainViewListSelect())
			{
				// Only OK applies the new layout. Any other result just reapplies column
				// visibility.
				if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					FileViewItemSet();
					// Form size and splitter are reset only when InitCheck is set. Column widths
					// are reset to the defaults whenever the dialog returns OK.
					if (Dlg.InitCheck)
					{
						this.Size = FormSizeDef.FormSize;
						SC_List.SplitterDistance = FormSizeDef.SplitterDistance;
					}
					C_Number.Width = FormSizeDef.NumberWith;
					C_PrintReq.Width = FormSizeDef.PrintReqWith;
					C_Name.Width = FormSizeDef.NameWith;
					C_グループ.Width = FormSizeDef.GroupWith;
					C_差出人.Width = FormSizeDef.SenderNameWith;
					C_郵便番号.Width = FormSizeDef.ZipCodeWith;
					C_住所1.Width = FormSizeDef.Address1With;
					C_住所2.Width = FormSizeDef.Address2With;
					C_社名.Width = FormSizeDef.CompanyWith;
					C_連名1.Width = FormSizeDef.JointName1With;
					C_連名2.Width = FormSizeDef.JointName2With;
				}
				else
				{
					FileViewItemSet();
				}
			}
		}

		/// <summary>
		/// View(true) runs even when the dialog is cancelled, so the last row becomes selected in
		/// either case.
		/// </summary>
		private void AddPersonData()
		{
			using (C宛先登録 Dlg = new C宛先登録(SenderData_DB))
			{
				if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					PersonData_DB.Add(Dlg.PersonData);
				}
			}
			View(true);
		}


		/// <summary>
		/// Disables the New Year card receive item when this year's receive flag is already set for
		/// the first selected record.
		/// </summary>
		private void CMS_File_Opening(object sender, CancelEventArgs e)
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				CTRCheckData TRCheckData = ((CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value)).TRCheckDataList.GetTRCheckData(ThisYear);
				TSMI_年賀はがき受信.Enabled = !(TRCheckData.RxGreetingCard);
			}
		}
		/// <summary>
		/// After the receive flag is set, the user is asked what to do only if no New Year card was
		/// sent this year. OK prints at once for this record, and Yes marks it as reserved for
		/// printing instead.
		/// </summary>
		private void TSMI_年賀はがき受信_Click(object sender, EventArgs e)
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				CPersonData PersonData = (CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value);
				if (System.Windows.Forms.MessageBox.Show(PersonData.Name + "\n年賀はがき受信記録をセットしますか？", ThisYear.ToString() + " 年度 受信記録", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					CTRCheckData TRCheckData = PersonData.TRCheckDataList.GetTRCheckData(ThisYear);
					TRCheckData.RxGreetingCard = true;
					PersonData.TRCheckDataList.SetTRCheckData(ThisYear, TRCheckData);
					PersonData_DB.Update(PersonData);
					View(false);
					//印刷予約確認
					if (!(TRCheckData.TxGreetingCard))
					{
						using (var f = new CPrintReqCheck())
						{
							DialogResult DlgResult = f.ShowDialog();
							if (DlgResult == System.Windows.Forms.DialogResult.OK)
							{
								// Printing is started by constructing CPrintAction. The object is
								// not kept.
								new CPrintAction(this, PersonData);
							}
							else if (DlgResult == System.Windows.Forms.DialogResult.Yes)
							{
								PersonData.PrintReq = true;
								PersonData_DB.Update(PersonData);
								View(false);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Unlike the New Year handler, this one refuses to set the mourning card flag twice and
		/// shows a message instead.
		/// </summary>
		private void TSMI_喪中はがき受信_Click(object sender, EventArgs e)
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				CPersonData PersonData = (CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value);
				if (System.Windows.Forms.MessageBox.Show(PersonData.Name + "\n喪中はがき受信記録をセットしますか？", ThisYear.ToString() + " 年度 受信記録", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
				{
					CTRCheckData TRCheckData = PersonData.TRCheckDataList.GetTRCheckData(ThisYear);
					if (!(TRCheckData.RxNourningCard))
					{
						TRCheckData.RxNourningCard = true;
						PersonData.TRCheckDataList.SetTRCheckData(ThisYear, TRCheckData);
						PersonData_DB.Update(PersonData);
						View(false);
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("すでに喪中はがき受信記録がセットされています。");
					}
				}
			}
		}

		private void TSMI_編集_Click(object sender, EventArgs e)
		{
			EditOrCopyPersonData(true);
		}

		private void DGB_登録データ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			EditOrCopyPersonData(true);
		}

		private void TSMI_コピー_Click(object sender, EventArgs e)
		{
			EditOrCopyPersonData(false);
		}

		/// <summary>
		/// Opens the same registration dialog on the first selected record. In edit mode the result
		/// replaces the record. In copy mode it is added as a new record and the last row is
		/// selected.
		/// </summary>
		private void EditOrCopyPersonData(bool EditMode)
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				using (C宛先登録 Dlg = new C宛先登録((CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value), SenderData_DB))
				{
					if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						if (EditMode)
						{
                            PersonData_DB.Update(Dlg.PersonData);
							View(false);
						}
						else
						{
							PersonData_DB.Add(Dlg.PersonData);
							View(true);
						}
					}
				}
			}
		}

		/// <summary>
		/// This is a soft delete. Each selected record gets DeleteData and today's DeleteDate, and
		/// DeleteDataCheck removes it at a load 30 days later. More than one selected row needs
		/// confirmation.
		/// </summary>
		private void TSMI_削除_Click(object sender, EventArgs e)
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				//複数確認
				if (DGB_登録データ.SelectedRows.Count >= 2)
				{
					if (System.Windows.Forms.MessageBox.Show("宛先が複数選択されています。すべて削除しますか？", "複数件削除確認", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
					{
						return;
					}
				}
				foreach (System.Windows.Forms.DataGridViewRow item in DGB_登録データ.SelectedRows)
				{
					CPersonData PersonData = (CPersonData)(item.Cells["C_Object"].Value);
					PersonData.DeleteData = true;
					PersonData.DeleteDate = System.DateTime.Today;
					PersonData_DB.Update(PersonData);
				}
				View(false);
			}
		}

		/// <summary>
		/// The grid is rebuilt afterwards so that sender changes show in the 差出人 column.
		/// </summary>
		private void TSMI_差出人一覧_Click(object sender, EventArgs e)
		{
			using (C差出人一覧 Sdlg = new C差出人一覧(SenderData_DB))
			{
                Sdlg.ShowDialog();
			}
			View(false);
		}

		/// <summary>
		/// Both this handler and DGB_登録データ_MouseDown clear and refill CMS_File. The menu's items
		/// therefore depend on which of them ran last before it opens.
		/// </summary>
		private void DGB_登録データ_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				CMS_File.Items.Clear();
				if (DGB_登録データ.SelectedRows.Count >= 1)
				{
					// The item menu appears only when the pressed row is the first selected
					// row. Otherwise the menu is left empty after being cleared.
					if ((e.RowIndex == DGB_登録データ.SelectedRows[0].Index))
					{
						CMS_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{TSMI_印刷, toolStripSeparator1, TSMI_年賀はがき受信, TSMI_喪中はがき受信, toolStripSeparator2, TSMI_編集, TSMI_コピー, TSMI_削除});
					}
				}
			}
		}

		private void DGB_登録データ_MouseDown(object sender, MouseEventArgs e)
		{
			CMS_File.Items.Clear();
			CMS_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{TSMI_追加, TSMI_表示設定2});
		}

		private void DGB_登録データ_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// 選択行が移ってから描くように、再描画は後に回す
			PB_PostCard.Invalidate();
		}

		/// <summary>
		/// A click in the 印刷予約 column toggles the record's print reservation. Turning it on asks
		/// first when PrintCheck returns a warning, with No as the default button. Turning it off
		/// never asks.
		/// </summary>
		private void DGB_登録データ_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex >= 0)
			{

				if (e.RowIndex < DGB_登録データ.Rows.Count)
				{
					//印刷予約チェック
					if (e.ColumnIndex == C_PrintReq.Index)
					{
						CPersonData PersonData = (CPersonData)(DGB_登録データ.Rows[e.RowIndex].Cells["C_Object"].Value);
						if (!(PersonData.PrintReq))
						{
							string Msg = PersonData.PrintCheck(ThisYear);
							if (!String.IsNullOrEmpty(Msg))
							{
								if (System.Windows.Forms.MessageBox.Show(Msg + "印刷予約しますか？", "印刷予約確認", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
								{
									return;
								}
							}

						}
						PersonData.PrintReq = !(PersonData.PrintReq);
						PersonData_DB.Update(PersonData);
						View(false);
					}
				}
			}
		}

		private void TSMI_設定_Click(object sender, EventArgs e)
		{
			using (C設定 Dlg = new C設定())
			{
				Dlg.ShowDialog();
			}
			TextSet();
			PB_PostCard.Refresh();
		}
		internal static bool AutoVieticalChange;
		internal static Size AddresseePostalCodePrintPosition;
		internal static Size SenderPostalCodePrintPosition;
		/// <summary>
		/// FormSizeDef holds the designer defaults used by the view-settings reset. FormSize is
		/// updated live by the resize and column-width handlers.
		/// </summary>
		internal static CMainFormSize FormSizeDef = new CMainFormSize();
		internal static CMainFormSize FormSize = new CMainFormSize();

		/// <summary>
		/// Draws the first selected record with the sender whose label matches its SenderName, and
		/// refills the record list box on each paint. With no selection, it draws an empty card and
		/// clears the list.
		/// </summary>
		private void PostCardPreView(object sender, PaintEventArgs e)
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				CPersonData PersonData = (CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value);
				PB_PostCard.FullDataPrint(e.Graphics, PersonData, SenderData_DB.LoadByLabel(PersonData.SenderName));
				PersonData.TRCheckDataList.ListBoxView(LB_TRCheckData);
			}
			else
			{
				PB_PostCard.FullDataPrint(e.Graphics, null, null);
				LB_TRCheckData.Items.Clear();
			}
		}

		private void B_MapView_Click(object sender, EventArgs e)
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				CPersonData PersonData = (CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value);
				CGoogleMapView.GoogleMapAddressView(PersonData.Address1, PersonData.Address2);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("宛先データが選択されていません。");
			}
		}

		private void TSMI_印刷_Click(object sender, EventArgs e)
		{
			Print_Action();
		}
		private void TSMI_印刷M_Click(object sender, EventArgs e)
		{
			Print_Action();
		}
		/// <summary>
		/// Collects the selected records for printing. A No on any duplicate warning cancels the
		/// whole print, not only that record.
		/// </summary>
		private void Print_Action()
		{
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				List<CPersonData> PersonDataList = new List<CPersonData>();
				foreach (DataGridViewRow DVGRow in DGB_登録データ.SelectedRows)
				{
					CPersonData PersonData = (CPersonData)(DVGRow.Cells["C_Object"].Value);
					String Msg = PersonData.PrintCheck(ThisYear);
					if (!String.IsNullOrEmpty(Msg))
					{
						if (System.Windows.Forms.MessageBox.Show(PersonData.Name + "\n" + Msg + "それでも印刷しますか？", "重複印刷確認", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
						{
							return;
						}
					}
					PersonDataList.Add(PersonData);
				}
				if (PersonDataList.Count > 0)
				{
					new CPrintAction(this, true, true, PersonDataList);
				}
			}
		}

		private void TSMI_AI印刷予約_Click(object sender, EventArgs e)
		{
			using (CAI印刷予約 Dlg = new CAI印刷予約(this))
			{
				if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					View(false);
				}
			}
		}

		/// <summary>
		/// Scans every grid row in display order and prints all records that have PrintReq set. The
		/// dialog supplies the two printing options.
		/// </summary>
		private void TSMI_予約印刷_Click(object sender, EventArgs e)
		{
			List<CPersonData> ls = new List<CPersonData>();
			foreach (DataGridViewRow DVGRow in DGB_登録データ.Rows)
			{
				CPersonData PersonData = (CPersonData)(DVGRow.Cells["C_Object"].Value);
				if (PersonData.PrintReq)
				{
					ls.Add(PersonData);
				}
			}
			if (ls.Count > 0)
			{
				using (var f = new C予約印刷(this.ThisYear, ls.Count))
				{
					if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						new CPrintAction(this, f.AutoTxCheck, f.Comfirm, ls);
					}
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("印刷予約されている宛先がありません。");
			}
		}

		private void TSMI_送受信記録_Click(object sender, EventArgs e)
		{
			using (C送受信記録 Dlg = new C送受信記録(this))
			{
				if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					View(false);
				}
			}
		}

		private void B_送受記録編集_Click(object sender, EventArgs e)
		{
			View送受記録編集(0);
		}

		private void LB_TRCheckData_DoubleClick(object sender, EventArgs e)
		{
			// The first four characters of the list entry are read as the year to open. A null
			// selection becomes an empty string, read as 0 (no year asked, as from 追加/編集).
			int ReqViewYear = CFunction.ObjectToInt(CFunction.ObjectToString(LB_TRCheckData.SelectedItem).PadRight(4).Substring(0, 4));
			View送受記録編集(ReqViewYear);
		}
		/// <summary>
		/// On OK the record is saved and only the list box is refreshed. The grid is not rebuilt.
		/// </summary>
		private void View送受記録編集(int ReqViewYear)
		{
			//編集
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				CPersonData PersonData = (CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value);

				using (C送受記録編集 Dlg = new C送受記録編集(PersonData.TRCheckDataList, ReqViewYear))
				{
					if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						PersonData_DB.Update(PersonData);
						//表示
						PersonData.TRCheckDataList.ListBoxView(LB_TRCheckData);
					}
				}
			}
		}
		/// <summary>
		/// Sets this year's receive flag without asking and without rebuilding the grid. Only the
		/// list box is redrawn.
		/// </summary>
		private void B_年賀受信_Click(object sender, EventArgs e)
		{
			//年賀受信
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				CPersonData PersonData = (CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value);
				CTRCheckData TRCheckData = PersonData.TRCheckDataList.GetTRCheckData(ThisYear);
				TRCheckData.RxGreetingCard = true;
				PersonData.TRCheckDataList.SetTRCheckData(ThisYear, TRCheckData);
				PersonData_DB.Update(PersonData);
				//表示
				PersonData.TRCheckDataList.ListBoxView(LB_TRCheckData);
			}
		}

		/// <summary>
		/// Same as B_年賀受信_Click, but it sets TxRxGreetingCard instead.
		/// </summary>
		private void B_年賀返信受信_Click(object sender, EventArgs e)
		{
			//年賀返信受信
			if (DGB_登録データ.SelectedRows.Count >= 1)
			{
				CPersonData PersonData = (CPersonData)(DGB_登録データ.SelectedRows[0].Cells["C_Object"].Value);
				CTRCheckData TRCheckData = PersonData.TRCheckDataList.GetTRCheckData(ThisYear);
				TRCheckData.TxRxGreetingCard = true;
				PersonData.TRCheckDataList.SetTRCheckData(ThisYear, TRCheckData);
				PersonData_DB.Update(PersonData);
				//表示
				PersonData.TRCheckDataList.ListBoxView(LB_TRCheckData);
			}
		}

		private void TSMI_宛先ファイル入力_Click(object sender, EventArgs e)
		{
			CPersonDataInput.StartPersonDataInput(this);
		}

		private void TSMI_宛先ファイル出力_Click(object sender, EventArgs e)
		{
			CPersonDataOutput.StartPersonDataOutpu(this);
		}

		private void TSMI_差出人データ入力_Click(object sender, EventArgs e)
		{
			CSenderDataInput.StartSenderDataInput(this);
		}

		private void TSMI_差出人データ出力_Click(object sender, EventArgs e)
		{
			CSenderDataOutput.StartSenderDataOutpu(this);
		}

		private void TSMI_削除済みデータの復元_Click(object sender, EventArgs e)
		{
			using (C復元選択 Dlg = new C復元選択(this))
			{
				if (Dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					View(false);
				}
			}
		}

		private void MI_バージョン情報_Click(object sender, EventArgs e)
		{
			using (Cバージョン情報 Dlg = new Cバージョン情報(ShareData))
			{
				Dlg.ShowDialog();
			}
		}

		private void MI_取扱説明書_Click(object sender, EventArgs e)
		{
			CVersionDlg.ViewManual();
		}

		private void MI_サポートページ_Click(object sender, EventArgs e)
		{
			CFunction.ProcessStart(CShareData.SupportWebAddress);
		}

		private void MI_バージョンアップチェック_Click(object sender, EventArgs e)
		{
			CVersionCheckDlg.Check(ShareData);
		}

		private void MI_不具合報告_Click(object sender, EventArgs e)
		{
			CVersionDlg.ErrorReportReq(ShareData);
		}

		private void TSMI_裏面リスト_Click(object sender, EventArgs e)
		{
			using (C裏面リスト Dlg = new C裏面リスト())
			{
				Dlg.ShowDialog();
			}
		}

		/// <summary>
		/// Records the form size and splitter position into FormSize, and sizes the grid 3 by 4
		/// pixels inside the panel. The right margin shifts the right-aligned 表示設定 item toward the
		/// splitter. For example, a 1394-wide form with an 1089-wide panel gives a margin of 1394 −
		/// 1089 − 25 = 280.
		/// </summary>
		private void SC_List_Panel1_ClientSizeChanged(object sender, EventArgs e)
		{
			FormSize.FormSize = this.Size;
			FormSize.SplitterDistance = SC_List.SplitterDistance;
			DGB_登録データ.Width = SC_List.Panel1.ClientSize.Width - 3;
			DGB_登録データ.Height = SC_List.Panel1.ClientSize.Height - 4;
			TSMI_表示設定.Margin = new System.Windows.Forms.Padding(0, 0, Size.Width - SC_List.Panel1.ClientSize.Width - 25, 0);
		}

		private void SC_List_Panel2_ClientSizeChanged(object sender, EventArgs e)
		{
			// ClientSize, not Width/Height: under Mono a panel not yet shown reports Width and Height 0.
			// 120 pixels below the card are reserved for the map button and the record panel.
			int PHeight = SC_List.Panel2.ClientSize.Height - 120;
			int PWidth = SC_List.Panel2.ClientSize.Width - 12;
			// The card keeps a height-to-width ratio of 1.48 and is fitted to whichever side
			// limits it. For example, a panel client area of 300×617 gives PHeight 497 and PWidth
			// 288. Since 288×1.48 ≈ 426 is not greater than 497, the card becomes 288×426.
			if ((PWidth * 1.48) > PHeight)
			{
				PB_PostCard.Width = (int)(PHeight / 1.48);
				PB_PostCard.Height = PHeight;
			}
			else
			{
				PB_PostCard.Width = PWidth;
				PB_PostCard.Height = (int)(PWidth * 1.48);
			}
			// With the 288×426 card, the map button lands at (193, 432) and the record panel at
			// (3, 446).
			B_MapView.Location = new Point(PB_PostCard.Width - 95, PB_PostCard.Height + 6);
			P_CheckData.Location = new Point(3, PB_PostCard.Height + 20);
		}

		/// <summary>
		/// Any single column change re-records every column width into FormSize.
		/// </summary>
		private void DGB_登録データ_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			FormSize.NumberWith = C_Number.Width;
			FormSize.PrintReqWith = C_PrintReq.Width;
			FormSize.NameWith = C_Name.Width;
			FormSize.GroupWith = C_グループ.Width;
			FormSize.SenderNameWith = C_差出人.Width;
			FormSize.ZipCodeWith = C_郵便番号.Width;
			FormSize.Address1With = C_住所1.Width;
			FormSize.Address2With = C_住所2.Width;
			FormSize.CompanyWith = C_社名.Width;
			FormSize.JointName1With = C_連名1.Width;
			FormSize.JointName2With = C_連名2.Width;
		}
	}
}
