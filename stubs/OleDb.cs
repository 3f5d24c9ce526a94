// Stand-in for the Jet engine (Microsoft.Jet.OLEDB.4.0 behind System.Data.OleDb), which Mono lacks. It has only the
// System.Data.OleDb classes and members the program uses, and hands them on to SQLite through Mono.Data.Sqlite.
// The file named by "Data Source=" (backslashes read as '/') is an SQLite database; when it is missing it is created
// from the schema file Anhsoangiaoan.sql in the same folder.
// The code's Jet SQL is taken as written: "?" and "@name" markers are bound by position (names are ignored),
// Right(x,n) becomes substr, "Delete * from" becomes "DELETE FROM", and text compares without case as in Jet
// (the schema declares text columns COLLATE NOCASE).
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Integer, VarWChar, Numeric, Binary }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection cn;
        private readonly string tep;

        public OleDbConnection(string connectionString)
        {
            tep = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim().Replace('\\', '/');
            cn = new SqliteConnection("Data Source=" + tep);
        }

        public void Open()
        {
            // The schema is read before SQLite creates the file, so a missing schema leaves no empty database behind.
            string lenhtao = File.Exists(tep) ? null : File.ReadAllText(Path.Combine(Path.GetDirectoryName(tep), "Anhsoangiaoan.sql"));
            cn.Open();
            if (lenhtao != null)
                using (SqliteCommand lenh = new SqliteCommand(lenhtao, cn))
                    lenh.ExecuteNonQuery();
        }

        public void Close() { cn.Close(); }
        public void Dispose() { cn.Dispose(); }
    }

    public class OleDbParameter
    {
        public OleDbType OleDbType;
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            OleDbParameter p = new OleDbParameter { OleDbType = oleDbType };
            Add(p);
            return p;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter { OleDbType = OleDbType.VarWChar, Value = value };
            Add(p);
            return p;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        private readonly OleDbConnection ketnoi;
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            ketnoi = connection;
        }

        internal SqliteCommand Lenhsqlite()
        {
            int n = 0;
            // Quoted literals are kept; each marker outside them becomes @p0, @p1, ... in order of appearance.
            string sql = Regex.Replace(CommandText, @"'[^']*'|\?|@\w+", m => m.Value[0] == '\'' ? m.Value : "@p" + n++);
            sql = Regex.Replace(sql, @"^\s*Delete\s+\*\s+from\b", "DELETE FROM", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bRight\s*\(([^(),]+),\s*(\d+)\s*\)", "(substr($1,-$2) COLLATE NOCASE)", RegexOptions.IgnoreCase);
            SqliteCommand lenh = new SqliteCommand(sql, ketnoi.cn);
            for (int i = 0; i < n && i < Parameters.Count; i++)
            {
                object giatri = Parameters[i].Value;
                // Jet converts a numeric string given to an Integer parameter.
                if (Parameters[i].OleDbType == OleDbType.Integer && giatri is string)
                    giatri = Convert.ToInt32(giatri);
                lenh.Parameters.Add(new SqliteParameter("@p" + i, giatri));
            }
            return lenh;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand lenh = Lenhsqlite())
                return lenh.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Lenhsqlite().ExecuteReader());
        }

        public void Dispose() { }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader dr;
        internal OleDbDataReader(SqliteDataReader dr) { this.dr = dr; }

        public bool Read() { return dr.Read(); }

        // Returns the number of bytes copied: 0 once dataIndex reaches the end of the blob.
        public long GetBytes(int i, long dataIndex, byte[] buffer, int bufferIndex, int length)
        {
            return dr.GetBytes(i, dataIndex, buffer, bufferIndex, length);
        }

        public void Close() { dr.Close(); }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand lenh;
        public OleDbDataAdapter(OleDbCommand selectCommand) { lenh = selectCommand; }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand l = lenh.Lenhsqlite())
                return new SqliteDataAdapter(l).Fill(dataTable);
        }
    }
}
