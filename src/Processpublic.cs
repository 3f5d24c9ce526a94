using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Database reads and writes shared by the lesson forms, and the layout of the command bar.
    /// </summary>
    public class Processpublic
    {
        /// <summary>
        /// Lesson id of the last double-clicked lesson, for the lesson-plan forms.
        /// </summary>
        public static int mabaigiangga = 0;
        private static string strcon = "Provider= Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Anhsoangiaoan.mdb";

        /// <summary>
        /// Runs one statement; the values bind to the ? markers in order. A SELECT returns its rows.
        /// </summary>
        internal static DataTable laybang(string sql, params object[] giatri)
        {
            OleDbConnection cn = new OleDbConnection(strcon);
            OleDbCommand pg = new OleDbCommand(sql, cn);
            foreach (object gt in giatri)
            {
                pg.Parameters.AddWithValue("?", gt);
            }
            cn.Open();
            DataTable data = new DataTable();
            if (sql.StartsWith("SELECT"))
            {
                new OleDbDataAdapter(pg).Fill(data);
            }
            else
            {
                pg.ExecuteNonQuery();
            }
            cn.Close();
            return data;
        }

        /// <summary>
        /// Subject id (tblMonhoc.Mamon) of a subject of a grade, 0 when there is none.
        /// </summary>
        public static int laymamon(string khoilop, string tenmon)
        {
            DataTable data = laybang("SELECT tblMonhoc.Mamon FROM tblKhoilop INNER JOIN tblMonhoc ON tblKhoilop.Makhoilop = tblMonhoc.MaKhoilop WHERE (tblKhoilop.Tenkhoilop=?) AND (tblMonhoc.Tenmon=?)", khoilop ?? "", tenmon ?? "");
            return data.Rows.Count > 0 ? Convert.ToInt32(data.Rows[0][0]) : 0;
        }

        /// <summary>
        /// The tblBaihoc row of a lesson; column 3 is its deck file name.
        /// </summary>
        public static DataTable dulieubg(string mabaigiang)
        {
            return laybang("SELECT * FROM tblBaihoc WHERE Mabaigiang=?", Convert.ToInt32(mabaigiang));
        }

        /// <summary>
        /// Index entries of a lesson, in the order they were added.
        /// </summary>
        public DataTable loadchimuc(int mabaigiang)
        {
            return laybang("SELECT * FROM tblChimuc WHERE Mabaigiang=? ORDER BY Mamuctrongbai", mabaigiang);
        }

        public DataTable loadchimuc_(int mamuctrongbai)
        {
            return laybang("SELECT * FROM tblChimuc WHERE Mamuctrongbai=?", mamuctrongbai);
        }

        public void deletedataintbtchimuc(int mamuctrongbai)
        {
            laybang("DELETE FROM tblChimuc WHERE Mamuctrongbai=?", mamuctrongbai);
        }

        /// <summary>
        /// The lesson-plan row of a lesson (none until the lesson is first opened).
        /// </summary>
        public DataTable dulieugiaoanll(int mabaigiang)
        {
            return laybang("SELECT * FROM tblGiaoan WHERE Mabaigiang=?", mabaigiang);
        }

        /// <summary>
        /// Adds the lesson-plan row of a lesson; the 28 texts go to Noidung1..Noidung28 in order.
        /// </summary>
        public void insertdatatotbtgall(int mabaigiang, string nd1, string nd2, string nd3, string nd4, string nd5, string nd6, string nd7,
            string nd8, string nd9, string nd10, string nd11, string nd12, string nd13, string nd14, string nd15, string nd16, string nd17,
            string nd18, string nd19, string nd20, string nd21, string nd22, string nd23, string nd24, string nd25, string nd26, string nd27, string nd28)
        {
            laybang("INSERT INTO tblGiaoan VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", mabaigiang, nd1, nd2, nd3, nd4, nd5, nd6, nd7,
                nd8, nd9, nd10, nd11, nd12, nd13, nd14, nd15, nd16, nd17, nd18, nd19, nd20, nd21, nd22, nd23, nd24, nd25, nd26, nd27, nd28);
        }

        /// <summary>
        /// Ids (column 0) of the interactions attached to a lesson, each once.
        /// </summary>
        public DataTable cactuongtactheobai(int mabaigiang)
        {
            return laybang("SELECT DISTINCT Madangmauhoi FROM tbldangmauhoichitiet WHERE Mabaihoc=? ORDER BY Madangmauhoi", mabaigiang);
        }

        /// <summary>
        /// Id and name (column 1) of one interaction.
        /// </summary>
        public DataTable laydulieumauhoi1(int madangmauhoi)
        {
            return laybang("SELECT Madangmauhoi, Tendangmauhoi FROM tbldangmauhoi WHERE Madangmauhoi=?", madangmauhoi);
        }

        /// <summary>
        /// Sets the editing command bar for the chosen drawing tool. "Chọn khung ảnh" and "Chèn ảnh" (panel2) act on
        /// the canvas or the plotter, so they are shown only while a tool is chosen. The slide show hides panel2,
        /// pictureBox_luvaocsdl and toolStrip3, so they are shown again here. btt_Thoat stays where the slide show
        /// or the read-only mode put it.
        /// </summary>
        public static void Dienkhienvacongcu(ComboBox cmb_congcuve, Panel panel2, Button btt_Thoat, PictureBox pictureBox_luvaocsdl, ToolStrip toolStrip3)
        {
            panel2.Visible = cmb_congcuve.Text != "";
            pictureBox_luvaocsdl.Visible = true;
            toolStrip3.Visible = true;
        }
    }
}
