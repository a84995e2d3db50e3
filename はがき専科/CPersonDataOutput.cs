/*
 * Writes every recipient that is not deleted to a CSV file chosen in a save dialog. The columns
 * follow DefaultFormat, with the print-request and no-send flags appended, so CPersonDataInput
 * reads the file back field for field.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 宛先データの CSV 出力
	/// </summary>
	public static class CPersonDataOutput
	{
		public static void StartPersonDataOutpu( CMainForm MainForm )
		{
			string FileName = CCSVFile.SelectFile( new SaveFileDialog { FileName = "宛先データ.csv" }, "宛先データ出力" );
			if( FileName != null ) PersonDataOutput( MainForm, FileName );
		}

		/// <summary>
		/// 削除されていない宛先を、CPersonDataInput.DefaultFormat() が読む列の順に、見出し行を付けて書く。
		/// </summary>
		internal static void PersonDataOutput( CMainForm MainForm, string FileName )
		{
			// The 12 headers match DefaultFormat's columns 0 to 9, then 10 and 11, which the input
			// reads as Last + 1 and Last + 2.
			var Lines = new List< string[] > { new[] { "氏名", "グループ", "差出人", "郵便番号", "住所1", "住所2", "社名", "連名1", "連名2", "送受信記録", "印刷予約", "送信不要" } };
			foreach( CPersonData P in MainForm.PersonData_DB.Reads() )
			{
				// Flags are written as "1" or "0", and the input treats only "1" as true.
				Lines.Add( new[] { P.Name, P.Group, P.SenderName, P.ZipCode, P.Address1, P.Address2, P.Campany, P.JointName1, P.JointName2,
					P.TRCheckDataList.ToString(), P.PrintReq ? "1" : "0", P.Unnecessary ? "1" : "0" } );
			}
			CCSVFile.Write( FileName, Lines );
		}
	}
}
