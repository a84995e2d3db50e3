using DllShare;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace はがき専科
{
	/// <summary>
	/// Each test gets a user folder of its own (XDG_CONFIG_HOME, where CApp.GetUserAppDataPath() points) and so
	/// a data folder of its own: the stores, SetupData.xml and DataSaveDir.xml of one test never meet another's.
	/// </summary>
	public class TestData : IDisposable
	{
		private readonly string Root;
		public readonly string Dir;

		public TestData()
		{
			Root = Path.Combine( Path.GetTempPath(), "hagaki-test-" + Guid.NewGuid().ToString( "N" ) );
			Environment.SetEnvironmentVariable( "XDG_CONFIG_HOME", Root );
			Dir = CApp.GetUserAppDataPath();
			Directory.CreateDirectory( Path.Combine( Dir, "DATA" ) );
			CMainForm.DataSaveDir = Dir;
			CMainForm.NextDataSaveDir = null;
		}

		/// <summary>
		/// A main form as Program.Main makes it, loaded and shown; the caller ends it with TestData.Close.
		/// </summary>
		public static CMainForm ShowMainForm()
		{
			var MainForm = new CMainForm();
			MainForm.Show();
			Application.DoEvents();
			return MainForm;
		}

		/// <summary>
		/// Closes a main form as its close box would, then disposes it.
		/// </summary>
		public static void Close( CMainForm MainForm )
		{
			MainForm.Close();
			MainForm.Dispose();
		}

		/// <summary>
		/// A designer field of a form, such as a grid or a button.
		/// </summary>
		public static T Get< T >( object Form, string Name )
		{
			return (T)Form.GetType().GetField( Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public ).GetValue( Form );
		}

		/// <summary>
		/// Calls a handler or other private method of a form as its event would.
		/// </summary>
		public static object Call( object Form, string Name, params object[] Args )
		{
			return Form.GetType().GetMethod( Name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public ).Invoke( Form, Args );
		}

		public static CPersonData Person( string Name, string SenderName = "" )
		{
			return new CPersonData { Name = Name, SenderName = SenderName, ZipCode = "1000001", Address1 = "東京都千代田区千代田1-1", Address2 = "千代田ビル101" };
		}

		public void Dispose()
		{
			try { Directory.Delete( Root, true ); } catch { }
		}
	}
}
