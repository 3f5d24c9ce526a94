using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : Form
    {
        /// <summary>
        /// Loads the image topics of the grade and subject into cmb_chuyendeanh and preselects the first one.
        /// </summary>
        public void LaydulieuchuyendeA(string khoilop, string tenmon)
        {
            cmb_chuyendeanh.Items.Clear();
            cmb_chuyendeanh.Text = "";
            OleDbConnection mycon = new OleDbConnection(strcon);
            OleDbCommand macom = new OleDbCommand("SELECT Machuyendeanh, Tenchuyendeanh FROM tblChuyendeanh WHERE (Tenkhoilop=?) AND (Tenmon=?)", mycon);
            macom.Parameters.AddWithValue("?", khoilop ?? "");
            macom.Parameters.AddWithValue("?", tenmon ?? "");
            mycon.Open();
            DataTable bangtam = new DataTable();
            new OleDbDataAdapter(macom).Fill(bangtam);
            mycon.Close();
            if (bangtam.Rows.Count > 0)
            {
                cmb_chuyendeanh.Text = bangtam.Rows[0][1].ToString();
            }
            for (int i = 0; i <= bangtam.Rows.Count - 1; i++)
            {
                cmb_chuyendeanh.Items.Add(bangtam.Rows[i][1].ToString());
            }
        }

        /// <summary>
        /// Shows the images of the grade, subject and image topic as thumbnails in listView1. Each item's text is
        /// "MaAnh_Tenanh"; the insert and delete actions read the id before the first underscore.
        /// </summary>
        public void loaddulieuvaolistview(string khoilop, string tenmon, string chuyendeanh)
        {
            listView1.Items.Clear();
            largeImg.Images.Clear();
            OleDbConnection mycon = new OleDbConnection(strcon);
            OleDbCommand macom = new OleDbCommand("SELECT MaAnh, Tenanh, Anh FROM tblThuvienanh WHERE (Tenkhoilop=?) AND (Tenmon=?) AND (Tenchuyendeanh=?)", mycon);
            macom.Parameters.AddWithValue("?", khoilop ?? "");
            macom.Parameters.AddWithValue("?", tenmon ?? "");
            macom.Parameters.AddWithValue("?", chuyendeanh ?? "");
            mycon.Open();
            DataTable bangtam = new DataTable();
            new OleDbDataAdapter(macom).Fill(bangtam);
            mycon.Close();
            for (int i = 0; i <= bangtam.Rows.Count - 1; i++)
            {
                // GDI+ reads the image from its stream later, so the stream stays open with the image.
                largeImg.Images.Add(Image.FromStream(new MemoryStream((byte[])bangtam.Rows[i][2])));
                listView1.Items.Add(bangtam.Rows[i][0] + "_" + bangtam.Rows[i][1], largeImg.Images.Count - 1);
            }
        }
    }
}
