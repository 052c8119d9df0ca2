/*
 * Wraps one SQLite connection. Connect opens the file, loads the FTS5 extension, binds the custom
 * scalar functions, gathers statistics, checks and repairs integrity, vacuums and checkpoints the
 * WAL. Execute and the Get family each build a command on cn, attach the parameters and run it.
 * They log any exception instead of throwing and return a neutral value: false, zero, an empty
 * string, DateTime.MinValue or a zero-filled array. The As helpers read reader columns with a
 * fallback. Static caches mirror the Sessione table: SessionLoad fills them, the SessionUpdate and
 * SessionGet methods work in memory, and SessionSave writes them back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Reflection;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace MainProject
{
    public class cSQLite
    {
        /// <summary>
        /// GetI and GetL hold this lock around each insert transaction so that LastInsertRowId is
        /// read before another locked insert runs. SessionSave locks App.SQL.TranSync.
        /// </summary>
        public object TranSync = new Object();
        /// <summary>
        /// Null until Connect runs. With cn null or closed, every query method fails inside its
        /// try, logs, and returns its fallback value.
        /// </summary>
        public SQLiteConnection cn = null;
        public string lastError = String.Empty;
        public bool Connect(string FileName, string pwd = "", bool enableTrace = false )
        {
            // For a file named data.db, the string starts with "Data
            // Source=data.db;Version=3;FailIfMissing=True;". It asks for WAL journaling with
            // automatic checkpoints set to 0.
            string cnString = "Data Source=" + FileName + ";Version=3;FailIfMissing=True;PRAGMA journal_mode=WAL;PRAGMA wal_autocheckpoint=0;";
            // The password clause is added only for a non-empty pwd.
            if (pwd != "") cnString += "Password=" + pwd + ";";
            try
            {
                cn = new SQLiteConnection(cnString);
                // Because of FailIfMissing, Open throws for a missing file; the catch logs it and
                // Connect returns false without creating a database.
                cn.Open();
                cn.EnableExtensions(true);
                // Extension loading must be enabled on the open connection before the FTS5 entry
                // point can be loaded from SQLite.Interop.dll.
                cn.LoadExtension("SQLite.Interop.dll", "sqlite3_fts5_init");
                CustomExtension.BindFunction(cn, new SQLiteRegexp());
                CustomExtension.BindFunction(cn, new SQLiteContains());
                CustomExtension.BindFunction(cn, new SQLiteGetFileName());
                CustomExtension.BindFunction(cn, new SQLiteGetFileNameWithoutExt());
                // UpdateStats runs ANALYZE before the integrity check.
                UpdateStats();
                if (Get("PRAGMA integrity_check").ToString().ToLower() != "ok") // Verifica il database
                {
                    Execute("VACUUM");                  //Ricostruisce il database
                    Execute("REINDEX");                 //Ricostruisce gli indici
                    // If the check still fails after the repair, the exception is caught below and
                    // Connect returns false.
                    if (Get("PRAGMA integrity_check").ToString().ToLower() != "ok") // Verifica il database
                        throw new ArgumentException("Database integrity ERROR");
                }
                // VACUUM runs on every successful connect, even for a healthy file. If it fails,
                // the connect is aborted.
                if (!Execute("VACUUM"))                 //Ricostruisce il database
                    throw new ArgumentException("VACUUM failed!");
                // A passive checkpoint at the end copies WAL content into the database file, since
                // the string sets wal_autocheckpoint to 0.
                WalCheckpoint();
                return true;
            }
            catch (Exception ex)
            {
                cLog.Add(ex.Message,
                               MethodBase.GetCurrentMethod().ReflectedType.Name + "." +
                               MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }
        /// <summary>
        /// True only when cn exists and reports ConnectionState.Open.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                if (cn == null) return false;
                return cn.State == ConnectionState.Open;
            }
            catch (Exception ex)
            {
                cLog.Add(ex.Message,
                    MethodBase.GetCurrentMethod().ReflectedType.Name + "." +
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// When cn is null, the call throws, is logged, and returns false.
        /// </summary>
        public bool Close()
        {
            try
            {
                cn.Close();
                cn.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                cLog.Add(ex.Message,
                    MethodBase.GetCurrentMethod().ReflectedType.Name + "." +
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Does nothing when not connected. Failures of either ANALYZE are only logged by Execute.
        /// </summary>
        public void UpdateStats()
        {
            if (IsConnected())
            {
                Execute("ANALYZE");
                Execute("ANALYZE sqlite_master");
            }
        }
        public void WalCheckpoint()
        {
           // PASSIVE copies what it can without waiting on other connections. The result is not
           // checked.
           Execute("PRAGMA wal_checkpoint(PASSIVE);");
        }
        /// <summary>
        /// Returns true when the statement ran, false after logging any exception.
        /// </summary>
        public bool Execute(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    // Passing an explicit null array makes Length throw inside the try, so Execute
                    // returns false.
                    if (sqlParams.Length > 0) sqlCmd.Parameters.AddRange(sqlParams);
                    sqlCmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // With a debugger attached, execution stops here before the error is logged.
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.AddLine(ex.Message + "\nSQL=" + command, "SQL:Ex");
            }
            return false;
        }

        /// <summary>
        /// Returns the first column of the first row, null when there is no row, DBNull for a NULL
        /// value, and String.Empty on error. A caller therefore cannot tell an error from an empty
        /// text value.
        /// </summary>
        public object Get(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) sqlCmd.Parameters.AddRange(sqlParams);
                    return sqlCmd.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                cLog.AddLine(ex.Message + "\nSQL=" + command, "SQL:G");
            }
            return String.Empty;
        }
        /// <summary>
        /// Null becomes an empty string. A non-string scalar fails the cast, is logged, and also
        /// yields an empty string.
        /// </summary>
        public string GetS(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) sqlCmd.Parameters.AddRange(sqlParams);
                    return (string) (sqlCmd.ExecuteScalar() ?? String.Empty);
                }
            }
            catch (Exception ex)
            {
                cLog.AddLine(ex.Message + "\nSQL=" + command, "SQL:Gs");
            }
            return String.Empty;
        }
        public DateTime GetDT(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) sqlCmd.Parameters.AddRange(sqlParams);
                    object obj = sqlCmd.ExecuteScalar();
                    // A NULL value arrives as DBNull, whose empty text makes DateTime.Parse throw,
                    // so it also ends as MinValue through the catch.
                    if (obj == null) return DateTime.MinValue; ;
                    string dtString = obj.ToString();
                    // Cuts the fraction after the first dot, for example "12:30:45.123" becomes
                    // "12:30:45". A dot at index 0 is left in place.
                    if (dtString.IndexOf('.')>0) dtString=dtString.Substring(0, dtString.IndexOf('.'));
                    return DateTime.Parse(dtString);
                }
            }
            catch (Exception ex)
            {
                cLog.AddLine(ex.Message + "\nSQL=" + command, "SQL:Gdt");
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
            }
            return DateTime.MinValue;
        }
        public int[] GetMI(string command, params SQLiteParameter[] sqlParams)
        {
            SQLiteDataReader myReader=null;
            // The one-element start means an error before the reader opens returns {0}.
            int n=1;
            int[] result= new int[n];
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null)sqlCmd.Parameters.AddRange(sqlParams);
                    myReader = sqlCmd.ExecuteReader();
                    n=myReader.FieldCount;
                    result= new int[n];
                    // Reads only the first row. With no rows, the result is all zeros of
                    // FieldCount length, so "SELECT a, b" gives {0, 0}.
                    if (myReader.Read())
                    {
                        // If a column read throws, the catch returns the array already sized to
                        // FieldCount, with the columns read so far filled and the rest left at 0.
                        for (int i = 0; i < n; i++) result[i] = myReader.GetInt32(i);
                    }
                    myReader.Close();
                    myReader.Dispose();
                }
                return result;
            }
            catch (Exception ex)
            {
                if (myReader != null) myReader.Close();
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.AddLine(ex.Message + "\nSQL=" + command, "SQL:Gmi");
            }
            return result;
        }
        /// <summary>
        /// Same shape as GetMI but reads every column of the first row with GetInt64.
        /// </summary>
        public long[] GetML(string command, params SQLiteParameter[] sqlParams)
        {
            SQLiteDataReader myReader = null;
            int n = 1;
            long[] result = new long[n];
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) sqlCmd.Parameters.AddRange(sqlParams);
                    myReader = sqlCmd.ExecuteReader();
                    n = myReader.FieldCount;
                    result = new long[n];
                    if (myReader.Read())
                    {
                        for (int i = 0; i < n; i++) result[i] = myReader.GetInt64(i);
                    }
                    myReader.Close();
                    myReader.Dispose();
                }
                return result;
            }
            catch (Exception ex)
            {
                if (myReader != null) myReader.Close();
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.AddLine(ex.Message + "\nSQL=" + command, "SQL:Gml");
            }
            return result;
        }
        /// <summary>
        /// Same shape as GetMI but reads every column of the first row with GetFloat.
        /// </summary>
        public float[] GetMF(string command, params SQLiteParameter[] sqlParams)
        {
            SQLiteDataReader myReader = null;
            int n = 1;
            float[] result = new float[n];
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) sqlCmd.Parameters.AddRange(sqlParams);
                    myReader = sqlCmd.ExecuteReader();
                    n = myReader.FieldCount;
                    result = new float[n];
                    if (myReader.Read())
                    {
                        for (int i = 0; i < n; i++) result[i] = myReader.GetFloat(i);
                    }
                    myReader.Close();
                    myReader.Dispose();
                }
                return result;
            }
            catch (Exception ex)
            {
                if (myReader != null) myReader.Close();
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.AddLine(ex.Message + "\nSQL=" + command, "SQL:Gmf");
            }
            return result;
        }
        public string[] GetMS(string command, params SQLiteParameter[] sqlParams)
        {
            SQLiteDataReader myReader = null;
            int n = 1;
            string[] result = new string[1];
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) sqlCmd.Parameters.AddRange(sqlParams);
                    myReader = sqlCmd.ExecuteReader();
                    n = myReader.FieldCount;
                    result = new string[n];
                    if (myReader.Read())
                    {
                        // NULL columns become empty strings. With no row, every element stays
                        // null, and an error before the reader opens returns a single null
                        // element.
                        for (int i = 0; i < n; i++) result[i] = myReader.IsDBNull(i)?String.Empty:myReader.GetString(i);
                    }
                    myReader.Close();
                    myReader.Dispose();
                }
                return result;
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.AddLine(ex.Message + "\nSQL=" + command, "SQL:Gms");
            }
            return result;
        }
        public int GetI(string command, params SQLiteParameter[] sqlParams)
        {
            int result=0;
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null) sqlCmd.Parameters.AddRange(sqlParams);
                    // The match needs the lowercase trimmed text to start with "insert" plus a
                    // space. "INSERT OR REPLACE ..." takes this path, but "insert" followed by a
                    // newline does not.
                    if (command.Trim().ToLower().StartsWith("insert "))
                    {
                        lock (TranSync)
                        {
                            // The insert and the LastInsertRowId read share one transaction inside
                            // the lock.
                            using (SQLiteTransaction sqlTrn = cn.BeginTransaction())
                            {
                                sqlCmd.ExecuteScalar();
                                // A rowid above 2147483647 throws OverflowException before Commit.
                                // The transaction is then disposed uncommitted, so the insert is
                                // rolled back, and GetI returns 0.
                                result = checked((int)cn.LastInsertRowId);
                                sqlTrn.Commit();
                            }
                        }

                        return result;
                    }
                    // The scalar is parsed from its text. Null gives 0, while DBNull or "3.5"
                    // makes int.Parse throw, which also ends in 0 through the catch.
                    object obj=sqlCmd.ExecuteScalar();
                    if (obj == null) return 0;
                    result = int.Parse(obj.ToString());
                }
                return result;
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.Add(ex.Message + "\nSQL=" + command, "SQL:Gi");
            }
            return 0;
        }
        /// <summary>
        /// Same as GetI but returns the rowid or scalar as long, with no narrowing check.
        /// </summary>
        public long GetL(string command, params SQLiteParameter[] sqlParams)
        {
            long result=0;
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null && sqlParams.Length>0) sqlCmd.Parameters.AddRange(sqlParams);
                    if (command.Trim().ToLower().StartsWith("insert "))
                    {
                        lock (TranSync)
                        {
                            using (SQLiteTransaction sqlTrn = cn.BeginTransaction())
                            {
                                sqlCmd.ExecuteScalar();
                                result = cn.LastInsertRowId;
                                sqlTrn.Commit();
                            }
                        }
                    }
                    else
                    {
                        object obj = sqlCmd.ExecuteScalar();
                        if (obj == null) return 0;
                        result = long.Parse(obj.ToString());
                    }
                    // Detaches the caller's SQLiteParameter objects from this command before it is
                    // disposed.
                    sqlCmd.Parameters.Clear();
                }
                return result;
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.Add(ex.Message + "\nSQL=" + command, "SQL:Gl");
            }
            return 0;
        }
        /// <summary>
        /// Parses the scalar text as a float; null and parse failures give 0. With a debugger
        /// attached, it breaks and skips logging.
        /// </summary>
        public float GetF(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null &&sqlParams.Length>0) sqlCmd.Parameters.AddRange(sqlParams);
                    object obj=sqlCmd.ExecuteScalar();
                    sqlCmd.Parameters.Clear();
                    if (obj == null) return 0;
                    return float.Parse(obj.ToString());
                }
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                else cLog.Add(ex.Message + "\nSQL=" + command, "SQL:Gf");
            }
            return 0;
        }
        /// <summary>
        /// Parses the scalar text as a double; null and parse failures give 0.
        /// </summary>
        public double GetD(string command, params SQLiteParameter[] sqlParams)
        {
            try
            {
                using (SQLiteCommand sqlCmd = new SQLiteCommand(command, cn))
                {
                    if (sqlParams != null && sqlParams.Length > 0) sqlCmd.Parameters.AddRange(sqlParams);
                    object obj=sqlCmd.ExecuteScalar();
                    sqlCmd.Parameters.Clear();
                    if (obj == null) return 0;
                    return double.Parse(obj.ToString());
                }
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.Add(ex.Message + "\nSQL=" + command, "SQL:Gd");
            }
            return 0;
        }
        /// <summary>
        /// The caller owns both the returned command and the reader and must dispose them, as
        /// SessionLoad does with using. On failure, myReader keeps whatever the caller passed in,
        /// so callers pass null and test it afterwards.
        /// </summary>
        public SQLiteCommand GetReader(string command, ref SQLiteDataReader myReader, params SQLiteParameter[] sqlParams)
        {
            SQLiteCommand sqlCmd= null;
            try
            {
                sqlCmd = new SQLiteCommand(command, cn);
                // A null sqlParams throws here and is logged; the command already built is still
                // returned.
                for (int i = 0; i < sqlParams.Length; i++) sqlCmd.Parameters.Add(sqlParams[i]);
                // KeyInfo asks the provider to also return key column information with the result.
                myReader = sqlCmd.ExecuteReader(CommandBehavior.KeyInfo);
                sqlCmd.Parameters.Clear();
                return sqlCmd;
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                cLog.Add(ex.Message + "\nSQL=" + command, "SQL:Gr");
            }
            return sqlCmd;
        }
        public long AsLong(SQLiteDataReader dr, int idx)
        {
            return AsLong(dr, idx, 0);
        }

        /// <summary>
        /// Returns defValue for NULL and for any exception, such as a bad index or a value the
        /// getter rejects.
        /// </summary>
        public long AsLong(SQLiteDataReader dr, int idx, long defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetInt64(idx);
            }
            catch { return defValue; }
        }
        public int AsInt(SQLiteDataReader dr, int idx)
        {
            return AsInt(dr, idx, 0);
        }

        /// <summary>
        /// Returns defValue for NULL or when GetInt32 throws.
        /// </summary>
        public int AsInt(SQLiteDataReader dr, int idx, int defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetInt32(idx);
            }
            catch { return defValue;}
        }
        public short AsShort(SQLiteDataReader dr, int idx)
        {
            return AsShort(dr, idx, 0);
        }

        /// <summary>
        /// Returns defValue for NULL or when GetInt16 throws.
        /// </summary>
        public short AsShort(SQLiteDataReader dr, int idx, short defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetInt16(idx);
            }
            catch { return defValue; }
        }
        public ulong AsULong(SQLiteDataReader dr, int idx)
        {
            return AsULong(dr, idx, 0);
        }

        public ulong AsULong(SQLiteDataReader dr, int idx, ulong defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                // The stored signed value is reinterpreted bit for bit, so -1 reads as
                // 18446744073709551615.
                byte[] c = BitConverter.GetBytes(dr.GetInt64(idx));
                return BitConverter.ToUInt64(c, 0);
            }
            catch { return defValue; }
        }
        public uint AsUInt(SQLiteDataReader dr, int idx)
        {
            return AsUInt(dr, idx, 0);
        }

        public uint AsUInt(SQLiteDataReader dr, int idx, uint defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                // Bits are reinterpreted, so a stored -1 reads as 4294967295.
                byte[] c = BitConverter.GetBytes(dr.GetInt32(idx));
                return BitConverter.ToUInt32(c, 0);
            }
            catch { return defValue; }
        }
        public ushort AsUShort(SQLiteDataReader dr, int idx)
        {
            return AsUShort(dr, idx, 0);
        }

        public ushort AsUShort(SQLiteDataReader dr, int idx, ushort defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                // Bits are reinterpreted, so a stored -1 reads as 65535.
                byte[] c = BitConverter.GetBytes(dr.GetInt16(idx));
                return BitConverter.ToUInt16(c, 0);
            }
            catch { return defValue; }
        }
        public float AsFloat(SQLiteDataReader dr, int idx)
        {
            return AsFloat(dr, idx, 0);
        }
        /// <summary>
        /// Returns defValue for NULL or when GetFloat throws.
        /// </summary>
        public float AsFloat(SQLiteDataReader dr, int idx, float defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetFloat(idx);
            }
            catch { return defValue; }
        }
        public double AsDouble(SQLiteDataReader dr, int idx)
        {
            return AsDouble(dr, idx, 0);
        }

        /// <summary>
        /// Returns defValue for NULL or when GetDouble throws.
        /// </summary>
        public double AsDouble(SQLiteDataReader dr, int idx, double defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetDouble(idx);
            }
            catch { return defValue; }
        }
        public string AsString(SQLiteDataReader dr, int idx)
        {
            return AsString(dr, idx, String.Empty);
        }

        /// <summary>
        /// Returns defValue for NULL or when GetString throws.
        /// </summary>
        public string AsString(SQLiteDataReader dr, int idx, string defValue)
        {
            try
            {
                if (dr.IsDBNull(idx)) return defValue;
                return dr.GetString(idx);
            }
            catch { return defValue; }
        }
        /// <summary>
        /// These caches are static, so every cSQLite instance shares them. htNames lists each name
        /// read by the last SessionLoad, including rows whose value columns are all NULL. Each
        /// typed dictionary holds at most one value per name.
        /// </summary>
        static public Hashtable htNames = new Hashtable(); //elenco chiavi caricate
        static public Dictionary<string,string> htStr = new Dictionary<string,string>();
        static public Dictionary<string, int> htInt = new Dictionary<string, int>();
        static public Dictionary<string, long> htLong = new Dictionary<string, long>();
        static public Dictionary<string, double> htDbl = new Dictionary<string, double>();

        /// <summary>
        /// The caches are cleared before the cn test, so loading with no connection, or a select
        /// that fails and leaves no reader, leaves every setting at its default.
        /// </summary>
        public void SessionLoad()
        {
            htNames.Clear();
            htStr.Clear();
            htInt.Clear();
            htLong.Clear();
            htDbl.Clear();
            if (cn == null) return;
            SQLiteDataReader dr = null;
            // The using disposes the command returned by GetReader.
            using (GetReader("SELECT Nome, STR, NUM, LNG, DBL FROM Sessione", ref dr))
            {
                // dr stays null when the select failed, because it was initialized to null before
                // the call.
                if (dr == null) return;
                while (dr.Read())
                {
                    // For a repeated Nome, the first row wins and later rows are only logged.
                    if (htNames.ContainsKey(dr.GetString(0)))
                    {
                        cLog.Add("Duplicate key '" + dr.GetString(0) + "' while loading settings",
                                       MethodBase.GetCurrentMethod().ReflectedType.Name + "." +
                                      MethodBase.GetCurrentMethod().Name);
                        continue;
                    }

                    htNames.Add(dr.GetString(0), dr.GetString(0));
                    // Only the first non-NULL column among STR, NUM, LNG and DBL is cached. For
                    // example, STR NULL, NUM 7 and LNG 9 put only 7 into htInt.
                    bool found = false;
                    if (!dr.IsDBNull(1))
                    {
                        found = true;
                        if (!htStr.ContainsKey(dr.GetString(0)))
                            htStr.Add(dr.GetString(0), dr.GetString(1));
                    }
                    if (!dr.IsDBNull(2) && !found)
                    {
                        found = true;
                        if (!htInt.ContainsKey(dr.GetString(0)))
                            htInt.Add(dr.GetString(0), dr.GetInt32(2));
                    }
                    if (!dr.IsDBNull(3) && !found)
                    {
                        found = true;
                        if (!htLong.ContainsKey(dr.GetString(0)))
                            htLong.Add(dr.GetString(0), dr.GetInt64(3));
                    }
                    if (!dr.IsDBNull(4) && !found)
                    {
                        found = true;
                        if (!htDbl.ContainsKey(dr.GetString(0)))
                            htDbl.Add(dr.GetString(0), dr.GetDouble(4));
                    }
                }
                // The reader is disposed before the using disposes its command.
                dr.Dispose();
            }
        }
        public void SessionSave()
        {
            lock (App.SQL.TranSync)
            {
                // The savepoint groups all the writes. Execute failures inside the loops are only
                // logged, and the savepoint is released anyway.
                App.SQL.Execute("SAVEPOINT sessionData");
                foreach (KeyValuePair<string, string> item in htStr)
                {
                    // Each cache writes only its own column, for every entry it holds, not just
                    // the changed ones.
                    string sql = "INSERT OR REPLACE INTO Sessione (Nome, STR) VALUES (@nome, @val)";
                    Execute(sql, new SQLiteParameter("nome", item.Key), new SQLiteParameter("val", item.Value));
                }
                foreach (KeyValuePair<string, int> item in htInt)
                {
                    string sql = "INSERT OR REPLACE INTO Sessione (Nome, NUM) VALUES (@nome, @val)";
                    Execute(sql, new SQLiteParameter("nome", item.Key), new SQLiteParameter("val", item.Value));
                }
                foreach (KeyValuePair<string, long> item in htLong)
                {
                    string sql = "INSERT OR REPLACE INTO Sessione (Nome, LNG) VALUES (@nome, @val)";
                    Execute(sql, new SQLiteParameter("nome", item.Key), new SQLiteParameter("val", item.Value));
                }
                foreach (KeyValuePair<string, double> item in htDbl)
                {
                    string sql = "INSERT OR REPLACE INTO Sessione (Nome, DBL) VALUES (@nome, @val)";
                    Execute(sql, new SQLiteParameter("nome", item.Key), new SQLiteParameter("val", item.Value));
                }
                App.SQL.Execute("RELEASE SAVEPOINT sessionData");
            }
        }
        public void SessionUpdateStr(string key, string value)
        {
            SessionUpdateStr(key, value, false);
        }
        /// <summary>
        /// Overwrites any earlier value for the key. With save set, SessionSave writes all the
        /// caches, not only this key.
        /// </summary>
        public void SessionUpdateStr(string key, string value, bool save)
        {
            if (htStr.ContainsKey(key)) htStr.Remove(key);
            htStr.Add(key, value);
            if (save) SessionSave();
        }
        public void SessionUpdateInt(string key, int value)
        {
            SessionUpdateInt(key, value, false);
        }
        /// <summary>
        /// Overwrites any earlier value for the key. With save set, SessionSave writes all the
        /// caches.
        /// </summary>
        public void SessionUpdateInt(string key, int value, bool save)
        {
            if (htInt.ContainsKey(key)) htInt.Remove(key);
            htInt.Add(key, value);
            if (save) SessionSave();
        }
        /// <summary>
        /// Bools are stored as 1 or 0 in htInt, so a bool and an int with the same key share one
        /// entry.
        /// </summary>
        public void SessionUpdateBool(string key, bool value)
        {
            SessionUpdateInt(key, value ? 1 : 0, false);
        }
        public void SessionUpdateBool(string key, bool value, bool save)
        {
            SessionUpdateInt(key, value ? 1 : 0, save);
        }
        public void SessionUpdateLong(string key, long value)
        {
            SessionUpdateLong(key, value, false);
        }
        /// <summary>
        /// Overwrites any earlier value for the key. With save set, SessionSave writes all the
        /// caches.
        /// </summary>
        public void SessionUpdateLong(string key, long value, bool save)
        {
            if (htLong.ContainsKey(key)) htLong.Remove(key);
            htLong.Add(key, value);
            if (save) SessionSave();
        }
        public void SessionUpdateDbl(string key, double value)
        {
            SessionUpdateDbl(key, value, false);
        }
        /// <summary>
        /// Overwrites any earlier value for the key. With save set, SessionSave writes all the
        /// caches.
        /// </summary>
        public void SessionUpdateDbl(string key, double value, bool save)
        {
            if (htDbl.ContainsKey(key)) htDbl.Remove(key);
            htDbl.Add(key, value);
            if (save) SessionSave();
        }
        public string SessionGetStr(string key, string defaultValue)
        {
            if (!htStr.ContainsKey(key)) return defaultValue;
            return htStr[key];
        }
        public int SessionGetInt(string key, int defaultValue)
        {
            if (!htInt.ContainsKey(key)) return defaultValue;
            return htInt[key];
        }
        public bool SessionGetBool(string key, bool defaultValue)
        {
            if (!htInt.ContainsKey(key)) return defaultValue;
            // Only exactly 1 reads as true, so a stored 2 gives false.
            return htInt[key] == 1;
        }
        public long SessionGetLong(string key, long defaultValue)
        {
            if (!htLong.ContainsKey(key)) return defaultValue;
            return htLong[key];
        }
        public double SessionGetDbl(string key, double defaultValue)
        {
            if (!htDbl.ContainsKey(key)) return defaultValue;
            // The cached double is turned into text and parsed back.
            return double.Parse(htDbl[key].ToString());
        }

        #region - TRACEQRYTIMES -
        /// <summary>
        /// Holds the clock ticks from when this instance was created.
        /// </summary>
        public long TraceStart = DateTime.Now.Ticks;
        public object TraceSync = new Object();
        /// <summary>
        /// tracesql.txt in the application's startup folder.
        /// </summary>
        public string TraceFile = Path.Combine(Application.StartupPath, "tracesql.txt");

        #endregion
    }
}
