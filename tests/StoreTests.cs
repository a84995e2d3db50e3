/*
 * Exercises the recipient store, the per-year record list, the SQLite base class and the sender
 * store, each against a fresh data folder from TestData. Most tests close one store instance and
 * read with a new one, so the values must have gone through the database file.
 */
using System;
using Xunit;

namespace はがき専科
{
	public class StoreTests
	{
		[Fact]
		public void SoftDeleteRestoreAndPurgeOfRecipients()
		{
			using( new TestData() )
			using( var DB = new CPersonData_SQLite() )
			{
				var P = TestData.Person( "山田太郎" );
				DB.Add( P );
				P.DeleteData = true;
				// Deleted 31 days ago, so a cutoff of 30 days ago includes it (DeleteDate <=
				// cutoff) and a cutoff of 32 days ago does not.
				P.DeleteDate = DateTime.Today.AddDays( -31 );
				DB.Update( P );
				// A soft-deleted row drops out of Reads but still appears in ReadsDeleteData.
				Assert.Empty( DB.Reads() );
				Assert.Equal( P.ID, DB.ReadsDeleteData()[0].ID );
				Assert.Single( DB.ReadsDeleteOverTime( DateTime.Today.AddDays( -30 ) ) );
				Assert.Empty( DB.ReadsDeleteOverTime( DateTime.Today.AddDays( -32 ) ) );
				P.DeleteData = false;
				// Clearing the flag and updating restores the row to Reads.
				DB.Update( P );
				Assert.Equal( "山田太郎", DB.Reads()[0].Name );
				// Delete removes the row for good.
				DB.Delete( P.ID );
				Assert.Empty( DB.Reads() );
			}
		}

		[Fact]
		public void RecordsAreKeptPerYear()
		{
			using( new TestData() )
			{
				var P = TestData.Person( "山田太郎" );
				// A year with no record yields an object with every flag false, not null.
				Assert.False( P.TRCheckDataList.GetTRCheckData( 2025 ).TxGreetingCard );
				P.TRCheckDataList.SetTRCheckData( 2025, new CTRCheckData { TxGreetingCard = true } );
				P.TRCheckDataList.SetTRCheckData( 2026, new CTRCheckData { RxNourningCard = true } );
				using( var DB = new CPersonData_SQLite() ) DB.Add( P );
				using( var DB = new CPersonData_SQLite() )
				{
					var Read = DB.Reads()[0];
					Assert.True( Read.TRCheckDataList.GetTRCheckData( 2025 ).TxGreetingCard );
					Assert.False( Read.TRCheckDataList.GetTRCheckData( 2025 ).RxNourningCard );
					Assert.True( Read.TRCheckDataList.GetTRCheckData( 2026 ).RxNourningCard );
					Assert.Contains( "送信済み", Read.PrintCheck( 2025 ) );
					Assert.Contains( "喪中はがきを受信", Read.PrintCheck( 2026 ) );
					// A year with nothing recorded gives an empty string.
					Assert.Equal( "", Read.PrintCheck( 2027 ) );
					var LB = new System.Windows.Forms.ListBox();
					Read.TRCheckDataList.ListBoxView( LB );
					// The list box shows the newest year first.
					Assert.StartsWith( "2026", (string)LB.Items[0] );
					Assert.StartsWith( "2025", (string)LB.Items[1] );
				}
			}
		}

		/// <summary>
		/// Exposes the protected CmdExecuteNonQuery so the test can run raw SQL.
		/// </summary>
		private class CBase : DllSQLite.CSQLiteBase
		{
			public int Run( string SQL ) { return CmdExecuteNonQuery( SQL ); }
		}

		[Fact]
		public void StatementsRunOnTheBaseOpenedAgain()
		{
			using( var Data = new TestData() )
			using( var DB = new CBase() )
			{
				string File = System.IO.Path.Combine( Data.Dir, "DATA", "Base.db" );
				// DBSetupBase reports true for a file that did not exist yet.
				Assert.True( DB.DBSetupBase( File ) );
				DB.Run( "CREATE TABLE T ( A INTEGER )" );
				Assert.Equal( 1, DB.Run( "INSERT INTO T DEFAULT VALUES" ) );
				DB.CloseDB();
				// After CloseDB, OpenBase reopens the same file and the table is still there, so
				// the insert again affects 1 row.
				Assert.True( DB.OpenBase( File ) );
				Assert.Equal( 1, DB.Run( "INSERT INTO T DEFAULT VALUES" ) );
			}
		}

		[Fact]
		public void SendersByLabelAndMaxID()
		{
			using( new TestData() )
			{
				using( var DB = new CSenderData_SQLite() )
				{
					// An empty store reports MaxID 0.
					Assert.Equal( 0, DB.MaxID );
					DB.Add( new CSenderData { ID = 3, Label = "自宅", Name = "山田太郎" } );
					DB.Add( new CSenderData { ID = 7, Label = "会社", Name = "山田商事", DeleteData = true, DeleteDate = DateTime.Today } );
				}
				using( var DB = new CSenderData_SQLite() )
				{
					// MaxID counts the deleted sender too, since 7 belongs to the deleted one.
					Assert.Equal( 7, DB.MaxID );
					Assert.Equal( "山田太郎", DB.LoadByLabel( "自宅" ).Name );
					// LoadByLabel does not return a deleted sender.
					Assert.Null( DB.LoadByLabel( "会社" ) );
					Assert.Single( DB.ReadsDeleteData() );
				}
			}
		}
	}
}
