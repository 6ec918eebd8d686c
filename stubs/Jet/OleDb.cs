// Stand-in for the Access (Jet 4.0) database engine behind System.Data.OleDb, which Mono lacks
// (its OleDb only throws "not implemented"). These types replace System.Data.OleDb inside the
// SynoLor assembly and keep the data in an SQLite file through Mono.Data.Sqlite. The Jet SQL the
// program sends is turned into SQLite SQL: TOP n, #date# literals, Format(x,"mm/dd/yyyy HH:mm:ss"),
// date text written with DateTime.ToString(), "..." strings, and ? / @name parameters bound by
// position. Only the members the program calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>Jet SQL to SQLite SQL, and Jet values to SQLite values.</summary>
    internal static class JetSql
    {
        private static readonly Regex s_reDate = new Regex(@"^\s*\d{1,2}[/.-]\d{1,2}[/.-]\d{4}(\s+\d{1,2}:\d{2}(:\d{2})?(\s*[AaPp][Mm])?)?\s*$");
        private static readonly Regex s_reFormat = new Regex(@"\bFormat\s*\(\s*(\[[^\]]*\]|'(?:[^']|'')*'|\?|[A-Za-z_][\w.]*)\s*,\s*""([^""]*)""\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex s_reTop = new Regex(@"^\s*SELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);

        /// <summary>Date text as DateTime.ToString() writes it (current culture first, or US first for #...#).</summary>
        public static bool TryDate(string s, bool bUSFirst, out DateTime dt)
        {
            dt = DateTime.MinValue;
            if (s == null || !s_reDate.IsMatch(s))
                return false;
            CultureInfo first = bUSFirst ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture;
            CultureInfo second = bUSFirst ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture;
            return DateTime.TryParse(s, first, DateTimeStyles.None, out dt) || DateTime.TryParse(s, second, DateTimeStyles.None, out dt);
        }

        public static string Iso(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>VBA Format date pattern to strftime: mm is the month, or minutes after an hour.</summary>
        private static string StrfTime(string strFormat)
        {
            StringBuilder sb = new StringBuilder();
            bool bAfterHour = false;
            int i = 0;
            while (i < strFormat.Length)
            {
                string rest = strFormat.Substring(i);
                if (rest.StartsWith("yyyy")) { sb.Append("%Y"); i += 4; bAfterHour = false; }
                else if (rest.StartsWith("dd")) { sb.Append("%d"); i += 2; bAfterHour = false; }
                else if (rest.StartsWith("HH") || rest.StartsWith("hh")) { sb.Append("%H"); i += 2; bAfterHour = true; }
                else if (rest.StartsWith("mm") || rest.StartsWith("nn")) { sb.Append(bAfterHour ? "%M" : "%m"); i += 2; }
                else if (rest.StartsWith("ss")) { sb.Append("%S"); i += 2; bAfterHour = false; }
                else if (strFormat[i] == '\'') { sb.Append("''"); i++; }
                else { sb.Append(strFormat[i]); i++; }
            }
            return sb.ToString();
        }

        /// <summary>Translates one Jet statement; nParams is the number of positional parameters (@p0..).</summary>
        public static string Translate(string strSql, out int nParams)
        {
            string sql = s_reFormat.Replace(strSql, m => "strftime('" + StrfTime(m.Groups[2].Value) + "', " + m.Groups[1].Value + ")");

            int nLimit = -1;
            Match top = s_reTop.Match(sql);
            if (top.Success)
            {
                nLimit = int.Parse(top.Groups[2].Value);
                sql = "SELECT " + top.Groups[1].Value + sql.Substring(top.Length);
            }

            StringBuilder sb = new StringBuilder();
            nParams = 0;
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int j = i + 1;
                    StringBuilder lit = new StringBuilder();
                    while (j < sql.Length)
                    {
                        if (sql[j] == c)
                        {
                            if (j + 1 < sql.Length && sql[j + 1] == c) { lit.Append(c); j += 2; continue; }
                            break;
                        }
                        lit.Append(sql[j]);
                        j++;
                    }
                    DateTime dt;
                    string s = lit.ToString();
                    // Any quoted literal that matches the date pattern is rewritten as ISO text
                    // here. Jet keeps such a literal as written, so a text column can end up
                    // holding different text.
                    if (TryDate(s, false, out dt))
                        s = Iso(dt);
                    sb.Append('\'').Append(s.Replace("'", "''")).Append('\'');
                    i = j + 1;
                }
                else if (c == '[')
                {
                    int j = sql.IndexOf(']', i);
                    if (j < 0) j = sql.Length - 1;
                    sb.Append(sql, i, j - i + 1);
                    i = j + 1;
                }
                else if (c == '#')
                {
                    int j = sql.IndexOf('#', i + 1);
                    DateTime dt;
                    if (j > i && TryDate(sql.Substring(i + 1, j - i - 1), true, out dt))
                    {
                        sb.Append('\'').Append(Iso(dt)).Append('\'');
                        i = j + 1;
                    }
                    else
                    {
                        sb.Append(c);
                        i++;
                    }
                }
                else if (c == '?')
                {
                    sb.Append("@p").Append(nParams++);
                    i++;
                }
                else if (c == '@' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    int j = i + 1;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_'))
                        j++;
                    sb.Append("@p").Append(nParams++);
                    i = j;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            sql = sb.ToString();
            if (nLimit >= 0)
                sql = sql.TrimEnd().TrimEnd(';') + " LIMIT " + nLimit;
            return sql;
        }

        /// <summary>A parameter value as SQLite stores it (dates as ISO text, booleans as 1/0).</summary>
        public static object ToSqlite(object v)
        {
            if (v == null || v is DBNull)
                return DBNull.Value;
            if (v is DateTime)
                return Iso((DateTime)v);
            if (v is bool)
                return (bool)v ? 1L : 0L;
            if (v is decimal)
                return (double)(decimal)v;
            if (v is Enum)
                return Convert.ToInt64(v);
            string s = v as string;
            DateTime dt;
            // A string parameter shaped like a date is stored as ISO text here, while Jet stores a
            // string parameter exactly as given.
            if (s != null && TryDate(s, false, out dt))
                return Iso(dt);
            return v;
        }

        /// <summary>A value read back as Jet gives it (Long integers as Int32).</summary>
        public static object FromSqlite(object v)
        {
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                return (int)(long)v;
            return v;
        }
    }

    public sealed class OleDbConnection : DbConnection
    {
        private static readonly object s_objCreateLock = new object();
        private string m_strConnectionString = "";
        private SqliteConnection m_Inner;

        public OleDbConnection()
        {
        }

        internal SqliteConnection Inner
        {
            get { return m_Inner; }
        }

        public override string ConnectionString
        {
            get { return m_strConnectionString; }
            set { m_strConnectionString = value == null ? "" : value; }
        }

        public override string Database { get { return ""; } }

        /// <summary>
        /// Backslashes become slashes here, while the real OleDbConnection returns the Data Source
        /// as written.
        /// </summary>
        public override string DataSource { get { return FilePath(); } }

        /// <summary>
        /// This is a fixed value, while the real property reports the version of the provider it is
        /// connected to.
        /// </summary>
        public override string ServerVersion { get { return "04.00.0000"; } }

        public override ConnectionState State
        {
            get { return m_Inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>The Data Source key with its backslashes made slashes; Provider and Jet keys are ignored.</summary>
        private string FilePath()
        {
            // No Provider keyword is needed here, while the real OleDbConnection refuses a
            // connection string that lacks one.
            foreach (string strPart in m_strConnectionString.Split(';'))
            {
                int n = strPart.IndexOf('=');
                if (n > 0 && strPart.Substring(0, n).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return strPart.Substring(n + 1).Trim().Replace('\\', '/');
            }
            return "";
        }

        /// <summary>A missing database is made from AVBilling.sql beside the program, as an installed empty one.</summary>
        private static void CreateDatabase(string strPath)
        {
            lock (s_objCreateLock)
            {
                if (File.Exists(strPath))
                    return;
                string strSchema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AVBilling.sql");
                if (!File.Exists(strSchema))
                    return;
                string strTemp = strPath + "." + System.Diagnostics.Process.GetCurrentProcess().Id + ".new";
                if (File.Exists(strTemp))
                    File.Delete(strTemp);
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + strTemp + ";Version=3;"))
                {
                    conn.Open();
                    using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(strSchema), conn))
                        cmd.ExecuteNonQuery();
                    conn.Close();
                }
                try
                {
                    File.Move(strTemp, strPath);
                }
                catch (IOException)
                {
                    File.Delete(strTemp);
                }
            }
        }

        public override void Open()
        {
            if (m_Inner != null)
                throw new InvalidOperationException("The connection is already open.");
            string strPath = FilePath();
            if (strPath == "")
                throw new ArgumentException("The connection string names no Data Source.");
            // The real provider fails at once on a missing file. Here the database is first built
            // from the schema file. If that cannot be done, a FileNotFoundException is thrown, not
            // an OleDbException.
            if (!File.Exists(strPath))
                CreateDatabase(strPath);
            if (!File.Exists(strPath))
                throw new FileNotFoundException("Could not find file '" + strPath + "'.");
            SqliteConnection conn = new SqliteConnection("Data Source=" + strPath + ";Version=3;Journal Mode=WAL;Default Timeout=30;");
            conn.Open();
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA busy_timeout=30000", conn))
                cmd.ExecuteNonQuery();
            m_Inner = conn;
        }

        public override void Close()
        {
            if (m_Inner != null)
            {
                m_Inner.Close();
                m_Inner.Dispose();
                m_Inner = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transactions always throw NotSupportedException here, while the real OleDbConnection
        /// supports BeginTransaction with Jet. The command's Transaction property is stored and
        /// never used.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand("", this);
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        private string m_strName = "";
        private string m_strSourceColumn = "";

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return m_strName; } set { m_strName = value ?? ""; } }
        public override int Size { get; set; }
        public override string SourceColumn { get { return m_strSourceColumn; } set { m_strSourceColumn = value ?? ""; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.Object;
        }
    }

    /// <summary>Parameters in the order they were added; Jet binds them by position, whatever their names.</summary>
    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> m_List = new List<DbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter(parameterName, value);
            m_List.Add(p);
            return p;
        }

        /// <summary>
        /// The OleDbType argument is ignored and the value starts as null, which binds as DBNull if
        /// it is never set. The real Add records the type on the parameter.
        /// </summary>
        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return AddWithValue(parameterName, null);
        }

        public override int Add(object value)
        {
            m_List.Add((DbParameter)value);
            return m_List.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object o in values)
                Add(o);
        }

        public override void Clear()
        {
            m_List.Clear();
        }

        public override bool Contains(object value) { return m_List.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)m_List).CopyTo(array, index); }
        public override int Count { get { return m_List.Count; } }
        public override IEnumerator GetEnumerator() { return m_List.GetEnumerator(); }
        public override int IndexOf(object value) { return m_List.IndexOf((DbParameter)value); }
        public override int IndexOf(string parameterName) { return m_List.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { m_List.Insert(index, (DbParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { m_List.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { m_List.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { m_List.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return m_List; } }
        protected override DbParameter GetParameter(int index) { return m_List[index]; }
        protected override DbParameter GetParameter(string parameterName) { return m_List[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { m_List[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { m_List[IndexOf(parameterName)] = value; }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private OleDbConnection m_Connection;
        private readonly OleDbParameterCollection m_Parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            m_Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// This defaults to 0 and is never applied, while the real OleDbCommand defaults to 30
        /// seconds. Waits here are bounded only by the connection's busy timeout.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return m_Connection; }
            set { m_Connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return m_Parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return m_Parameters; }
        }

        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Cancel and Prepare do nothing here, while the real command cancels the running statement
        /// or prepares it on the provider.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        private SqliteCommand CreateInner()
        {
            if (m_Connection == null || m_Connection.Inner == null)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            int nParams;
            string strSql = JetSql.Translate(CommandText, out nParams);
            SqliteCommand cmd = new SqliteCommand(strSql, m_Connection.Inner);
            for (int i = 0; i < nParams; i++)
                cmd.Parameters.AddWithValue("@p" + i, i < m_Parameters.Count ? JetSql.ToSqlite(((DbParameter)m_Parameters[i]).Value) : DBNull.Value);
            return cmd;
        }

        public new OleDbDataReader ExecuteReader()
        {
            using (SqliteCommand cmd = CreateInner())
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                return new OleDbDataReader(reader);
            }
        }

        /// <summary>
        /// The CommandBehavior is ignored, so CloseConnection does not close the connection when
        /// the reader closes, unlike the real command.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader();
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = CreateInner())
                return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
            {
                if (reader.Read() && reader.FieldCount > 0)
                    return reader.GetValue(0);
                return null;
            }
        }
    }

    /// <summary>
    /// The rows of a result, read at once so that no SQLite statement stays open (Jet readers lock
    /// nothing). The Get methods convert as leniently as Jet's provider does.
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly string[] m_Names;
        private readonly Type[] m_Types;
        private readonly List<object[]> m_Rows = new List<object[]>();
        private readonly int m_nRecordsAffected;
        private int m_nRow = -1;
        private bool m_bClosed;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            int nFields = reader.FieldCount;
            m_Names = new string[nFields];
            m_Types = new Type[nFields];
            for (int i = 0; i < nFields; i++)
            {
                m_Names[i] = reader.GetName(i);
                Type t = typeof(object);
                try { t = reader.GetFieldType(i); } catch (Exception) { }
                m_Types[i] = t == typeof(long) ? typeof(int) : t;
            }
            bool[] bTyped = new bool[nFields];
            while (reader.Read())
            {
                object[] row = new object[nFields];
                for (int i = 0; i < nFields; i++)
                {
                    object v;
                    try { v = reader.IsDBNull(i) ? DBNull.Value : JetSql.FromSqlite(reader.GetValue(i)); }
                    catch (Exception) { v = DBNull.Value; }
                    row[i] = v;
                    if (!bTyped[i] && !(v is DBNull))
                    {
                        // expressions (SUM, COUNT, ...) have no declared type: the first value gives it
                        if (m_Types[i] == typeof(object) || m_Types[i] == typeof(string) && !(v is string))
                            m_Types[i] = v.GetType();
                        bTyped[i] = true;
                    }
                    else if (m_Types[i] == typeof(int) && v is double)
                        m_Types[i] = typeof(double); // SUM over whole and fractional values
                }
                m_Rows.Add(row);
            }
            m_nRecordsAffected = reader.RecordsAffected;
        }

        public override bool Read()
        {
            // After Close this returns false, while the real OleDbDataReader throws
            // InvalidOperationException when Read is called on a closed reader.
            if (m_bClosed || m_nRow + 1 >= m_Rows.Count)
            {
                m_nRow = m_Rows.Count;
                return false;
            }
            m_nRow++;
            return true;
        }

        public override void Close()
        {
            m_bClosed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        public override bool IsClosed { get { return m_bClosed; } }
        public override int FieldCount { get { return m_Names.Length; } }
        public override int Depth { get { return 0; } }
        public override bool HasRows { get { return m_Rows.Count > 0; } }
        public override int RecordsAffected { get { return m_nRecordsAffected; } }
        public override bool NextResult() { return false; }

        private object Value(int ordinal)
        {
            if (m_bClosed || m_nRow < 0 || m_nRow >= m_Rows.Count)
                throw new InvalidOperationException("No data exists for the row/column.");
            return m_Rows[m_nRow][ordinal];
        }

        public override object GetValue(int ordinal)
        {
            object v = Value(ordinal);
            // a column typed by an earlier row keeps its type in DataAdapter.Fill
            if (!(v is DBNull) && v.GetType() != m_Types[ordinal] && m_Types[ordinal] != typeof(object))
            {
                try { return Convert.ChangeType(v, m_Types[ordinal], CultureInfo.InvariantCulture); }
                catch (Exception) { }
            }
            return v;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return Value(ordinal) is DBNull; }
        public override string GetName(int ordinal) { return m_Names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return m_Types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return m_Types[ordinal].Name; }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < m_Names.Length; i++)
                if (string.Equals(m_Names[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override string GetString(int ordinal)
        {
            object v = Value(ordinal);
            return v as string ?? Convert.ToString(v);
        }

        /// <summary>
        /// These getters convert the stored value with Convert, while the real OleDbDataReader's
        /// typed getters throw InvalidCastException when the column holds another type.
        /// </summary>
        public override int GetInt32(int ordinal) { return Convert.ToInt32(Value(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(Value(ordinal), CultureInfo.InvariantCulture); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(Value(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(Value(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(Value(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(Value(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(Value(ordinal), CultureInfo.InvariantCulture); }

        /// <summary>
        /// Text reads as false when it is "0", "false" in any case, or blank, and as true
        /// otherwise. The real reader throws InvalidCastException for a text column.
        /// </summary>
        public override bool GetBoolean(int ordinal)
        {
            object v = Value(ordinal);
            string s = v as string;
            if (s != null)
                return s.Trim() != "0" && !s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) && s.Trim() != "";
            return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            object v = Value(ordinal);
            string s = v as string;
            DateTime dt;
            if (s != null && (DateTime.TryParseExact(s.Trim(), new string[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) || JetSql.TryDate(s, false, out dt)))
                return dt;
            return Convert.ToDateTime(v, CultureInfo.InvariantCulture);
        }

        public override char GetChar(int ordinal) { return GetString(ordinal)[0]; }
        public override Guid GetGuid(int ordinal) { return new Guid(GetString(ordinal)); }

        /// <summary>
        /// GetBytes, GetChars and GetSchemaTable always throw NotSupportedException here, while the
        /// real reader supports all three.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            throw new NotSupportedException();
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            throw new NotSupportedException();
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        public override DataTable GetSchemaTable()
        {
            throw new NotSupportedException();
        }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
