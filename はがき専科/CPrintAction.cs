/*
 * Prints the address side of postcards, one page per person, and can then record this year's
 * sending in each person's data. The constructor asks for confirmation and sets up a PrintDocument
 * with a 394 × 583 paper size and no margins. Its PrintPage handler takes the next person from a
 * counter it shares with the constructor, and FrontPaperPrint lays that card out in millimetres.
 * FrontPaperPrint uses ZipCodePrint for postal codes, NamePrint for names and Vertical for single
 * columns of text, and Address converts digits before drawing. After a successful print with
 * AutoTxCheck set, each person gets a TRCheckData update, has PrintReq cleared and is saved, and
 * the main view is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 宛名面の印刷。既定のプリンターにはがき（100×148 mm）1 枚ずつ印刷する。
	/// </summary>
	public class CPrintAction
	{
		/// <summary>
		/// Printing a single person always asks for confirmation and always updates the sending
		/// record.
		/// </summary>
		public CPrintAction( CMainForm MainForm, CPersonData PersonData ) : this( MainForm, true, true, new List< CPersonData > { PersonData } )
		{
		}

		public CPrintAction( CMainForm MainForm, bool AutoTxCheck, bool Comfirm, List< CPersonData > PersonDataList )
		{
			// If the user cancels, nothing is printed and no record is changed.
			if( Comfirm && MessageBox.Show( "はがき " + PersonDataList.Count + " 枚をプリンターにセットしてください。\n印刷を開始しますか？", "宛名印刷", MessageBoxButtons.OKCancel ) != DialogResult.OK ) return;
			using( var Doc = new PrintDocument() )
			{
				Doc.DocumentName = "はがき専科 宛名印刷";
				Doc.DefaultPageSettings.PaperSize = new PaperSize( "はがき", 394, 583 );	// 1/100 inch
				Doc.DefaultPageSettings.Margins = new Margins( 0, 0, 0, 0 );
				// Page is captured by the handler and persists across PrintPage calls; each page
				// uses one entry. For 3 people, pages use indexes 0, 1 and 2, and after the third
				// Page is 3, so HasMorePages becomes false.
				int Page = 0;
				Doc.PrintPage += ( s, e ) =>
				{
					CPersonData PersonData = PersonDataList[Page++];
					// はがきの幅 394（1/100 インチ）で描き、ポイント単位に 0.72 倍で合わせる（CBackPrintAction と同じ。Display 単位では文字の位置がずれる印刷系があるため）
					e.Graphics.PageUnit = GraphicsUnit.Point;
					e.Graphics.ResetTransform();	// Mono は前のページの変換を持ち越すため
					// 0.72 converts 1/100 inch to points (72 ÷ 100), so FrontPaperPrint can draw
					// in 1/100 inch units. With Width 394, 1 mm is 3.94 units.
					e.Graphics.ScaleTransform( 0.72f, 0.72f );
					// The sender is looked up by label on every page, and a label with no active
					// match gives null, which skips the sender block.
					FrontPaperPrint( 394, e.Graphics, MainForm.SenderData_DB.LoadByLabel( PersonData.SenderName ), PersonData );
					e.HasMorePages = Page < PersonDataList.Count;
				};
				try
				{
					Doc.Print();
				}
				catch( Exception Ex )
				{
					MessageBox.Show( "印刷できません。\n" + Ex.Message );
					// Returning here skips the record update, so a failed print leaves PrintReq
					// and the send flags unchanged.
					return;
				}
			}
			if( !AutoTxCheck ) return;
			// 今年の送信記録（年賀: 受信済みなら返信、喪中: 喪中、一般: 記録なし）と印刷予約の解除
			foreach( CPersonData PersonData in PersonDataList )
			{
				CTRCheckData TRCheckData = PersonData.TRCheckDataList.GetTRCheckData( MainForm.ThisYear );
				// In Mode 0, a card already received this year is marked as a reply sent, and
				// otherwise as a card sent. Mode 1 marks a mourning card sent, and other modes set
				// no flag.
				if( CMainForm.Mode == 0 )
				{
					if( TRCheckData.RxGreetingCard ) TRCheckData.RxTxGreetingCard = true;
					else TRCheckData.TxGreetingCard = true;
				}
				if( CMainForm.Mode == 1 ) TRCheckData.TxNourningCard = true;
				// GetTRCheckData returns a new, unstored object for a year with no record, so the
				// flags are kept only after this Set.
				if( CMainForm.Mode <= 1 ) PersonData.TRCheckDataList.SetTRCheckData( MainForm.ThisYear, TRCheckData );
				// The print reservation is cleared in every mode, including those that record
				// nothing.
				PersonData.PrintReq = false;
				MainForm.PersonData_DB.Update( PersonData );
			}
			MainForm.View( false );
		}

		/// <summary>
		/// はがき 1 枚の宛名面を幅 Width（はがきの 100 mm）に合わせて描く。位置はすべて mm。
		/// </summary>
		public static void FrontPaperPrint( int Width, Graphics G, CSenderData SenderData, CPersonData PersonData )
		{
			// S is drawing units per mm, because Width covers the card's 100 mm. With Width 394, S
			// = 3.94, so a 46.85 mm box centre lands at about 184.6. A null recipient or a null
			// sender skips only that block.
			float S = Width / 100f;
			// PostalCodeFix selects a separate font for postal-code digits; other text uses
			// CommonFontName.
			string ZipFont = CMainForm.PostalCodeFix ? CMainForm.PostalCodeFontName : CMainForm.CommonFontName;
			if( PersonData != null )
			{
				// 郵便番号枠（上から 12 mm、幅 5.7 mm × 高さ 8 mm）
				ZipCodePrint( G, S, PersonData.ZipCode, ZipFont, new float[] { 46.85f, 53.85f, 60.85f, 68.65f, 75.45f, 82.25f, 89.05f }, 16f, 6f, CMainForm.AddresseePostalCodePrintPosition );
				// The arguments after the text are the column centre X, the top Y, the character
				// size and the maximum length, all in mm.
				Vertical( G, S, Address( PersonData.Address1 ), 88f, 26f, 6f, 100f );
				Vertical( G, S, Address( PersonData.Address2 ), 81f, 36f, 5f, 90f );
				Vertical( G, S, PersonData.Campany, 74f, 40f, 5f, 86f );
				NamePrint( G, S, PersonData.Name, PersonData.JointName1, PersonData.JointName2, " 様", 50f, 28f, 9f, 95f );
			}
			if( SenderData != null )
			{
				// 差出人の郵便番号枠（上から 122.5 mm、幅 4 mm × 高さ 6.5 mm）
				ZipCodePrint( G, S, SenderData.ZipCode, ZipFont, new float[] { 7.7f, 11.7f, 15.7f, 20.5f, 24.5f, 28.5f, 32.5f }, 125.75f, 4.5f, CMainForm.SenderPostalCodePrintPosition );
				Vertical( G, S, Address( SenderData.Address1 ), 30f, 62f, 3.5f, 56f );
				Vertical( G, S, Address( SenderData.Address2 ), 26f, 66f, 3.5f, 52f );
				NamePrint( G, S, SenderData.Name, SenderData.JointName1, null, "", 18f, 72f, 5f, 46f );
			}
		}

		/// <summary>
		/// 郵便番号の数字 7 桁を枠の中心 X[i], Y に描く。Position は 0.1 mm 単位のずれ。
		/// </summary>
		private static void ZipCodePrint( Graphics G, float S, string ZipCode, string FontName, float[] X, float Y, float Size, Size Position )
		{
			// Only the first 7 digits are kept, so "123-4567" becomes "1234567". A null code draws
			// nothing, and fewer digits fill only the first boxes.
			string Digits = new string( ( ZipCode ?? "" ).Where( char.IsDigit ).Take( 7 ).ToArray() );
			// The font size is in world units, so Size mm × S matches the layout scale.
			using( var F = new Font( FontName, Size * S, GraphicsUnit.World ) )
			using( var SF = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center } )
			{
				for( int i = 0; i < Digits.Length; i++ )
				{
					// Position is in 0.1 mm steps, so a Width of 5 moves every digit 0.5 mm to the
					// right.
					G.DrawString( Digits[i].ToString(), F, Brushes.Black, ( X[i] + Position.Width / 10f ) * S, ( Y + Position.Height / 10f ) * S, SF );
				}
			}
		}

		/// <summary>
		/// 氏名（敬称 Suffix つき）と、その左に連名を並べる。連名は氏名の空白の後（名）の高さから始める。
		/// </summary>
		private static void NamePrint( Graphics G, float S, string Name, string JointName1, string JointName2, string Suffix, float X, float Y, float Size, float Len )
		{
			if( string.IsNullOrEmpty( Name ) ) return;
			// The size shrinks so that the name and suffix fit within Len. For "山田 太郎" + " 様" (7
			// characters), Len 95 gives 13.57, so Size stays at 9.
			Size = Math.Min( Size, Len / ( Name + Suffix ).Length );
			var Names = new[] { JointName1, JointName2 }.Where( N => !string.IsNullOrEmpty( N ) ).ToList();
			// The main name moves right by 0.6 × Size per joint name, which keeps the group of
			// columns centred on X. With Size 9 and two joint names, the name sits at 60.8 and the
			// joint names at 50.0 and 39.2.
			X += Names.Count * Size * 0.6f;
			Vertical( G, S, Name + Suffix, X, Y, Size, Len );
			// With no space, IndexOfAny gives −1 and Skip is 0. For "山田 太郎" the space is at index
			// 2, so the joint names start 27 mm lower and shorten their Len by the same amount.
			float Skip = ( Name.IndexOfAny( new[] { ' ', '　' } ) + 1 ) * Size;
			foreach( string N in Names ) Vertical( G, S, N + Suffix, X -= Size * 1.2f, Y + Skip, Size, Len - Skip );
		}

		/// <summary>
		/// 住所の数字とハイフンを縦書きの形（漢数字と「ー」）にする（CMainForm.AutoVieticalChange の時）。
		/// </summary>
		private static string Address( string Text )
		{
			// Text passes through unchanged when the setting is off or the text is null.
			if( !CMainForm.AutoVieticalChange || Text == null ) return Text;
			var B = new StringBuilder();
			foreach( char C in Text )
			{
				// Half-width and full-width digits share one lookup through D % 10, so '３' at
				// index 13 becomes '三'. Any of the four hyphen forms becomes 'ー', which Vertical
				// then rotates.
				int D = "0123456789０１２３４５６７８９".IndexOf( C );
				B.Append( D >= 0 ? "〇一二三四五六七八九"[D % 10] : "-－−‐".IndexOf( C ) >= 0 ? 'ー' : C );
			}
			return B.ToString();
		}

		/// <summary>
		/// 縦書き: 中心 X、上端 Y から 1 字ずつ下へ（libgdiplus の DirectionVertical は使えないため）。
		/// 長さ Len に収まらなければ字を小さくする。長音と括弧は 90 度回す。
		/// </summary>
		private static void Vertical( Graphics G, float S, string Text, float X, float Y, float Size, float Len )
		{
			if( string.IsNullOrEmpty( Text ) ) return;
			// Each character takes a Size-high cell, so the cells are shrunk until Length × Size ≤
			// Len. The font is drawn at 0.9 of the cell to leave a gap between characters.
			Size = Math.Min( Size, Len / Text.Length );
			using( var F = new Font( CMainForm.CommonFontName, Size * S * 0.9f, GraphicsUnit.World ) )
			using( var SF = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center } )
			{
				for( int i = 0; i < Text.Length; i++ )
				{
					// Saving and restoring the state keeps each character's translation and
					// rotation from adding up. It also keeps the page's 0.72 scale in place.
					var State = G.Save();
					// The origin moves to the centre of cell i. With Y 26 and Size 6, the first
					// character is centred at 29 mm.
					G.TranslateTransform( X * S, ( Y + Size * ( i + 0.5f ) ) * S );
					// The rotation turns the character about its own centre, because the origin is
					// already there and the StringFormat centres the text on (0, 0).
					if( "ー～（）「」()".IndexOf( Text[i] ) >= 0 ) G.RotateTransform( 90 );
					G.DrawString( Text[i].ToString(), F, Brushes.Black, 0, 0, SF );
					G.Restore( State );
				}
			}
		}
	}
}
