/*
 * Writes the active senders to a CSV file with a header row. The columns follow the order
 * CSenderDataInput reads, so the output can be imported again.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 差出人データの CSV 出力
	/// </summary>
	public static class CSenderDataOutput
	{
		public static void StartSenderDataOutpu( CMainForm MainForm )
		{
			string FileName = CCSVFile.SelectFile( new SaveFileDialog { FileName = "差出人データ.csv" }, "差出人データ出力" );
			if( FileName != null ) SenderDataOutput( MainForm, FileName );
		}

		/// <summary>
		/// 削除されていない差出人を、見出し行を付けて CSenderDataInput が読む列の順に書く。
		/// </summary>
		internal static void SenderDataOutput( CMainForm MainForm, string FileName )
		{
			var Lines = new List< string[] > { new[] { "名称", "氏名", "郵便番号", "住所1", "住所2", "連名", "その他" } };
			// Reads returns only senders whose DeleteData is 0, so deleted senders are not
			// exported.
			foreach( CSenderData S in MainForm.SenderData_DB.Reads() )
			{
				Lines.Add( new[] { S.Label, S.Name, S.ZipCode, S.Address1, S.Address2, S.JointName1, S.Other } );
			}
			CCSVFile.Write( FileName, Lines );
		}
	}
}
