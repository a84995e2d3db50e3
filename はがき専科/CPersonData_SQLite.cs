/*
 * Stores recipients in an SQLite file, marking deletions with a flag and a date. CSQLiteStore runs
 * every statement with named parameters under the Semapho lock. Failures are logged and come back
 * as null or 0 instead of exceptions. DeleteDate is stored as ticks, so cutoffs are compared as
 * integers.
 */
using DllShare;
using DllSQLite;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace はがき専科
{
	/// <summary>
	/// 宛先データ（DataSaveDir\DATA\PersonData.db）。削除は DeleteData を立てるだけで、Delete が完全に消す。
	/// </summary>
	public class CPersonData_SQLite : CSQLiteBase
	{
		/// <summary>
		/// SELECT, INSERT and UPDATE all use this list, so its order must match R[1] to R[14] in
		/// ReadList and its names must match the keys in Values.
		/// </summary>
		private const string Columns = "Name, GroupName, SenderName, ZipCode, Address1, Address2, Campany, JointName1, JointName2, PrintReq, Unnecessary, DeleteData, DeleteDate, TRCheckData";

		public CPersonData_SQLite()
		{
			// The table is created only when DBSetupBase returns true, as it does for a new file.
			if( DBSetupBase( System.IO.Path.Combine( CMainForm.DataSaveDir, "DATA", "PersonData.db" ) ) )
			{
				SQLAction( "CREATE TABLE PersonData ( ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, GroupName TEXT, SenderName TEXT, ZipCode TEXT, Address1 TEXT, Address2 TEXT, Campany TEXT, JointName1 TEXT, JointName2 TEXT, PrintReq INTEGER, Unnecessary INTEGER, DeleteData INTEGER, DeleteDate INTEGER, TRCheckData TEXT )" );
			}
		}

		/// <summary>
		/// 削除されていない宛先。読めなかったときは null。
		/// </summary>
		public List< CPersonData > Reads() { return ReadList( "DeleteData = 0", DateTime.MaxValue ); }
		/// <summary>
		/// Every deleted recipient, however long ago it was deleted.
		/// </summary>
		public List< CPersonData > ReadsDeleteData() { return ReadList( "DeleteData = 1", DateTime.MaxValue ); }
		/// <summary>
		/// Date 以前に削除された宛先
		/// </summary>
		public List< CPersonData > ReadsDeleteOverTime( DateTime Date ) { return ReadList( "DeleteData = 1 AND DeleteDate <= @Date", Date ); }

		private List< CPersonData > ReadList( string Where, DateTime Date )
		{
			var List = new List< CPersonData >();
			// ORDER BY ID returns records in the order they were added.
			bool Result = CSQLiteStore.Read( Conn, Semapho, "SELECT ID, " + Columns + " FROM PersonData WHERE " + Where + " ORDER BY ID", Date, R => List.Add( new CPersonData
			{
				ID = Convert.ToInt32( R[0] ), Name = R[1].ToString(), Group = R[2].ToString(), SenderName = R[3].ToString(), ZipCode = R[4].ToString(),
				Address1 = R[5].ToString(), Address2 = R[6].ToString(), Campany = R[7].ToString(), JointName1 = R[8].ToString(), JointName2 = R[9].ToString(),
				PrintReq = Convert.ToBoolean( R[10] ), Unnecessary = Convert.ToBoolean( R[11] ), DeleteData = Convert.ToBoolean( R[12] ),
				DeleteDate = new DateTime( Convert.ToInt64( R[13] ) ), TRCheckDataList = CTRCheckDataList.Parse( R[14].ToString() )
			} ) );
			// A failed read returns null rather than a partial list.
			return Result ? List : null;
		}

		/// <summary>
		/// 新しい ID で追加し、その ID を PersonData.ID に入れる。
		/// </summary>
		public void Add( CPersonData PersonData )
		{
			// Columns.Replace gives @Name, @GroupName, …; ExecuteScalar returns last_insert_rowid,
			// and on failure Execute returns 0, which becomes the ID.
			PersonData.ID = (int)CSQLiteStore.Execute( Conn, Semapho, "INSERT INTO PersonData ( " + Columns + " ) VALUES ( @" + Columns.Replace( ", ", ", @" ) + " ); SELECT last_insert_rowid()", Values( PersonData ) );
		}

		public void Update( CPersonData PersonData )
		{
			// SetList gives Name = @Name, GroupName = @GroupName, …; @ID comes from Values.
			CSQLiteStore.Execute( Conn, Semapho, "UPDATE PersonData SET " + CSQLiteStore.SetList( Columns ) + " WHERE ID = @ID", Values( PersonData ) );
		}

		/// <summary>
		/// 完全に削除する。
		/// </summary>
		public void Delete( int ID )
		{
			CSQLiteStore.Execute( Conn, Semapho, "DELETE FROM PersonData WHERE ID = @ID", new object[] { "@ID", ID } );
		}

		private static object[] Values( CPersonData P )
		{
			// Names are the column names with @, so Group goes to @GroupName; DeleteDate is passed
			// as ticks to match how ReadList reads it.
			return new object[] { "@ID", P.ID, "@Name", P.Name, "@GroupName", P.Group, "@SenderName", P.SenderName, "@ZipCode", P.ZipCode,
				"@Address1", P.Address1, "@Address2", P.Address2, "@Campany", P.Campany, "@JointName1", P.JointName1, "@JointName2", P.JointName2,
				"@PrintReq", P.PrintReq, "@Unnecessary", P.Unnecessary, "@DeleteData", P.DeleteData, "@DeleteDate", P.DeleteDate.Ticks,
				"@TRCheckData", P.TRCheckDataList.ToString() };
		}
	}

	/// <summary>
	/// 宛先・差出人ストアが使う、値をパラメータで渡す SQL の実行
	/// </summary>
	internal static class CSQLiteStore
	{
		internal static string SetList( string Columns )
		{
			// Splits on ", " exactly, so Columns must use that separator.
			return string.Join( ", ", Array.ConvertAll( Columns.Split( new[] { ", " }, StringSplitOptions.None ), C => C + " = @" + C ) );
		}

		private static SQLiteCommand Command( SQLiteConnection Conn, string SQL, object[] NameValues )
		{
			var Cmd = new SQLiteCommand( SQL, Conn );
			// NameValues alternates name and value, so its length must be even.
			for( int ii = 0; ii < NameValues.Length; ii += 2 ) Cmd.Parameters.AddWithValue( (string)NameValues[ii], NameValues[ii + 1] );
			return Cmd;
		}

		/// <summary>
		/// 1 行ごとに Row を呼ぶ。失敗したときはログを残して false。
		/// </summary>
		internal static bool Read( SQLiteConnection Conn, object Semapho, string SQL, DateTime Date, Action< SQLiteDataReader > Row )
		{
			try
			{
				// The lock is held until every row has been read, so Row runs inside it.
				lock( Semapho )
				using( var Cmd = Command( Conn, SQL, new object[] { "@Date", Date.Ticks } ) )
				using( var R = Cmd.ExecuteReader() )
				{
					while( R.Read() ) Row( R );
				}
				return true;
			}
			catch( Exception e )
			{
				CSystemLog.WriteMessage( "CSQLiteStore.Read() : " + SQL + " " + e.Message );
				return false;
			}
		}

		/// <summary>
		/// 結果の最初の値を返す（無ければ 0）。失敗したときはログを残して 0。
		/// </summary>
		internal static long Execute( SQLiteConnection Conn, object Semapho, string SQL, object[] NameValues )
		{
			try
			{
				lock( Semapho )
				using( var Cmd = Command( Conn, SQL, NameValues ) )
				{
					object Result = Cmd.ExecuteScalar();
					// UPDATE and DELETE return no row, so they yield 0; the INSERT in Add yields
					// the new row's ID.
					return ( Result == null || Result is DBNull ) ? 0 : Convert.ToInt64( Result );
				}
			}
			catch( Exception e )
			{
				CSystemLog.WriteMessage( "CSQLiteStore.Execute() : " + SQL + " " + e.Message );
				// A failure also returns 0, the same value as an empty result.
				return 0;
			}
		}
	}
}
