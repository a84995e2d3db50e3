/*
 * Small shared helpers for grid sorting, loose conversions and opening an address, logging and
 * showing a message when that fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DllShare
{
	public static class CFunction
	{
		/// <summary>
		/// 再読み込みの後、利用者が選んだ列の並び順をもう一度適用する。
		/// </summary>
		public static void DataGridViewSort( DataGridView DGV )
		{
			if( DGV.SortedColumn == null || DGV.SortOrder == SortOrder.None ) return;
			DGV.Sort( DGV.SortedColumn, DGV.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending );
		}

		public static int ObjectToInt( object O )
		{
			int Value;
			// Null, empty or non-numeric input gives 0, and so does "12a".
			return int.TryParse( ObjectToString( O ), out Value ) ? Value : 0;
		}

		public static string ObjectToString( object O )
		{
			return ( O == null ) ? "" : O.ToString();
		}

		/// <summary>
		/// アドレスやファイルを既定のプログラム（ブラウザ等）で開く。
		/// </summary>
		public static void ProcessStart( string Address )
		{
			try
			{
				// Mono の Process.Start( アドレス ) は xdg-open を探すだけで起動しないので、Linux では xdg-open に渡す。
				if( Environment.OSVersion.Platform == PlatformID.Unix )
				{
					// The address is wrapped in quotes so one with spaces stays a single argument.
					System.Diagnostics.Process.Start( "xdg-open", "\"" + Address + "\"" );
				}
				else
				{
					System.Diagnostics.Process.Start( Address );
				}
			}
			catch( Exception e )
			{
				// A failure on either branch is logged and shown instead of thrown.
				CSystemLog.WriteMessage( "CFunction.ProcessStart() : " + Address + " " + e.Message );
				MessageBox.Show( Address + " を開けません。" );
			}
		}
	}
}
