/*
 * Handles the lesson-editing form's lesson selection, slide-deck swapping, drawing tools and
 * presentation mode. Double-clicking a lesson updates the shared lesson-id fields and looks up the
 * lesson's file name. It then calls hamchayungdungppt, which saves the deck on screen, stores it
 * back into tblBaihoc through updatebaigiang under mabaigiancu, and opens the new deck in
 * axOfficeViewer1. After the switch, a lesson-plan row is seeded per subject if none exists, and
 * the index tree is reloaded. Other handlers build function formulas from coefficient boxes, paste
 * plotted or drawn images into the active slide, and switch between an editing layout and a
 * borderless presentation layout with one button per interactive item of the lesson.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using PowerPoint;

using System.Data.OleDb;

using System.Diagnostics;
using Word;
using System.Runtime.InteropServices;
using AxOfficeViewer;

namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : Form
    {
        /// <summary>
        /// Id of the lesson whose deck was on screen before the latest switch; it is assigned just
        /// before mabaigiang changes, so the deck being replaced is written back under its own id.
        /// </summary>
        private int mabaigiancu;
        #region Chon bai hoc ma bai giang
        private void listView_baihoc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OleDbConnection myconnection = new OleDbConnection(strcon);
            OleDbCommand mycomand;
            DataTable table;
            OleDbDataAdapter da;
            // Sub-item 1 of the focused row holds the numeric lesson id and sub-item 2 the
            // packaged file name; Convert.ToInt16 limits ids to the range -32768 to 32767.
            ListViewItem items = listView_baihoc.FocusedItem;

            #region Bai hoc ma bai giang

            // Re-selecting the lesson already shown skips the database read and the deck swap, but
            // the plan seeding and tree reload below still run.
            if (mabaigiang != Convert.ToInt16(items.SubItems[1].Text))
            {
                // The old lesson id is kept so hamchayungdungppt writes that lesson's deck back
                // before its file is deleted.
                mabaigiancu = mabaigiang;
                mabaigiang = Convert.ToInt16(items.SubItems[1].Text);
                tefiledonggoi = items.SubItems[2].Text;

                // The same id is copied into the fields read by the interaction, index and
                // template features, so all of them follow the newly chosen lesson.
                mabaigiangthemlt = mabaigiang;
                frmchimucbaigiang.mabaichimuc = mabaigiang;
                malaydamau = mabaigiang;

                // Only TenFile (column 1) is used afterwards; Rows[0] below expects exactly this
                // lesson's row to exist.
                string strchondoingnu2 = "SELECT Noidungbaigiang, TenFile FROM tblBaihoc WHERE Mabaigiang=" + mabaigiang;

                mycomand = new OleDbCommand(strchondoingnu2, myconnection);
                myconnection.Open();
                da = new OleDbDataAdapter(mycomand);
                table = new DataTable();
                da.Fill(table);
                myconnection.Close();

                tenfile = table.Rows[0][1].ToString();

                // tenfiledaco still names the deck currently open, or is empty before any deck was
                // opened, in which case nothing is saved back.
                hamchayungdungppt(tenfiledaco, tenfile);

            }
            #endregion
            // The static id is set before the Processpublic instance is created and queried.
            Processpublic.mabaigiangga = mabaigiang;
            Processpublic pp = new Processpublic();
               
            // A plan row is inserted only when dulieugiaoanll returns no rows for this lesson, so
            // an existing plan is never overwritten on re-selection.
            if (pp.dulieugiaoanll(mabaigiang).Rows.Count <= 0)
            {
                // The subject is matched on the exact combo text; every branch passes the same
                // content fields and differs only in the column heading strings and up to four
                // extra column labels.
                if (cmb_monhoc.Text == "Đại số" || cmb_monhoc.Text == "Hình học" || cmb_monhoc.Text == "Toán")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Hoạt động của thầy và trò", strndhddayhocbmgv, "Ghi bảng - Trình chiếu", strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem, "", "","","");
                }
                else if (cmb_monhoc.Text == "Vật lý")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Hoạt động của thầy và trò", strndhddayhocbmgv, "Kiến thức cơ bản (Ghi bảng)", strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem, "", "", "", "");
                }
                else if (cmb_monhoc.Text == "Hóa học" || cmb_monhoc.Text == "Địa lý")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Nội dung bài", strndhddayhocbmgv, "", "",
                        rutkinhnghiem, strndkinhnghiem, "", "", "", "");
                }
                else if (cmb_monhoc.Text == "Công nghệ")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Hoạt động của thầy và trò", strndhddayhocbmgv, "Nội dung cần đạt", strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem, "", "", "", "");
                }
                else if (cmb_monhoc.Text == "Ngữ văn")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Thầy", strndhddayhocbmgv, "Trò", strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem, "Chuẩn kiến thức kỹ năng cần đạt","","Ghi chú","");
                }
                else if (cmb_monhoc.Text == "Lịch sử")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Hoạt động của thầy", strndhddayhocbmgv, "Hoạt động của trò", strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem, "Kiến thức cơ bản (Ghi bảng)", "", "", "");
                }
                else if (cmb_monhoc.Text == "Giáo dục công dân")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Hoạt động của thầy", strndhddayhocbmgv, "Hoạt động của trò, chuẩn kỹ năng cần đạt", strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem, "Chuẩn kiến thức cơ bản cần đạt (Ghi bảng)", "", "", "");
                }
                else if (cmb_monhoc.Text == "Âm nhạc" || cmb_monhoc.Text == "Âm nhạc và Mỹ thuật")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Nội dung (Chuẩn kiến thức cơ bản cần đạt)", strndhddayhocbmgv, "Hoạt động của thày", strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem, "Hoạt động của trò (Chuẩn kỹ năng cần đạt)", "", "", "");
                }
                else if (cmb_monhoc.Text == "Mỹ thuật")
                {
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, "Hoạt động của thầy và trò", strndhddayhocbmgv, "Ghi bảng và minh họa", strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem,  "", "", "", "");
                }
                else
                {
                    // Subjects not listed above take their headings from the strhddayhocbmgv and
                    // strhddayhocbmhs fields instead of fixed text.
                    pp.insertdatatotbtgall(mabaigiang, muctieubai, strkienthuc, strndkienthuc, kynang, strndkynang, strthaido, strndthaido, dodunght,
                        strddgv, strndddgv, strddhs, strndddHS, hddayhoc,
                        strhddayhockd, strndhddayhockd, strhddayhocktbc, strndhddayhocktbc,
                        strhddayhocbm, strhddayhocbmgv, strndhddayhocbmgv, strhddayhocbmhs, strndhddayhocbmhs,
                        rutkinhnghiem, strndkinhnghiem, "", "", "", "");
                }
            }

           // Runs on every double-click, whether or not the lesson changed or a plan row was
           // seeded.
           loadchimucintotreeview(mabaigiang);

        }
        #endregion
        #region Ham Update bai giang
        /// <summary>
        /// Does nothing when the two names are equal. Otherwise it fetches the new document, then,
        /// if a deck was open, saves and closes it, stores it and deletes its file, and finally
        /// opens the new deck and records its name. Any exception is swallowed, and tenfiledaco
        /// then keeps its old value.
        /// </summary>
        private void hamchayungdungppt(string tenfile_cu, string tenfile_moi)
        {
            try
            {
                if (tenfile_cu != tenfile_moi)
                {
                    // The new document is fetched with the current lesson id and file name before
                    // the viewer is asked to open it.
                    GetDocumentFromDb(mabaigiang, tenfile_moi);

                    if (tenfile_cu != "")
                    {
                        // Save must come before Close so that the edits are in the file that
                        // updatebaigiang reads a few steps later.
                        axOfficeViewer1.Save();
                        axOfficeViewer1.Close();
                        // Process.Close only frees the resources this Process object holds; the
                        // loop matches on the exact process name POWERPNT.
                        Process[] pname = Process.GetProcesses();
                        foreach (Process enu in pname)
                        {

                            if (enu.ProcessName == "POWERPNT")
                            {
                                enu.Close();
                            }
                        }
                        // updatebaigiang reads tenfiledaco, which still names the old deck here
                        // because it is reassigned only after the new deck opens.
                        updatebaigiang(mabaigiancu);
                        // The old file is removed only after its bytes have been written to the
                        // database.
                        File.Delete(tenfile_cu);
                    }

                    axOfficeViewer1.Open(tenfile_moi);

                    tenfiledaco = tenfile_moi;
                }
            }
            catch { }
        }

        /// <summary>
        /// Reads the whole deck file named by tenfiledaco into memory and stores it as binary in
        /// Noidungbaigiang of the row with the given id. On any failure it closes the connection,
        /// releases the file and shows a message box titled with a check-data notice.
        /// </summary>
        protected void updatebaigiang(int mabaigiancu)
        {
            OleDbConnection mycon = new OleDbConnection(strcon);
            // The deck is read from the same relative path it was extracted to and opened from.
            FileStream fs = new FileStream(tenfiledaco, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // The buffer is sized to the file length, and the int cast limits files to under 2 GB.
            byte[] data = new byte[fs.Length];
            fs.Read(data, 0, (int)fs.Length);
            // The id is written into the SQL text, so only the single ? placeholder, the deck
            // bytes, is bound; OleDb binds parameters by position in the order they are added.
            string update = "Update tblBaihoc set Noidungbaigiang=? where Mabaigiang=" + mabaigiancu;
            OleDbCommand com = new OleDbCommand(update, mycon);

            try
            {
                com.Parameters.Add("paramaterNoidungbaigiang", OleDbType.Binary).Value = data;
                com.Parameters.Add("paramatermabaigiang", OleDbType.Integer).Value = mabaigiancu;
                com.CommandText = update;
                mycon.Open();
                com.ExecuteNonQuery();
                mycon.Close();
                fs.Dispose();
            }
            catch
            {
                mycon.Close();
                fs.Dispose();
                MessageBox.Show("", "Kiem tra du lieu");
            }

        }
        #endregion
        #region Buttom ve do thi Ve Hinh
        /// <summary>
        /// Acts only for the four listed subjects. With the "Hàm Số" tool it swaps between the
        /// drawing box and the function plotter; with any other tool it swaps between the drawing
        /// box and the vector-shape box. The hidden control is undocked so that only the visible
        /// one fills the area.
        /// </summary>
        private void toolStripButton_Anhiengiaodienlamviec_Click(object sender, EventArgs e)
        {
            #region ve do thi duong cong
            if (cmb_monhoc.Text == "Đại số" || cmb_monhoc.Text == "Hình học" || cmb_monhoc.Text == "Vật lý" || cmb_monhoc.Text == "Hóa học")
            {
                if (cmb_congcuve.Text == "Hàm Số")
                {
                    if (groupBoxedraw.Visible == true)
                    {
                        groupBoxedraw.Dock = DockStyle.None;
                        groupBoxedraw.Hide();
                        expPlotter.Dock = DockStyle.Fill;
                        expPlotter.Show();
                        expPlotter.Refresh();

                    }
                    else
                    {
                        expPlotter.Dock = DockStyle.None;
                        expPlotter.Hide();
                        groupBoxedraw.Dock = DockStyle.Fill;
                        groupBoxedraw.Show();
                    }
                }

                #endregion
                #region Ban do thi ve hinh 
                else
                {
                    if (groupBoxedraw.Visible == false)
                    {
                        groupBoxvec.Dock = DockStyle.None;
                        groupBoxvec.Hide();
                        groupBoxedraw.Dock = DockStyle.Fill;
                        groupBoxedraw.Show();
                    }
                    else
                    {
                        groupBoxedraw.Dock = DockStyle.None;
                        groupBoxedraw.Hide();
                        groupBoxvec.Dock = DockStyle.Fill;
                        groupBoxvec.Show();
                    }

                }
                #endregion
              // Repaints the form so the newly docked control is drawn at once.
              this.Refresh();
            }
        }
        #endregion
        #region Xoa Bai Giang
        /// <summary>
        /// Deletes the focused lesson by its id through a positional parameter, then rebuilds the
        /// list using the current grade, subject and topic filters. Any exception, including having
        /// no focused item, ends in the same message.
        /// </summary>
        private void toolStripMenuItemxoabaigiang_Click(object sender, EventArgs e)
        {
            OleDbConnection myconnection = new OleDbConnection(strcon);
            OleDbCommand myoldcomand;
            ListViewItem items = listView_baihoc.FocusedItem;

            try
            {
                string Strsql = "Delete * from tblBaihoc where Mabaigiang =?";
                myoldcomand = new OleDbCommand(Strsql, myconnection);
                myoldcomand.Parameters.AddWithValue("?", Convert.ToInt32(items.SubItems[1].Text));
                myconnection.Open();
                myoldcomand.ExecuteNonQuery();
                myconnection.Close();
                listView_baihoc.Items.Clear();
                loaddulieuvaolistview_baigiang(cmb_khoilop.Text, cmb_monhoc.Text, cmbchuyendebaigiang.Text);
                listView_baihoc.Refresh();
            }
            catch
            {
                MessageBox.Show("Bạn chưa chọn hoặc Trong danh sách trống");
            }
        }
        #endregion
        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {

        }
        #region ve do thi cac ham
        /// <summary>
        /// The selected combo index picks the formula: 0 linear, 1 quadratic, 2 rational with
        /// asymptotes, 3 sideways parabola. Only the expression left in xauham after the switch is
        /// added in blue at the end, so extra curves are added inside the cases. Nothing happens
        /// unless An_vectShapes returns true.
        /// </summary>
        private void btt_vedothi_Click(object sender, EventArgs e)
        {
            xauham = "";
            if (An_vectShapes())
            {
                if (comboham.Text == "")
                {
                    MessageBox.Show("Phải chọn kiểu hàm trước");
                }
                else
                {
                    switch (comboham.Items.IndexOf(comboham.SelectedItem))
                    {

                        case 0:
                            if (txta.Text == "")
                            {
                                System.Windows.Forms.MessageBox.Show("bạn nhập thiếu hệ số");
                                return;
                            }
                            // A leading minus on b is kept as the sign, for example a="2", b="-3"
                            // gives "2*x-3", and b="3" gives "2*x+3".
                            if (txtb.Text.TrimStart() != "" && txtb.Text.TrimStart().Substring(0, 1) == "-") xauham = txta.Text + "*x" + txtb.Text;
                            else xauham = txta.Text + "*x+" + txtb.Text;

                            break;
                        case 1:
                            if (txta.Text == "")
                            {
                                System.Windows.Forms.MessageBox.Show("bạn nhập thiếu hệ số");
                                return;
                            }
                            xauham = txta.Text;
                            // The same sign rule applies to b and c, so a="1", b="-2", c="5" gives
                            // "1*x^2-2*x+5".
                            if (txtb.Text != "" && txtb.Text.TrimStart().Substring(0, 1) == "-") xauham += "*x^2" + txtb.Text;
                            else xauham += "*x^2+" + txtb.Text;
                            if (txtc.Text != "" && txtc.Text.TrimStart().Substring(0, 1) == "-") xauham += "*x" + txtc.Text;
                            else xauham += "*x+" + txtc.Text;

                            break;
                        case 3:
                            if (txta.Text == "")
                            {
                                System.Windows.Forms.MessageBox.Show("bạn nhập thiếu hệ số");
                                return;
                            }

                            // The upper branch is plotted here, and the lower branch assigned next
                            // is plotted after the switch; together they draw y^2 = 2*a*x.
                            xauham = "sqrt(2*" + txta.Text + "*x)";
                            AddExpression(xauham, System.Drawing.Color.Blue);
                            xauham = "-sqrt(2*" + txta.Text + "*x)";

                            break;

                        case 2:
                            if (txta.Text == "" || txtc.Text == "")
                            {
                                System.Windows.Forms.MessageBox.Show("bạn nhập thiếu hệ số");
                                return;
                            }
                            // For a="1", b="2", c="1", d="3" this builds "(1*x+2)/(1*x+3)"; the
                            // horizontal asymptote a/c, here "1/1", is drawn in red next.
                            xauham = "(" + txta.Text + "*x+" + txtb.Text + ")/(" + txtc.Text + "*x+" + txtd.Text + ")";
                            String xautiemcan = txta.Text + "/" + txtc.Text;

                            AddExpression(xautiemcan, System.Drawing.Color.Red);
                            // The second red expression 70*(c*x+d) is a steep line that crosses
                            // zero where the denominator does, at x = -d/c, for example
                            // "70*(1*x+3)" crosses at x = -3.
                            if (txtd.Text != "" && txtd.Text.TrimStart().Substring(0, 1) == "-") xautiemcan = "70*(" + txtc.Text + "*x" + txtd.Text + ")";
                            else xautiemcan = "70*(" + txtc.Text + "*x+" + txtd.Text + ")";
                            AddExpression(xautiemcan, System.Drawing.Color.Red);

                            break;
                    }
                    // The counter is raised before the main expression is added, once per accepted
                    // click.
                    indexhamso++;
                    AddExpression(xauham, System.Drawing.Color.Blue);

                    this.Refresh();
                    Activate();
                }
            }
        }
        #endregion
        #region Ve cac hinh
        /// <summary>
        /// Only while the vector box is shown: clears the current selection and switches the shape
        /// tool to the "Rectcut" frame, which btt_chenanh later uses as the crop rectangle.
        /// </summary>
        private void btt_chonkhunghinh_Click(object sender, EventArgs e)
        {
            if (groupBoxvec.Visible == true)
            {
                DeleteSelectAll();
                vectShapes1.Option = "Rectcut";
                HienvectShapes();
            }
        }

        #endregion
        #region Ve Do thi cac ham
        /// <summary>
        /// Inserts a picture into the selected slide of objApp at position 150,150 with size
        /// 500x350. It takes the picture from the plotter when that is visible, or else from the
        /// vector drawing cropped to the Rectcut frame. When neither is visible, nothing is
        /// inserted.
        /// </summary>
        private void btt_chenanh_Click(object sender, EventArgs e)
        {
            if (expPlotter.Visible == true)
            {
                An_vectShapes();
                expPlotter.Hide();
                expPlotter.Dock = DockStyle.Fill;
                groupBoxedraw.Dock = DockStyle.Fill;
                groupBoxedraw.Show();
                Bitmap bitmap1 = new Bitmap(expPlotter.Width, expPlotter.Height);
                // GetGraphBitmap replaces the bitmap created on the line above; the result is
                // written to tmp.bmp in the startup folder before insertion, because AddPicture
                // takes a file path.
                bitmap1 = expPlotter.GetGraphBitmap();
                string filecu = Path.Combine(System.Windows.Forms.Application.StartupPath, "tmp.bmp");
                bitmap1.Save(filecu);

                objApp.ActiveWindow.Selection.SlideRange.Shapes.AddPicture(filecu, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, 150, 150, 500, 350);
            }
            else
                if (groupBoxvec.Visible == true)
                {
                    An_vectShapes();
                    groupBoxedraw.Show();
                    groupBoxedraw.Dock = DockStyle.Fill;
                    expPlotter.Dock = DockStyle.Fill;
                    groupBoxedraw.Dock = DockStyle.Fill;

                    vectShapes1.secondoPiano();

                    string filecu = Path.Combine(System.Windows.Forms.Application.StartupPath, "tmp.bmp");

                    // The full drawing is saved to tmp.bmp first, and the crop below reads it back
                    // from that file.
                    vectShapes1.saveBmp(filecu);

                    Image istockm = Image.FromFile(filecu, true);

                    try
                    {
                        // The crop leaves out 2 pixels on each side of the frame. For a frame at
                        // 10,20 sized 104x84, the source is 12,22 sized 100x80 and the bitmap is
                        // 100x80; the destination rectangle stays 104x84, so the right and bottom
                        // 4 pixels fall outside the bitmap.
                        Bitmap bm = new Bitmap(Rectcut.width - 4, Rectcut.height - 4);
                        Graphics gm = Graphics.FromImage(bm);
                        gm.Clear(System.Drawing.Color.Transparent);
                        gm.DrawImage(istockm, new System.Drawing.Rectangle(0, 0, Rectcut.width, Rectcut.height), new System.Drawing.Rectangle(Rectcut.xhcn + 2, Rectcut.yhcn + 2, Rectcut.width - 4, Rectcut.height - 4), System.Drawing.GraphicsUnit.Pixel);
                        string filemoi = Path.Combine(System.Windows.Forms.Application.StartupPath, "tmp1.Bmp");
                        bm.Save(filemoi);
                        objApp.ActiveWindow.Selection.SlideRange.Shapes.AddPicture(filemoi, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, 150, 150, 500, 350);
                    }
                    catch
                    {
                        // If cropping fails, for example when the frame is 4 pixels or less wide
                        // so the Bitmap size is invalid, the uncropped tmp.bmp is inserted
                        // instead.
                        objApp.ActiveWindow.Selection.SlideRange.Shapes.AddPicture(filecu, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, 150, 150, 500, 350);
                    }
                    finally
                    {
                        // Image.FromFile keeps tmp.bmp locked until it is disposed, so disposing
                        // here lets the next insert overwrite the file.
                        istockm.Dispose();
                    }
                }
                else
                { }
        }
        #region Ghi bai giang luu bai giang
        /// <summary>
        /// Saves through hamghidulieu with an empty string and a new SaveFileDialog, reloads the
        /// lesson list with the current filters, and resets the index form's lesson id to 0.
        /// </summary>
        private void pictureBox_luvaocsdl_Click(object sender, EventArgs e)
        {
            string Xau = "";
            SaveFileDialog s = new SaveFileDialog();

            hamghidulieu(Xau, s);
            loaddulieuvaolistview_baigiang(cmb_khoilop.Text, cmb_monhoc.Text, cmbchuyendebaigiang.Text);

            frmchimucbaigiang.mabaichimuc = 0;

        }
        #endregion
        #region Ghep tuong tac
        private void pictureBox_Gheptuongtac_Click(object sender, EventArgs e)
        {
            // Opens the exercise form only after a lesson has been chosen, since mabaigiangthemlt
            // is set from the double-clicked lesson.
            if (mabaigiangthemlt != 0)
            {
                badddangcauhoi = true;
                strtenkhoilop = cmb_khoilop.Text;
                strtenmonhoc = cmb_monhoc.Text; ;
                FrmLuyentapChinh _FormLuyentap = new FrmLuyentapChinh();

                badddangcauhoi = true;
                kiemtrahien = true;
                _FormLuyentap.ShowDialog();

            }
        }
        #endregion
        #region CHay trinh dien
        /// <summary>
        /// tonho is true while the presentation layout is showing. Clicking then restores the
        /// editing layout and removes the interaction buttons; otherwise it enters presentation
        /// through goitrinhchieu.
        /// </summary>
        private void pictureBox_Chadosoangiang_Click(object sender, EventArgs e)
        {
            if (tonho == true)
            {
                // Any interactive program started from a presentation button is closed and its
                // file deleted before the layout changes.
                xoatachientai();

                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.ClientSize = new System.Drawing.Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height - 60);

                tonho = false;
                pictureBox_Gheptuongtac.Visible = true;
                pictureBox_luvaocsdl.Visible = true;
                pictureBox_Chadosoangiang.Image = Soangiaoan.Properties.Resources.chedogiangLeave;
                pictureBox_Chadosoangiang.Location = new System.Drawing.Point(pictureBox_Gheptuongtac.Location.X + pictureBox_Gheptuongtac.Size.Width, pictureBox_Chadosoangiang.Location.Y);

                menuStrip1.Visible = true;
                toolStrip3.Visible = true;

                // Leaves room on the left for the index panel, since the right box is placed at x
                // = 188.
                groupBoxphai.Width = this.ClientSize.Width - 185;
                // heght holds the height goitrinhchieu saved before it stretched the box to the
                // full client area.
                groupBoxphai.Height = heght;
                Processpublic.Dienkhienvacongcu(cmb_congcuve, panel2, btt_Thoat, pictureBox_luvaocsdl, toolStrip3);

                groupBoxphai.Location = new System.Drawing.Point(188, 55);
                groupBoxtrai.Visible = true;

                groupBox2.Visible = true;
                axOfficeViewer1.Location = new System.Drawing.Point(195, 9);

                axOfficeViewer1.Size = new System.Drawing.Size(groupBoxphai.Width - 192, axOfficeViewer1.Size.Height);

                treeView_Chimuc.Visible = true;
                axOfficeViewer1.SlideShowExit();
                axOfficeViewer1.Menubar = true;
                axOfficeViewer1.SlideShowExit();
                removearraybutton();
            }
            else
            {
                goitrinhchieu();

            }

        }
        /// <summary>
        /// Starts the slide show at slide number slideshow and saves the right box height. It
        /// stretches that box over the client area, hides the side panels, menus and toolbar, makes
        /// the form borderless, and adds one button per interactive item of the current lesson.
        /// </summary>
        private void goitrinhchieu()
        {
            axOfficeViewer1.SlideShowPlay(false, false, false, false);
            axOfficeViewer1.SlideGotoPage((Int16)Convert.ToInt16(slideshow));
            axOfficeViewer1.Menubar = false;
            // Must be saved before the next two lines overwrite the size, because the restore path
            // reads heght.
            heght = groupBoxphai.Height;
            groupBoxphai.Width = this.ClientSize.Width;
            groupBoxphai.Height = this.ClientSize.Height;
            groupBox2.Visible = false;
            treeView_Chimuc.Visible = false;
            groupBoxtrai.Visible = false;
            groupBoxphai.Location = groupBoxedraw.Location = axOfficeViewer1.Location = new Point(0, -10);
            axOfficeViewer1.Size = groupBoxedraw.Size;
            tonho = true;
            pictureBox_Gheptuongtac.Visible = false;
            btt_Thoat.Location = new Point(4,3);
            pictureBox_Chadosoangiang.Location = new System.Drawing.Point(btt_Thoat.Location.X + btt_Thoat.Size.Width,3);
            pictureBox_luvaocsdl.Visible = false;
            panel2.Visible = false;
            pictureBox_Chadosoangiang.Image = Soangiaoan.Properties.Resources.chedosoanLeave;
            menuStrip1.Visible = false;
            toolStrip3.Visible = false;

            // The form covers the primary screen width and its height minus 30 pixels, while the
            // editing layout uses minus 60.
            this.ClientSize = new System.Drawing.Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height - 30);
            this.FormBorderStyle = FormBorderStyle.None;
            badddangcauhoi = false;
            Processpublic pp = new Processpublic();
            createarraybuttoningroupbox1(pp.cactuongtactheobai(mabaigiang).Rows.Count);
        }

        /// <summary>
        /// Builds one button per interactive row and names each "_id_" after the row's id, for
        /// example "_7_", so the id can be split out again on click. Buttons run left to right from
        /// the right edge of the mode picture box. sonutdaso records the count so removearraybutton
        /// can take them back off panel1.
        /// </summary>
        private void createarraybuttoningroupbox1(int sophantumang)
        {
            Processpublic pp = new Processpublic();
            arraybutton = new Button[sophantumang];
           
            sonutdaso = sophantumang;
            for (int i = 0; i < sophantumang; i++)
            {
                arraybutton[i] = new Button();
                // cactuongtactheobai is queried again for every button, so its rows must come back
                // in the same order as in the count query.
                arraybutton[i].Name = "_" + pp.cactuongtactheobai(mabaigiang).Rows[i][0].ToString() + "_";
                if (i == 0)
                    arraybutton[i].Location = new System.Drawing.Point(pictureBox_Chadosoangiang.Location.X + pictureBox_Chadosoangiang.Size.Width, pictureBox_Chadosoangiang.Location.Y - 1);
                else
                    arraybutton[i].Location = new System.Drawing.Point(arraybutton[i - 1].Location.X + arraybutton[i - 1].Size.Width, pictureBox_Chadosoangiang.Location.Y);
                arraybutton[i].BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
                arraybutton[i].BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhleave;
                arraybutton[i].BackgroundImageLayout = ImageLayout.Stretch;
                arraybutton[i].ForeColor = System.Drawing.Color.White;
                this.arraybutton[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // The caption is the name prefix plus column 1 of the first row of
                // laydulieumauhoi1 for that id; Int16.Parse limits ids to 32767.
                arraybutton[i].Text = arraybutton[i].Name.ToString() + pp.laydulieumauhoi1(Int16.Parse(pp.cactuongtactheobai(mabaigiang).Rows[i][0].ToString())).Rows[0][1].ToString();
                arraybutton[i].AutoSize = true;
                arraybutton[i].Click += new EventHandler(Button_click);
                arraybutton[i].MouseHover += new EventHandler(Button_MouseHover);
                arraybutton[i].MouseLeave += new EventHandler(Button_MouseLeave);
                panel1.Controls.Add(arraybutton[i]);
            }
        }

        /// <summary>
        /// Hover and leave only swap the background image between the two button resources.
        /// </summary>
        private void Button_MouseHover(object sender, EventArgs e)
        {
            Button a = (Button)sender;
            a.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhhover;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            Button a = (Button)sender;
            a.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhleave;
        }

        /// <summary>
        /// Removes the buttons from panel1 by their Name key, using the count stored when they were
        /// created.
        /// </summary>
        private void removearraybutton()
        {
            if (sonutdaso > 0)
            {
                for (int i = 0; i < sonutdaso; i++)
                {
                    panel1.Controls.RemoveByKey(arraybutton[i].Name);
                }
            }
        }

        /// <summary>
        /// If an interactive program is running, asks it to close its main window, waits for it to
        /// exit, deletes the program file and clears myProcess. If any step throws, it still tries
        /// to delete the file, but myProcess stays set.
        /// </summary>
        private void xoatachientai()
        {
            if (myProcess != null)
            {
                try
                {
                    myProcess.CloseMainWindow();
                    myProcess.WaitForExit();
                    System.IO.File.Delete(myProcess.StartInfo.FileName.ToString());
                    myProcess = null;
                }
                catch
                {
                    System.IO.File.Delete(myProcess.StartInfo.FileName.ToString());
                }
            }
        }

        /// <summary>
        /// Looks up the stored file name of the clicked interactive item, writes the item into the
        /// Tuongtac folder, and either runs it as a program or shows it in the player form.
        /// </summary>
        private void Button_click(object sender, EventArgs e)
        {
            xoatachientai();
            badddangcauhoi = false;
            // Button.ToString returns the type name followed by ", Text: " and the caption, for
            // example "System.Windows.Forms.Button, Text: _7_Quiz". Splitting that on '_' puts the
            // id "7" at index 1, so the id comes from the caption's "_id_" prefix.
            string namebutton = sender.ToString();
           
            string[] macacccapthuchanh = namebutton.Split('_');
            OleDbConnection mycon = new OleDbConnection(strcon);
            string Strcmd = "SELECT Tenfile FROM tbldangmauhoi WHERE Madangmauhoi=?";
            OleDbCommand com = new OleDbCommand(Strcmd, mycon);
            com.Parameters.AddWithValue("?", Convert.ToInt32(macacccapthuchanh[1].ToString()));
            mycon.Open();
            OleDbDataAdapter da = new OleDbDataAdapter(com);
            DataTable tableluocdo = new DataTable();
            da.Fill(tableluocdo);
            mycon.Close();

            // The item is written under the Tuongtac folder of the startup path, using the file
            // name stored for it.
            string duongdansautao = System.Windows.Forms.Application.StartupPath + "\\Tuongtac\\" + tableluocdo.Rows[0][0].ToString();
            this.GetDocumentFromDb1(Convert.ToInt16(macacccapthuchanh[1].ToString()), duongdansautao);

            // Files ending in lowercase "exe" run as a separate process kept in myProcess so
            // xoatachientai can close them later; any other file goes through the static
            // FrmLuyentapChinh.path to frmchayflash, shown modally.
            if (duongdansautao.ToString().Substring(duongdansautao.Length - 3, 3) == "exe")
            {
                myProcess = new Process();
                myProcess.StartInfo.FileName = duongdansautao;
                myProcess.Start();
            }
            else
            {
                FrmLuyentapChinh.path = duongdansautao;
                frmchayflash fchayfr = new frmchayflash();
                fchayfr.ShowDialog();
            }
        }
        #endregion
        private void btt_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Laydulieu chuyen de
        /// <summary>
        /// Fills the topic combo with the names of all topics whose subject matches the subject
        /// name and whose grade matches the grade name, in query order, and preselects the first
        /// one. When no topic matches, the text stays empty.
        /// </summary>
        public void Laydulieuchuyende(string khoilop, string tenmon)
        {
            cmbchuyendebaigiang.Items.Clear();
            cmbchuyendebaigiang.Text = "";

            cmbchuyendebaigiang.Refresh();
            OleDbConnection mycon = new OleDbConnection(strcon);
            string strchonlop = "SELECT tblChuyende.Machuyende, tblChuyende.TenChuyenDe FROM tblKhoilop INNER JOIN (tblMonhoc INNER JOIN tblChuyende ON tblMonhoc.Mamon = tblChuyende.Mamon) ON tblKhoilop.Makhoilop = tblMonhoc.MaKhoilop WHERE (((tblKhoilop.Tenkhoilop)=?) AND ((tblMonhoc.Tenmon)=?));";
            OleDbCommand macom = new OleDbCommand(strchonlop, mycon);
            // Parameters are bound by position, so the grade must be added before the subject to
            // match the order of the ? marks; null arguments are sent as empty strings.
            macom.Parameters.AddWithValue("?", khoilop ?? "");
            macom.Parameters.AddWithValue("?", tenmon ?? "");
            mycon.Open();
            OleDbDataAdapter da = new OleDbDataAdapter(macom);
            DataTable bangtam = new DataTable();
            da.Fill(bangtam);
            mycon.Close();
            if(bangtam.Rows.Count > 0)
            {
                cmbchuyendebaigiang.Text = bangtam.Rows[0][1].ToString();
            }
            for (int i = 0; i <= bangtam.Rows.Count - 1; i++)
            {
                cmbchuyendebaigiang.Items.Add(bangtam.Rows[i][1].ToString());
            }
        }

        #endregion
    }

}
