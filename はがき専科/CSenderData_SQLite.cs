/*
 * Stores senders in a SQLite table and returns them as CSenderData lists. Deletion is a DeleteData
 * flag with DeleteDate kept as ticks, and Delete removes the row itself. The constructor creates
 * the table when DBSetupBase returns true, and then loads MaxID, which Add keeps at the highest ID
 * written.
 */
using DllSQLite;
using System;
using System.Collections.Generic;

namespace はがき専科
{
	/// <summary>
	/// 差出人データ（DataSaveDir\DATA\SenderData.db）。ID は呼び出し側が MaxID を進めて付ける。
	/// </summary>
	public class CSenderData_SQLite : CSQLiteBase
	{
		/// <summary>
		/// The SELECT, INSERT and UPDATE statements all use this order. ReadList's R[1]..R[8] and
		/// the parameter names in Values depend on it.
		/// </summary>
		private const string Columns = "Label, Name, ZipCode, Address1, Address2, JointName1, Other, DeleteData, DeleteDate";
		/// <summary>
		/// 使われている最大の ID
		/// </summary>
		public int MaxID;

		public CSenderData_SQLite()
		{
			if( DBSetupBase( System.IO.Path.Combine( CMainForm.DataSaveDir, "DATA", "SenderData.db" ) ) )
			{
				SQLAction( "CREATE TABLE SenderData ( ID INTEGER PRIMARY KEY, Label TEXT, Name TEXT, ZipCode TEXT, Address1 TEXT, Address2 TEXT, JointName1 TEXT, Other TEXT, DeleteData INTEGER, DeleteDate INTEGER )" );
			}
			MaxID = (int)CSQLiteStore.Execute( Conn, Semapho, "SELECT MAX( ID ) FROM SenderData", new object[ 0 ] );
		}

		public List< CSenderData > Reads() { return ReadList( "DeleteData = 0", DateTime.MaxValue ); }
		public List< CSenderData > ReadsDeleteData() { return ReadList( "DeleteData = 1", DateTime.MaxValue ); }
		public List< CSenderData > ReadsDeleteOverTime( DateTime Date ) { return ReadList( "DeleteData = 1 AND DeleteDate <= @Date", Date ); }

		/// <summary>
		/// Label が一致する、削除されていない差出人。無ければ null。
		/// </summary>
		public CSenderData LoadByLabel( string Label )
		{
			List< CSenderData > List = Reads();
			// The result is null when the read fails. If several senders share a label, the one
			// with the lowest ID wins, because the list is ordered by ID.
			return ( List == null ) ? null : List.Find( S => S.Label == Label );
		}

		private List< CSenderData > ReadList( string Where, DateTime Date )
		{
			var List = new List< CSenderData >();
			bool Result = CSQLiteStore.Read( Conn, Semapho, "SELECT ID, " + Columns + " FROM SenderData WHERE " + Where + " ORDER BY ID", Date, R => List.Add( new CSenderData
			{
				ID = Convert.ToInt32( R[0] ), Label = R[1].ToString(), Name = R[2].ToString(), ZipCode = R[3].ToString(), Address1 = R[4].ToString(),
				Address2 = R[5].ToString(), JointName1 = R[6].ToString(), Other = R[7].ToString(), DeleteData = Convert.ToBoolean( R[8] ),
				DeleteDate = new DateTime( Convert.ToInt64( R[9] ) )
			} ) );
			// null marks a failed read, so it can be told apart from an empty table.
			return Result ? List : null;
		}

		public void Add( CSenderData SenderData )
		{
			// The Replace call turns the column list into parameter names such as "@Label, @Name,
			// …".
			CSQLiteStore.Execute( Conn, Semapho, "INSERT INTO SenderData ( ID, " + Columns + " ) VALUES ( @ID, @" + Columns.Replace( ", ", ", @" ) + " )", Values( SenderData ) );
			MaxID = Math.Max( MaxID, SenderData.ID );
		}

		public void Update( CSenderData SenderData )
		{
			CSQLiteStore.Execute( Conn, Semapho, "UPDATE SenderData SET " + CSQLiteStore.SetList( Columns ) + " WHERE ID = @ID", Values( SenderData ) );
		}

		public void Delete( int ID )
		{
			// This removes the row outright, unlike the DeleteData flag that the Reads* methods
			// filter on.
			CSQLiteStore.Execute( Conn, Semapho, "DELETE FROM SenderData WHERE ID = @ID", new object[] { "@ID", ID } );
		}

		private static object[] Values( CSenderData S )
		{
			// DeleteDate is written as Ticks and read back with new DateTime(ticks) in ReadList.
			return new object[] { "@ID", S.ID, "@Label", S.Label, "@Name", S.Name, "@ZipCode", S.ZipCode, "@Address1", S.Address1, "@Address2", S.Address2,
				"@JointName1", S.JointName1, "@Other", S.Other, "@DeleteData", S.DeleteData, "@DeleteDate", S.DeleteDate.Ticks };
		}
	}
}
