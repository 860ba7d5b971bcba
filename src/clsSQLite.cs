/*
 * Keeps one SQLite connection to FolderProtect.db in clsGlobal.g_DataPath, shared by every
 * instance and guarded by one static lock. SQL_Connect opens it, makes sure the four tables exist
 * and sets clsGlobal.g_SerialNo from Config, creating and storing a serial the first time.
 * SQL_Execute and SQL_Select bind positional values as @p0, @p1 and so on against that connection.
 * GetConfig also works before SQL_Connect by opening the file for a single read.
 */
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace clsSQLite
{
    public class clsSQLite
    {
        private static SqliteConnection s_Connection;
        /// <summary>
        /// SQL_Connect holds this lock while calling SQL_Close, SQL_Execute and GetConfig, which
        /// take it again; that works because a C# lock is re-entrant on the same thread.
        /// </summary>
        private static readonly object s_Lock = new object();

        private const string DB_FILE_NAME = "FolderProtect.db";
        private static readonly string[] s_Schema =
        {
            "CREATE TABLE IF NOT EXISTS Config(Key TEXT PRIMARY KEY, Value TEXT)",
            "CREATE TABLE IF NOT EXISTS FolderControl(Path TEXT PRIMARY KEY, Type INTEGER, LockAdmin INTEGER, DenyAccess INTEGER, ReadOnly INTEGER)",
            "CREATE TABLE IF NOT EXISTS PreDefinedFolder(Key TEXT PRIMARY KEY, CSIDL INTEGER, KnownFolder TEXT, Include INTEGER, LockAdmin INTEGER, DenyAccess INTEGER, ReadOnly INTEGER)",
            "CREATE TABLE IF NOT EXISTS SecureDrive(FilePath TEXT PRIMARY KEY, Name TEXT, MaxSize INTEGER, ParentDrive TEXT, LastAccess TEXT)"
        };

        #region Connect
        /// <summary>
        /// Opens the database in the data folder; a new one gets the schema and a serial number
        /// </summary>
        public bool SQL_Connect(bool bCreate)
        {
            lock (s_Lock)
            {
                try
                {
                    // Drops any earlier connection, so calling SQL_Connect again reopens the file.
                    SQL_Close();
                    // Plain concatenation, so g_DataPath is expected to end with a directory
                    // separator.
                    string szPath = clsGlobal.clsGlobal.g_DataPath + DB_FILE_NAME;
                    // Without bCreate, a missing file gives false and nothing is created; with it,
                    // opening makes a new empty file.
                    if (!bCreate && !File.Exists(szPath))
                        return false;
                    s_Connection = Open(szPath);
                    // IF NOT EXISTS makes this harmless on an existing database.
                    foreach (string szSQL in s_Schema)
                        SQL_Execute(szSQL);
                    string szSerialNo = GetConfig("SerialNo", "");
                    // An empty stored value counts as missing, since GetConfig also returns the ""
                    // default for no row or a NULL value.
                    if (szSerialNo == "")
                    {
                        szSerialNo = NewSerialNo();
                        SetConfig("SerialNo", szSerialNo);
                    }
                    clsGlobal.clsGlobal.g_SerialNo = szSerialNo;
                    return true;
                }
                catch (Exception ex)
                {
                    new clsLog.main().WriteLogFile(string.Format("SQL_Connect failed. Message={0}", ex.Message), clsLog.main.LogType.Error);
                    // Leaves s_Connection null after a failure part way, so no half-set-up
                    // connection stays.
                    SQL_Close();
                    return false;
                }
            }
        }

        /// <summary>
        /// Closes the database
        /// </summary>
        public void SQL_Close()
        {
            lock (s_Lock)
            {
                if (s_Connection != null)
                    s_Connection.Dispose();
                s_Connection = null;
            }
        }

        private static SqliteConnection Open(string szPath)
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + szPath + ";Version=3");
            conn.Open();
            return conn;
        }

        private static string NewSerialNo()
        {
            string szHex = Guid.NewGuid().ToString("N").ToUpperInvariant();
            // Takes the first 16 of the 32 hex digits in four groups of four, e.g.
            // 1A2B3C4D5E6F7A8B... becomes 1A2B-3C4D-5E6F-7A8B.
            return string.Format("{0}-{1}-{2}-{3}", szHex.Substring(0, 4), szHex.Substring(4, 4), szHex.Substring(8, 4), szHex.Substring(12, 4));
        }
        #endregion

        #region Execute
        /// <summary>
        /// Runs a statement; values are bound as @p0, @p1, ...
        /// </summary>
        public int SQL_Execute(string szSQL, params object[] values)
        {
            lock (s_Lock)
            {
                using (SqliteCommand cmd = CreateCommand(s_Connection, szSQL, values))
                    return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a query; values are bound as @p0, @p1, ...
        /// </summary>
        public DataTable SQL_Select(string szSQL, params object[] values)
        {
            lock (s_Lock)
                return Select(s_Connection, szSQL, values);
        }

        private static DataTable Select(SqliteConnection conn, string szSQL, object[] values)
        {
            DataTable table = new DataTable();
            using (SqliteCommand cmd = CreateCommand(conn, szSQL, values))
            using (SqliteDataReader reader = cmd.ExecuteReader())
                table.Load(reader);
            return table;
        }

        private static SqliteCommand CreateCommand(SqliteConnection conn, string szSQL, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(szSQL, conn);
            // Value i is bound to @pi and null becomes DBNull; SetConfig's (key, value) become @p0
            // and @p1.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }
        #endregion

        #region Config
        /// <summary>
        /// Reads a Config value; before SQL_Connect it opens the database file for this read alone
        /// </summary>
        public string GetConfig(string szKey, string szDefault)
        {
            const string szSQL = "SELECT Value FROM Config WHERE Key = @p0";
            try
            {
                DataTable table;
                lock (s_Lock)
                {
                    if (s_Connection != null)
                        table = Select(s_Connection, szSQL, new object[] { szKey });
                    else
                    {
                        // A temporary connection is opened, read and disposed inside the lock. A
                        // missing file returns the default rather than creating one.
                        string szPath = clsGlobal.clsGlobal.g_DataPath + DB_FILE_NAME;
                        if (!File.Exists(szPath))
                            return szDefault;
                        using (SqliteConnection conn = Open(szPath))
                            table = Select(conn, szSQL, new object[] { szKey });
                    }
                }
                // Only the first row's first column is used; Key is the primary key, so there is
                // at most one row.
                if (table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value)
                    return szDefault;
                return table.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile(string.Format("GetConfig({0}) failed. Message={1}", szKey, ex.Message), clsLog.main.LogType.Error);
                return szDefault;
            }
        }

        /// <summary>
        /// Writes a Config value
        /// </summary>
        public void SetConfig(string szKey, string szValue)
        {
            // INSERT OR REPLACE overwrites the row of an existing key. Errors are not caught here
            // and reach the caller.
            SQL_Execute("INSERT OR REPLACE INTO Config(Key, Value) VALUES(@p0, @p1)", szKey, szValue);
        }
        #endregion
    }
}
