/*
 * Selects CSV files and writes and reads them as lists of string arrays. Write quotes values and
 * Read undoes that quoting with a character-by-character scan, so a file written here reads back
 * into the same values. Read also drops rows with too few columns and reports how many it dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace はがき専科
{
	/// <summary>
	/// 宛先・差出人の CSV ファイル（UTF-8 BOM 付き、改行 CRLF）の選択と読み書き
	/// </summary>
	internal static class CCSVFile
	{
		/// <summary>
		/// The true argument makes writes start with a BOM; reads use the same encoding.
		/// </summary>
		private static readonly Encoding FileEncoding = new UTF8Encoding( true );

		/// <summary>
		/// ファイル選択ダイアログを出して、選ばれたファイル名を返す。キャンセルのときは null。
		/// </summary>
		internal static string SelectFile( FileDialog Dlg, string Title )
		{
			// The dialog passed in is disposed here, so the caller must not use it afterwards.
			using( Dlg )
			{
				Dlg.Title = Title;
				Dlg.Filter = "CSVファイル (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
				return ( Dlg.ShowDialog() == DialogResult.OK ) ? Dlg.FileName : null;
			}
		}

		/// <summary>
		/// 1 行 1 レコードで書く。カンマ・引用符・改行を含む値は引用符で囲む。
		/// </summary>
		internal static void Write( string FileName, List< string[] > Lines )
		{
			var SB = new StringBuilder();
			foreach( string[] Line in Lines )
			{
				SB.Append( string.Join( ",", Array.ConvertAll( Line, Quote ) ) ).Append( "\r\n" );
			}
			File.WriteAllText( FileName, SB.ToString(), FileEncoding );
		}

		private static string Quote( string Value )
		{
			// Example: a"b,c becomes "a""b,c", while abc is written unchanged.
			return ( Value.IndexOfAny( new[] { ',', '"', '\r', '\n' } ) < 0 ) ? Value : "\"" + Value.Replace( "\"", "\"\"" ) + "\"";
		}

		/// <summary>
		/// ColumnNo 列以上ある行を返し、足りない行は読み飛ばして SkipNo に数える。FirstLineCut のときは 1 行目（見出し）を除く。
		/// </summary>
		internal static List< string[] > Read( string FileName, bool FirstLineCut, int ColumnNo, out int SkipNo )
		{
			string Text = File.ReadAllText( FileName, FileEncoding );
			var Lines = new List< string[] >();
			var Line = new List< string >();
			var Value = new StringBuilder();
			bool InQuote = false;
			Action EndValue = () => { Line.Add( Value.ToString() ); Value.Clear(); };
			// EndLine closes the pending value first, so an empty line becomes a one-element array
			// holding "".
			Action EndLine = () => { EndValue(); Lines.Add( Line.ToArray() ); Line.Clear(); };
			for( int ii = 0; ii < Text.Length; ii++ )
			{
				char c = Text[ii];
				bool Next = ( ii + 1 < Text.Length );
				if( InQuote )
				{
					// Inside quotes, commas and line breaks are kept as data, and a doubled quote
					// stands for one quote.
					if( c != '"' ) Value.Append( c );
					else if( Next && Text[ii + 1] == '"' ) { Value.Append( c ); ii++; }
					else InQuote = false;
				}
				else if( c == '"' ) InQuote = true;
				else if( c == ',' ) EndValue();
				else if( c == '\r' || c == '\n' )
				{
					// CRLF counts as one break; a lone CR or LF also ends the line.
					if( c == '\r' && Next && Text[ii + 1] == '\n' ) ii++;
					EndLine();
				}
				else Value.Append( c );
			}
			// Keeps a last line that has no line break, but adds no empty line after a final
			// break.
			if( Line.Count > 0 || Value.Length > 0 ) EndLine();

			if( FirstLineCut && Lines.Count > 0 ) Lines.RemoveAt( 0 );
			// Example: with ColumnNo 12, a row of 10 values is removed and counted in SkipNo.
			SkipNo = Lines.RemoveAll( L => L.Length < ColumnNo );
			return Lines;
		}

		/// <summary>
		/// 入力の結果を知らせる。
		/// </summary>
		internal static void ShowResult( int ReadNo, int SkipNo )
		{
			MessageBox.Show( ReadNo + " 件読み込みました。\n項目の足りない " + SkipNo + " 行を読み飛ばしました。", "データ入力" );
		}
	}
}
