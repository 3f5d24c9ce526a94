using System;
using System.Globalization;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Canvas menu items wired in Part 2 whose handlers were missing: «2Back», «Phóng to»,
    /// «Thu nhỏ», the pen widths, «Chọn tất cả» and «Dán».
    /// </summary>
    public partial class frmvehinhgiaoan
    {
        private void backToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.secondoPiano();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            this.vectShapes1.zoomIn();
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            this.vectShapes1.zoomOut();
        }

        /// <summary>Pen width 0.5 for new shapes and for the selection.</summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            this.vectShapes1.setPenWidth(0.5f);
        }

        /// <summary>Pen widths «1» to «5»: the width is the item's text.</summary>
        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            this.vectShapes1.setPenWidth(Convert.ToSingle(item.Text, CultureInfo.InvariantCulture));
        }

        private void chọnTấtCảToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.SelectAll();
        }

        private void dánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.pasteCut();
        }
    }
}
