using System;

namespace dohoagiaoan
{
    /// <summary>
    /// Canvas menu items wired in Part 2 whose handlers were missing: «2Back», «Phóng to»,
    /// «Thu nhỏ» and the «0.5» pen width.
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
    }
}
