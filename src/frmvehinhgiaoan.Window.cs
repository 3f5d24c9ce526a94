using System;
using System.IO;
using System.Windows.Forms;

namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : Form
    {
        /// <summary>FrmLuyentapChinh mode: true lists the catalogue to attach, false the lesson's attached activities.</summary>
        public static bool badddangcauhoi;
        /// <summary>Set while the practice form is shown.</summary>
        public static bool kiemtrahien;
        /// <summary>Lesson id the practice form lists and attaches activities for.</summary>
        public static int malaydamau;
        /// <summary>File kind of a new lesson (0, a PowerPoint show); nothing reads it.</summary>
        public static int sokieufile;
        // Grade, subject and topics handed to the library and topic dialogs.
        public static string strtenkhoilop;
        public static string strtenmonhoc;
        public static string strtenchuyende;
        public static string strtenchuyendeanh;
        /// <summary>Path of the deck just saved, stored by Frmquanlybaigiang.</summary>
        public static string duongdanmoi;
        /// <summary>Subject handed to the lesson-plan forms.</summary>
        public static string tenmon;
        /// <summary>Path of the .ppt opened with "Mở tập tin tài liệu".</summary>
        private string chuoiduongdan;

        /// <summary>
        /// On exit the running exercise program is closed, and the deck extracted for the open
        /// lesson is closed in the viewer and deleted, as a lesson switch does.
        /// </summary>
        private void frmvehinhgiaoan_FormClosing(object sender, FormClosingEventArgs e)
        {
            xoatachientai();
            if (tenfiledaco != "")
            {
                axOfficeViewer1.Close();
                File.Delete(tenfiledaco);
                tenfiledaco = "";
            }
        }

        private void frmvehinhgiaoan_MinimumSizeChanged(object sender, EventArgs e)
        {
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A new grade reloads its subjects (Laydulieumonhoc appends, so the list is emptied
        /// first) and then everything below the subject, as a subject change does.
        /// </summary>
        private void cmb_khoilop_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_monhoc.Items.Clear();
            cmb_monhoc.Text = "";
            Laydulieumonhoc(cmb_khoilop.Text);
            cmb_monhoc_SelectedIndexChanged(sender, e);
        }
    }
}
