/*
 * One recipient with its per-year send and receive records. It has two helpers: one joins the name
 * with the joint names, and one builds the warning shown before printing again for a year.
 */
using System;

namespace はがき専科
{
	/// <summary>
	/// 宛先 1 件
	/// </summary>
	public class CPersonData
	{
		public int ID;
		public string Name = "";
		public string Group = "";
		/// <summary>
		/// Matched against a sender's Label, not an ID.
		/// </summary>
		public string SenderName = "";		// 差出人の Label
		public string ZipCode = "";
		public string Address1 = "";
		public string Address2 = "";
		public string Campany = "";
		public string JointName1 = "";
		public string JointName2 = "";
		public bool PrintReq;				// 印刷予約
		public bool Unnecessary;			// 送信不要
		public bool DeleteData;
		/// <summary>
		/// Meaningful only while DeleteData is set; the store saves it as ticks.
		/// </summary>
		public DateTime DeleteDate;
		public CTRCheckDataList TRCheckDataList = new CTRCheckDataList();

		/// <summary>
		/// 氏名と連名
		/// </summary>
		public string GetAllName()
		{
			string AllName = Name;
			// Example: Name 山田太郎 and JointName1 花子 give 山田太郎・花子; empty joint names add nothing.
			if( !string.IsNullOrEmpty( JointName1 ) ) AllName += "・" + JointName1;
			if( !string.IsNullOrEmpty( JointName2 ) ) AllName += "・" + JointName2;
			return AllName;
		}

		/// <summary>
		/// その年のはがきをもう一度印刷すると問題になりそうな理由。問題が無ければ空。
		/// </summary>
		public string PrintCheck( int Year )
		{
			CTRCheckData Data = TRCheckDataList.GetTRCheckData( Year );
			string Msg = "";
			// A greeting card recorded as RxTxGreetingCard also counts as sent. Example: for 2025
			// with TxGreetingCard set, this gives "2025年の年賀はがきは送信済みです。\n".
			if( Data.TxGreetingCard || Data.RxTxGreetingCard ) Msg += Year + "年の年賀はがきは送信済みです。\n";
			if( Data.TxNourningCard ) Msg += Year + "年の喪中はがきは送信済みです。\n";
			if( Data.RxNourningCard ) Msg += Year + "年に喪中はがきを受信しています。\n";
			return Msg;
		}
	}
}
