/*
 * Holds one SQLite connection and one reused command for derived classes. OpenBase or DBSetupBase
 * must open Conn before any statement helper runs. CmdExecuteReader and CmdExecuteNonQuery share
 * Cmd under a lock on Semapho, while SQLAction and TableAlter use a new command each time and
 * report failure as false.
 */
using System;
using System.Data.SQLite;
using System.Data.Common;
using DllShare;

namespace DllSQLite
{
  public class CSQLiteBase : IDisposable
  {
    protected SQLiteConnection Conn = null;
    internal SQLiteCommand Cmd = null;
    protected object Semapho = new object();
    public void Dispose()
    {
      if (null != Conn) Conn.Close();
      if (null != Cmd) Cmd.Dispose();
    }
    private void SetCommandText(string st)
    {
      // Cmd is created once and follows the Conn that OpenBase or DBSetupBase opened last.
      if (null == Cmd) Cmd = new SQLiteCommand(st, Conn);
      else { Cmd.Connection = Conn; Cmd.CommandText = st; }
    }
    protected SQLiteDataReader CmdExecuteReader(string st)
    {
      lock (Semapho)
      {
        SetCommandText(st);
        // The lock covers only setting the text and starting the reader, so rows are read after
        // the lock is released.
        return Cmd.ExecuteReader();
      }
    }
    protected int CmdExecuteNonQuery(string st)
    {
      lock (Semapho)
      {
        try
        {
          SetCommandText(st);
          return Cmd.ExecuteNonQuery();
        }
        catch (Exception e)
        {
          CSystemLog.WriteMessage("CSQLiteBase.CmdExecuteNonQuery() : " + Cmd.CommandText + e.Message);
          // A failure is logged and passed on, so it is not taken for a statement that changed no rows.
          throw;
        }
      }
    }
    /// <summary>
    /// For example, "a.db" gives "Data Source=a.db;".
    /// </summary>
    protected static string GetConnectString(string FileName) { return "Data Source=" + FileName + ";"; }
    public bool OpenBase(string FileName)
    {
      // A missing file returns false without opening anything, and Conn keeps its earlier value.
      if (!System.IO.File.Exists(FileName)) return false;
      Conn = new SQLiteConnection(GetConnectString(FileName));
      Conn.Open();
      return true;
    }
    public bool DBSetupBase(string FileName)
    {
      bool created = false;
      if (!System.IO.File.Exists(FileName))
      {
        SQLiteConnection.CreateFile(FileName);
        created = true;
      }
      this.Conn = new SQLiteConnection(GetConnectString(FileName));
      this.Conn.Open();
      // True only when this call created the file, so the caller knows the database is new and has
      // no tables yet.
      return created;
    }
    public void CloseDB()
    {
      try
      {
        // Any error from closing is swallowed, including a Conn that was never opened and is still
        // null.
        Conn.Close();
      }
      catch { }
    }
    protected bool SQLAction(string ST)
    {
      try
      {
        using (DbCommand cmd = Conn.CreateCommand())
        {
          cmd.CommandText = ST;
          cmd.ExecuteNonQuery();
        }
        return true;
      }
      catch { return false; }
    }
    protected bool TableAlter(string TableName, string ColumnName, string Type)
    {
      // If ADD fails, for example because the column already exists, MODIFY is tried next. The
      // method returns true if either statement ran.
      if (SQLAction("ALTER TABLE " + TableName + " ADD " + ColumnName + " " + Type)) return true;
      if (SQLAction("ALTER TABLE " + TableName + " MODIFY " + ColumnName + " " + Type)) return true;
      return false;
    }
  }
}
