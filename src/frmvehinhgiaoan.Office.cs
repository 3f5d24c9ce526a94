using System;
using System.Windows.Forms;

namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : Form
    {
        private void frmvehinhgiaoan_Load(object sender, EventArgs e)
        {
            // The viewer's application lives as long as the viewer, and its ActiveWindow follows
            // whatever document is open, so one assignment serves every later Open/CreateNew.
            objApp = axOfficeViewer1.Application;
        }

        private void côngCụKhácToolStripMenuItem_Click(object sender, EventArgs e)
        {
            axOfficeViewer1.Menubar = true;
        }

        private void btt_xoadothi_Click(object sender, EventArgs e)
        {
            expPlotter.RemoveAllExpressions();
            expPlotter.Refresh();
        }
    }
}
