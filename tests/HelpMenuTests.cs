/*
 * These tests drive the Help menu handlers, the Map button and the version check. Launched
 * addresses are caught by putting the stubs folder first on PATH and reading the log file named by
 * BROWSER_LOG. Browse sets both variables, runs the action, then polls the log until enough lines
 * arrive. Version-check tests point the static CShareData.VersionCheckAddress at file URIs in the
 * test folder and compare the start of the message that CVersionCheckDlg.CheckMessage returns. Two
 * tests read the program's own config file to get the shipped addresses.
 */
using DllShare;
using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace はがき専科
{
	/// <summary>
	/// The Help menu and the Map button: addresses go to the browser stand-in stubs/xdg-open, which writes them
	/// to $BROWSER_LOG; the version check reads a version file.
	/// </summary>
	public class HelpMenuTests
	{
		/// <summary>
		/// Runs Action with stubs/ first on PATH and the browser log in the test's folder; returns the addresses logged.
		/// </summary>
		private static string[] Browse( TestData Data, int Count, Action Action )
		{
			string Log = Path.Combine( Data.Dir, "browser.log" );
			string OldPath = Environment.GetEnvironmentVariable( "PATH" );
			// The path walks four folders up from the test binary folder to reach stubs. Joining
			// with ':' puts that folder ahead of every other PATH entry, so its xdg-open is found
			// first.
			Environment.SetEnvironmentVariable( "PATH", Path.GetFullPath( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs" ) ) + ":" + OldPath );
			Environment.SetEnvironmentVariable( "BROWSER_LOG", Log );
			try
			{
				Action();
				// The launched process writes the log on its own, so this polls up to 100 times,
				// 50 ms apart (about 5 s), until the file exists and holds at least Count lines.
				// If the log never appears, the read below throws and the test fails.
				for( int i = 0; i < 100 && ( !File.Exists( Log ) || File.ReadAllLines( Log ).Length < Count ); i++ ) Thread.Sleep( 50 );
				return File.ReadAllLines( Log );
			}
			finally
			{
				// Restored in finally, so later tests in the same process see the old PATH even
				// when Action throws.
				Environment.SetEnvironmentVariable( "PATH", OldPath );
				Environment.SetEnvironmentVariable( "BROWSER_LOG", null );
			}
		}

		[Fact]
		public void VersionCheckSaysNewerForAHigherPublishedVersionAndUpToDateForTheSame()
		{
			using( var Data = new TestData() )
			{
				CShareData ShareData = Cバージョン情報.GetShareData();
				string File_ = Path.Combine( Data.Dir, "version.txt" );
				// A file URI makes the check read the local file written below.
				CShareData.VersionCheckAddress = new Uri( File_ ).AbsoluteUri;

				File.WriteAllText( File_, "# the newest version\n99.0.0.0\n" );
				Assert.StartsWith( "新しいバージョン 99.0.0.0 があります", CVersionCheckDlg.CheckMessage( ShareData ) );

				// The program's own version counts as up to date.
				File.WriteAllText( File_, ShareData.Version + "\n" );
				Assert.StartsWith( "最新のバージョンです", CVersionCheckDlg.CheckMessage( ShareData ) );

				// The shipped setting: stubs/version.txt, relative to the program's folder, holds the program's version.
				CShareData.VersionCheckAddress = ConfigurationManager.OpenExeConfiguration( typeof( CMainForm ).Assembly.Location ).AppSettings.Settings["VersionCheckAddress"].Value;
				Assert.StartsWith( "最新のバージョンです", CVersionCheckDlg.CheckMessage( ShareData ) );
			}
		}

		[Fact]
		public void VersionCheckOfAnUnreachableAddressOrAFileWithoutVersionGivesAMessage()
		{
			using( var Data = new TestData() )
			{
				CShareData ShareData = Cバージョン情報.GetShareData();
				// A local port that normally has no listener makes the request fail.
				CShareData.VersionCheckAddress = "http://localhost:1/version.txt";
				Assert.StartsWith( "最新バージョンを確認できません", CVersionCheckDlg.CheckMessage( ShareData ) );
				// A readable file with no version line gives the same message as an unreachable
				// address.
				File.WriteAllText( Path.Combine( Data.Dir, "none.txt" ), "no version here\n" );
				CShareData.VersionCheckAddress = new Uri( Path.Combine( Data.Dir, "none.txt" ) ).AbsoluteUri;
				Assert.StartsWith( "最新バージョンを確認できません", CVersionCheckDlg.CheckMessage( ShareData ) );
			}
		}

		[Fact]
		public void MapButtonOpensTheMapSearchForBothAddressLinesEscaped()
		{
			using( var Data = new TestData() )
			{
				using( var DB = new CPersonData_SQLite() )
				{
					DB.Add( TestData.Person( "山田太郎" ) );
				}
				var MainForm = TestData.ShowMainForm();
				// One click should launch exactly one address, so Browse waits for a single line.
				string[] Lines = Browse( Data, 1, () => TestData.Call( MainForm, "B_MapView_Click", null, EventArgs.Empty ) );
				TestData.Close( MainForm );

				Assert.Single( Lines );
				// Only printable ASCII from '!' to '~' is allowed, so every space and non-ASCII
				// character must arrive escaped.
				Assert.Matches( "^https://[!-~]+$", Lines[0] );
				Uri Map = new Uri( Lines[0] );
				// The query is both address lines joined by one space and escaped with
				// EscapeDataString.
				Assert.EndsWith( "query=" + Uri.EscapeDataString( "東京都千代田区千代田1-1 千代田ビル101" ), Map.AbsoluteUri );
			}
		}

		[Fact]
		public void HelpMenuOpensTheSupportManualAndBugReportAddressesOfTheSettings()
		{
			using( var Data = new TestData() )
			{
				var MainForm = TestData.ShowMainForm();
				// The program's own App.config (the test process reads its own config in OpenCheck).
				var Settings = ConfigurationManager.OpenExeConfiguration( typeof( CMainForm ).Assembly.Location ).AppSettings.Settings;
				CShareData.SupportWebAddress = Settings["SupportWebAddress"].Value;
				CShareData.ManualAddress = Settings["ManualAddress"].Value;
				CShareData.ErrorReportAddress = Settings["ErrorReportAddress"].Value;
				// Three handlers each launch one address, so Browse waits for three lines.
				string[] Lines = Browse( Data, 3, () =>
				{
					TestData.Call( MainForm, "MI_サポートページ_Click", null, EventArgs.Empty );
					TestData.Call( MainForm, "MI_取扱説明書_Click", null, EventArgs.Empty );
					TestData.Call( MainForm, "MI_不具合報告_Click", null, EventArgs.Empty );
				} );
				TestData.Close( MainForm );

				Assert.Equal( 3, Lines.Length );
				Assert.Contains( Settings["SupportWebAddress"].Value, Lines );
				Assert.Contains( Settings["ManualAddress"].Value, Lines );
				// ErrorReportAddress is a format template: {0} becomes the fixed escaped string
				// shown here and {1} the program version.
				Assert.Contains( Settings["ErrorReportAddress"].Value.Replace( "{0}", "%E3%81%AF%E3%81%8C%E3%81%8D%E5%B0%82%E7%A7%91" ).Replace( "{1}", Cバージョン情報.GetShareData().Version ), Lines );
			}
		}
	}
}
