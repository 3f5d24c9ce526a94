using System.IO;
using System.Windows.Forms;

namespace dohoagiaoan.Tests
{
    /// <summary>A database new from the schema: the OleDb stand-in creates StartupPath\Anhsoangiaoan.mdb from the schema beside it.</summary>
    internal static class TestDb
    {
        internal static void Fresh()
        {
            string nguon = Path.Combine(Path.GetDirectoryName(typeof(TestDb).Assembly.Location), "Anhsoangiaoan.sql");
            string dich = Path.Combine(Application.StartupPath, "Anhsoangiaoan.sql");
            if (Path.GetFullPath(nguon) != Path.GetFullPath(dich))
                File.Copy(nguon, dich, true);
            File.Delete(Path.Combine(Application.StartupPath, "Anhsoangiaoan.mdb"));
        }
    }
}
