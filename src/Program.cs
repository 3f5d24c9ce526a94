using System;
using System.Windows.Forms;

namespace dohoagiaoan
{
    static class Program
    {
        /// <summary>Read-only mode, started with the switch /chidoc: the first lesson is opened and the editing controls are locked.</summary>
        public static bool Chidoc;

        [STAThread]
        static void Main(string[] args)
        {
            Chidoc = Array.Exists(args, a => a.Equals("/chidoc", StringComparison.OrdinalIgnoreCase));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmvehinhgiaoan());
        }
    }
}
