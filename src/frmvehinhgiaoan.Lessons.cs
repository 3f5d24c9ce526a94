/*
 * Two lesson commands. Packaging saves the lesson open in the Office viewer, then streams its
 * extracted deck file into a zip with a single entry, at a path the user picks. Importing reads a
 * program or movie file. It asks for a display name and a kind in a dialog built in code, then
 * inserts the file's bytes, name, kind and subject id as one row of the catalogue table. The
 * subject id comes from the grade and subject boxes.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : Form
    {
        /// <summary>
        /// "Đóng gói bài giảng": saves the open stored lesson and writes its deck, zipped, to a
        /// file the user picks. The deck is the file extracted for the lesson (tenfiledaco); inside
        /// the package it is named after the lesson (tefiledonggoi).
        /// </summary>
        private void toolStripMenuItem_donggoi_Click(object sender, EventArgs e)
        {
            // A lesson id of 0 or an empty extracted-file name means there is nothing to package,
            // so the command stops before any dialog opens.
            if (mabaigiang == 0 || tenfiledaco == "")
            {
                MessageBox.Show("Bạn cần chọn bài giảng để đóng gói");
                return;
            }
            // The dialog is created once and kept in the field, so later calls reuse the same
            // instance.
            if (saveduongdangoi == null)
            {
                saveduongdangoi = new SaveFileDialog();
            }
            saveduongdangoi.Filter = "Bài giảng đóng gói (*.zip)|*.zip";
            // The suggested name is reset on every call, so it always follows the lesson that is
            // open now.
            saveduongdangoi.FileName = tefiledonggoi;
            if (saveduongdangoi.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Saving comes before reading tenfiledaco so that edits still held in the viewer reach
            // the file that gets copied.
            axOfficeViewer1.Save();
            // FileMode.Create replaces an existing zip at that path. The usings are disposed
            // innermost first, so the archive writes its closing directory into goi before goi is
            // closed.
            using (FileStream goi = new FileStream(saveduongdangoi.FileName, FileMode.Create))
            using (ZipArchive nen = new ZipArchive(goi, ZipArchiveMode.Create))
            using (Stream muc = nen.CreateEntry(tefiledonggoi + ".ppt").Open())
            using (FileStream bai = new FileStream(tenfiledaco, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                bai.CopyTo(muc);
            }
        }

        /// <summary>
        /// "Nhập tương tác": adds an interaction file (a program or a Flash movie) to the catalogue
        /// tbldangmauhoi for the current grade and subject, under a name and kind (kieumophong:
        /// 0 "Bài giải mẫu & Bài tập", 1 "Mô phỏng", 2 "Trò chơi") the user chooses.
        /// </summary>
        private void toolStripMenuItem_capnhaptuongtac_Click(object sender, EventArgs e)
        {
            // A result of 0 means the grade and subject pair has no subject id.
            int mamon = Processpublic.laymamon(cmb_khoilop.Text, cmb_monhoc.Text);
            if (mamon == 0)
            {
                MessageBox.Show("Bạn cần chọn khối lớp và môn học");
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Tương tác (*.swf;*.exe)|*.swf;*.exe|Tất cả (*.*)|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Form hop = new Form();
            hop.Text = "Nhập tương tác - " + cmb_monhoc.Text;
            hop.BackColor = System.Drawing.Color.CornflowerBlue;
            hop.FormBorderStyle = FormBorderStyle.FixedDialog;
            hop.StartPosition = FormStartPosition.CenterParent;
            hop.ClientSize = new System.Drawing.Size(380, 110);
            TextBox txtten = new TextBox();
            txtten.Bounds = new System.Drawing.Rectangle(12, 12, 356, 23);
            // The name box starts with the file name minus its extension: "con_lac.swf" gives
            // "con_lac".
            txtten.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
            ComboBox cmbkieu = new ComboBox();
            // DropDownList allows only the three listed items, so SelectedIndex is always 0, 1 or
            // 2. That index is what is stored as kieumophong.
            cmbkieu.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbkieu.Bounds = new System.Drawing.Rectangle(12, 42, 356, 23);
            cmbkieu.Items.AddRange(new object[] { "Bài giải mẫu & Bài tập", "Mô phỏng", "Trò chơi" });
            cmbkieu.SelectedIndex = 0;
            Button dongy = new Button();
            dongy.Text = "Đồng ý";
            // A button with a DialogResult closes the modal form and returns that value from
            // ShowDialog. AcceptButton and CancelButton below map Enter and Esc to the same two
            // buttons.
            dongy.DialogResult = DialogResult.OK;
            dongy.Bounds = new System.Drawing.Rectangle(212, 74, 75, 28);
            Button thoat = new Button();
            thoat.Text = "Thoát";
            thoat.DialogResult = DialogResult.Cancel;
            thoat.Bounds = new System.Drawing.Rectangle(293, 74, 75, 28);
            hop.Controls.AddRange(new Control[] { txtten, cmbkieu, dongy, thoat });
            hop.AcceptButton = dongy;
            hop.CancelButton = thoat;
            // Cancel, or a name that is blank after trimming, ends the command before anything is
            // written.
            if (hop.ShowDialog(this) != DialogResult.OK || txtten.Text.Trim() == "")
            {
                return;
            }
            OleDbConnection mycon = new OleDbConnection(strcon);
            // OleDb binds the ? markers by position, so the five Add calls must stay in the same
            // order as the column list.
            OleDbCommand com = new OleDbCommand("INSERT INTO tbldangmauhoi (Tendangmauhoi, Tenfile, filebinary, kieumophong, Mamon) VALUES (?,?,?,?,?)", mycon);
            com.Parameters.Add("?", OleDbType.VarWChar).Value = txtten.Text.Trim();
            com.Parameters.Add("?", OleDbType.VarWChar).Value = Path.GetFileName(dialog.FileName);
            // The whole file is read into memory and stored as a binary value.
            com.Parameters.Add("?", OleDbType.Binary).Value = File.ReadAllBytes(dialog.FileName);
            com.Parameters.Add("?", OleDbType.Integer).Value = cmbkieu.SelectedIndex;
            com.Parameters.Add("?", OleDbType.Integer).Value = mamon;
            // The connection is open only around the single insert.
            mycon.Open();
            com.ExecuteNonQuery();
            mycon.Close();
        }
    }
}
