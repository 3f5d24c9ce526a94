using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace dohoagiaoan.Tests
{
    /// <summary>Helpers the test classes share: a database new from the schema, reading it, the main window, private members.</summary>
    internal static class TestDb
    {
        static readonly string tepcsdl = Path.Combine(Application.StartupPath, "Anhsoangiaoan.mdb");

        /// <summary>The OleDb stand-in creates StartupPath\Anhsoangiaoan.mdb afresh from the schema beside it.</summary>
        internal static void Fresh()
        {
            string nguon = Path.Combine(Path.GetDirectoryName(typeof(TestDb).Assembly.Location), "Anhsoangiaoan.sql");
            string dich = Path.Combine(Application.StartupPath, "Anhsoangiaoan.sql");
            if (Path.GetFullPath(nguon) != Path.GetFullPath(dich))
                File.Copy(nguon, dich, true);
            File.Delete(tepcsdl);
        }

        /// <summary>Runs sql on the program's database, the values bound in order.</summary>
        internal static DataTable Q(string sql, params object[] giatri)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + tepcsdl))
            using (SqliteCommand pg = new SqliteCommand(sql, cn))
            {
                foreach (object gt in giatri)
                    pg.Parameters.Add(new SqliteParameter { Value = gt });
                DataTable data = new DataTable();
                new SqliteDataAdapter(pg).Fill(data);
                return data;
            }
        }

        /// <summary>The main window as Program.Main opens it, on a new database.</summary>
        internal static frmvehinhgiaoan MoCuaSo()
        {
            Fresh();
            frmvehinhgiaoan f = new frmvehinhgiaoan();
            f.Show();
            return f;
        }

        internal static FieldInfo Truong(Type t, string ten)
        {
            return t.GetField(ten, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) ?? Truong(t.BaseType, ten);
        }

        internal static object F(object f, string ten) { return Truong(f.GetType(), ten).GetValue(f); }

        internal static T F<T>(object f, string ten) { return (T)F(f, ten); }

        internal static void Goi(object f, string ten, params object[] thamso)
        {
            f.GetType().GetMethod(ten, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, thamso);
        }
    }
}
