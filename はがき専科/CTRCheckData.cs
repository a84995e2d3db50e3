/*
 * Keeps each person's card flags per year and converts them to and from a single string. Years are
 * held in a sorted dictionary. ToString writes six 0/1 flags per year in a fixed order, and Parse
 * reads them back in the same order. ListBoxView shows the years newest first.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 1 年分の送受信記録
	/// </summary>
	public class CTRCheckData
	{
		public bool TxGreetingCard;		// 年賀はがき送信
		public bool RxTxGreetingCard;	// 年賀はがき受信後に返信を送信
		public bool RxGreetingCard;		// 年賀はがき受信
		public bool TxRxGreetingCard;	// 送信後に年賀はがき返信を受信
		public bool TxNourningCard;		// 喪中はがき送信
		public bool RxNourningCard;		// 喪中はがき受信
	}

	/// <summary>
	/// 年ごとの送受信記録。ストアには "年:6 桁のフラグ" を ; でつないだ文字列で保存する（例 "2025:101000;2026:000001"）。
	/// </summary>
	public class CTRCheckDataList
	{
		/// <summary>
		/// The dictionary keeps years in ascending order, which sets the order of ToString.
		/// </summary>
		private readonly SortedDictionary< int, CTRCheckData > List = new SortedDictionary< int, CTRCheckData >();

		/// <summary>
		/// 記録の無い年は空の記録を返す（SetTRCheckData するまで一覧には入らない）。
		/// </summary>
		public CTRCheckData GetTRCheckData( int Year )
		{
			CTRCheckData Data;
			// A new object returned here is not stored, so changes to it are lost until
			// SetTRCheckData is called.
			return List.TryGetValue( Year, out Data ) ? Data : new CTRCheckData();
		}

		public void SetTRCheckData( int Year, CTRCheckData Data )
		{
			List[Year] = Data;
		}

		/// <summary>
		/// 記録のある年を新しい順に、4 桁の年から始まる行で表示する。
		/// </summary>
		public void ListBoxView( ListBox LB )
		{
			LB.Items.Clear();
			foreach( var Item in List )
			{
				CTRCheckData D = Item.Value;
				string Tx = ( D.TxGreetingCard ? " 年賀" : "" ) + ( D.RxTxGreetingCard ? " 年賀返信" : "" ) + ( D.TxNourningCard ? " 喪中" : "" );
				string Rx = ( D.RxGreetingCard ? " 年賀" : "" ) + ( D.TxRxGreetingCard ? " 年賀返信" : "" ) + ( D.RxNourningCard ? " 喪中" : "" );
				// Inserting at index 0 reverses the ascending order. Years are padded to 4 digits,
				// so 5 shows as "0005".
				LB.Items.Insert( 0, Item.Key.ToString( "0000" ) + "年 送信:" + Tx + " 受信:" + Rx );
			}
		}

		public override string ToString()
		{
			var Items = new List< string >();
			foreach( var Item in List )
			{
				CTRCheckData D = Item.Value;
				// The flag order must match the character indexes in Parse. "2025:101000" means a
				// greeting card was sent and one was received.
				Items.Add( Item.Key + ":" + Flag( D.TxGreetingCard ) + Flag( D.RxTxGreetingCard ) + Flag( D.RxGreetingCard ) + Flag( D.TxRxGreetingCard ) + Flag( D.TxNourningCard ) + Flag( D.RxNourningCard ) );
			}
			return string.Join( ";", Items );
		}

		private static string Flag( bool B ) { return B ? "1" : "0"; }

		/// <summary>
		/// ToString の形の文字列から読む。形の合わない項目は読み飛ばす。
		/// </summary>
		public static CTRCheckDataList Parse( string Text )
		{
			var Result = new CTRCheckDataList();
			foreach( string Item in ( Text ?? "" ).Split( ';' ) )
			{
				string[] P = Item.Split( ':' );
				int Year;
				// Items without exactly one ':' and six flag characters are skipped, so null or ""
				// gives an empty list. If a year appears twice, the later item wins.
				if( P.Length != 2 || P[1].Length != 6 || !int.TryParse( P[0], out Year ) ) continue;
				Result.List[Year] = new CTRCheckData { TxGreetingCard = P[1][0] == '1', RxTxGreetingCard = P[1][1] == '1', RxGreetingCard = P[1][2] == '1',
					TxRxGreetingCard = P[1][3] == '1', TxNourningCard = P[1][4] == '1', RxNourningCard = P[1][5] == '1' };
			}
			return Result;
		}
	}
}
