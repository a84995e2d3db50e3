/*
 * Imports senders from a CSV file. StartSenderDataInput asks for the file, SenderDataInput adds
 * each row that has 7 columns as a new sender with its own ID and refreshes the view, and the read
 * and skipped counts are then shown.
 */
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 差出人データの CSV 入力（差出人データ出力の形：見出し行の後に 名称,氏名,郵便番号,住所1,住所2,連名,その他）
	/// </summary>
	public static class CSenderDataInput
	{
		public static void StartSenderDataInput( CMainForm MainForm )
		{
			string FileName = CCSVFile.SelectFile( new OpenFileDialog(), "差出人データ入力" );
			if( FileName == null ) return;
			int SkipNo;
			int ReadNo = SenderDataInput( MainForm, FileName, out SkipNo );
			CCSVFile.ShowResult( ReadNo, SkipNo );
		}

		/// <summary>
		/// 1 行を 1 件の新しい差出人（ID は MaxID + 1）として追加し、一覧を読み直す。読んだ件数を返し、列の足りない行は読み飛ばして SkipNo に数える。
		/// </summary>
		internal static int SenderDataInput( CMainForm MainForm, string FileName, out int SkipNo )
		{
			var Lines = CCSVFile.Read( FileName, true, 7, out SkipNo );
			foreach( string[] L in Lines )
			{
				var SenderData = new CSenderData { Label = L[0], Name = L[1], ZipCode = L[2], Address1 = L[3], Address2 = L[4], JointName1 = L[5], Other = L[6] };
				// MaxID is advanced before it is assigned, so each row gets a new ID. If MaxID is
				// 5, two rows get 6 and 7.
				MainForm.SenderData_DB.MaxID++;
				SenderData.ID = MainForm.SenderData_DB.MaxID;
				MainForm.SenderData_DB.Add( SenderData );
			}
			MainForm.View( false );
			return Lines.Count;
		}
	}
}
