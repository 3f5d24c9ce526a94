/*
 * Drives the lesson dialogs one at a time and checks the rows they leave in the database. Each
 * dialog reads static fields of frmvehinhgiaoan, Processpublic or frmchimucbaigiang, so every test
 * sets the statics it needs, builds and shows the form, and clicks its buttons by field name
 * through Bam. The database is rebuilt before every test, so the tables these tests fill start
 * empty and the ids in the asserts count from 1. Khi covers the one dialog a main-window handler
 * opens modally: a timer acts on it while the handler blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static dohoagiaoan.Tests.TestDb;

namespace dohoagiaoan.Tests
{
    /// <summary>The lesson dialogs, opened with the statics the main window sets, on a database new from the schema.</summary>
    public class DialogTests
    {
        public DialogTests()
        {
            TestDb.Fresh();
            Processpublic.dulieubg("0");
        }

        /// <summary>
        /// Reads the private button field named nut and clicks it; Button.PerformClick raises Click
        /// only when the button can be selected, which needs it enabled and its form shown, so
        /// every caller shows the form first.
        /// </summary>
        static void Bam(Form f, string nut) { F<Button>(f, nut).PerformClick(); }

        /// <summary>Once the modal loop of the caller shows a T, runs tra on it.</summary>
        static void Khi<T>(Action<T> tra) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, as the
            // modal loop of ShowDialog does, so Khi must be called before the code that opens the
            // dialog: that call returns only after the dialog closes. Ticks that find no visible T
            // wait 50 ms for the next, and the timer is disposed before tra runs so tra runs once.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Dispose();
                tra(f);
            };
            t.Start();
        }

        static void Lop(string khoi, string mon)
        {
            frmvehinhgiaoan.strtenkhoilop = khoi;
            frmvehinhgiaoan.strtenmonhoc = mon;
        }

        [Fact]
        public void SavedDeckIsStoredUnderItsTopic()
        {
            // The two topics share grade and subject and are inserted in reverse order, so 'Chương
            // 1' gets id 2; the assert of 2 below shows the deck is filed under the topic named in
            // strtenchuyende, not under the first row.
            Q("INSERT INTO tblChuyende (TenChuyenDe, Mamon, Tenmon, Tenkhoilop) VALUES ('Chương 2', 0, 'Đại số', 'Lớp 10'), ('Chương 1', 0, 'Đại số', 'Lớp 10')");
            string tep = Path.Combine(Path.GetTempPath(), "Bài mở đầu.ppt");
            File.WriteAllBytes(tep, new byte[] { 1, 2, 3 });
            Lop("Lớp 10", "Đại số");
            frmvehinhgiaoan.strtenchuyende = "Chương 1";
            frmvehinhgiaoan.duongdanmoi = tep;
            using (Frmquanlybaigiang f = new Frmquanlybaigiang())
            {
                // As after "Lưu dữ liệu": the deck just saved is stored, no file is picked.
                f.txt_Duongdan.Enabled = false;
                f.bttChontaptinbaigiang.Enabled = false;
                f.Show();
                Bam(f, "btt_Luu");
            }
            DataRow r = Assert.Single(Q("SELECT Tenbaigiang, TenFile, Machuyende, Noidungbaigiang FROM tblBaihoc").Rows.Cast<DataRow>());
            Assert.Equal("Bài mở đầu", r[0]);
            // GetFileName returns TenFile unchanged only when it has no directory part, so the row
            // must hold a bare file name.
            Assert.Equal(Path.GetFileName((string)r[1]), r[1]);
            Assert.EndsWith("ppt", (string)r[1]);
            Assert.Equal(2, Convert.ToInt32(r[2]));
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])r[3]);
        }

        [Fact]
        public void ImageIsFiledUnderGradeSubjectAndImageTopic()
        {
            string tep = Path.Combine(Path.GetTempPath(), "dlg_guong.png");
            new Bitmap(4, 4).Save(tep, ImageFormat.Png);
            Lop("Lớp 9", "Vật lý");
            // Both topic statics are set; the row must take 'Gương' from strtenchuyendeanh, not
            // 'Chương 1'.
            frmvehinhgiaoan.strtenchuyendeanh = "Gương";
            frmvehinhgiaoan.strtenchuyende = "Chương 1";
            using (Frmthuvienanh f = new Frmthuvienanh())
            {
                f.textBox1.Text = tep;
                f.textBox2.Text = "guong.png";
                f.Show();
                Bam(f, "btt_Luu");
            }
            DataRow r = Assert.Single(Q("SELECT Tenanh, Anh, Tenkhoilop, Tenmon, Tenchuyendeanh FROM tblThuvienanh").Rows.Cast<DataRow>());
            Assert.Equal(new object[] { "guong.png", "Lớp 9", "Vật lý", "Gương" }, new[] { r[0], r[2], r[3], r[4] });
            Assert.Equal(File.ReadAllBytes(tep), (byte[])r[1]);
        }

        [Fact]
        public void TopicIsAddedWithItsSubjectIdRenamedAndDeleted()
        {
            Lop("Lớp 10", "Vật lý");
            // The join picks the subject id of Vật lý in Lớp 10 specifically; SQLite returns
            // integers as long, hence the cast and the long in the expected row.
            long mamon = (long)Q("SELECT m.Mamon FROM tblMonhoc m JOIN tblKhoilop k ON k.Makhoilop = m.MaKhoilop WHERE k.Tenkhoilop = 'Lớp 10' AND m.Tenmon = 'Vật lý'").Rows[0][0];
            using (FrmChuyende f = new FrmChuyende())
            {
                f.Show();
                TextBox ten = F<TextBox>(f, "txt_Tenchuyende");
                ten.Text = "Cơ học";
                // Add, rename and delete run on one open form, so rename and delete must act on
                // the row the add just made; the table must be empty afterwards.
                Bam(f, "btt_Them");
                Assert.Equal(new object[] { "Cơ học", mamon, "Vật lý", "Lớp 10" }, Q("SELECT TenChuyenDe, Mamon, Tenmon, Tenkhoilop FROM tblChuyende").Rows[0].ItemArray);
                ten.Text = "Động học";
                Bam(f, "btt_Sua");
                Assert.Equal("Động học", Q("SELECT TenChuyenDe FROM tblChuyende").Rows[0][0]);
                Bam(f, "btt_Xoa");
            }
            Assert.Empty(Q("SELECT * FROM tblChuyende").Rows);
        }

        [Fact]
        public void RenamedImageTopicKeepsItsImages()
        {
            Q("INSERT INTO tblChuyendeanh (Tenchuyendeanh, Mamon, Tenmon, Tenkhoilop) VALUES ('Gương', 0, 'Vật lý', 'Lớp 9')");
            Q("INSERT INTO tblThuvienanh (Tenanh, Tenkhoilop, Tenmon, Tenchuyendeanh) VALUES ('a', 'Lớp 9', 'Vật lý', 'Gương'), ('b', 'Lớp 8', 'Vật lý', 'Gương')");
            Lop("Lớp 9", "Vật lý");
            using (FrmChuyendeA f = new FrmChuyendeA())
            {
                f.Show();
                F<TextBox>(f, "txt_Tenchuyende").Text = "Gương phẳng";
                Bam(f, "btt_Sua");
            }
            Assert.Equal("Gương phẳng", Q("SELECT Tenchuyendeanh FROM tblChuyendeanh").Rows[0][0]);
            // Ordered by name, 'a' (Lớp 9, the grade set above) comes first and follows the
            // rename, while 'b' in Lớp 8 keeps the old topic name.
            Assert.Equal(new object[] { "Gương phẳng", "Gương" }, Q("SELECT Tenchuyendeanh FROM tblThuvienanh ORDER BY Tenanh").Rows.Cast<DataRow>().Select(d => d[0]));
        }

        [Fact]
        public void IndexEntryAddedAfterASaveGoesToTheOpenLesson()
        {
            using (frmvehinhgiaoan f = new frmvehinhgiaoan())
            {
                Truong(typeof(frmvehinhgiaoan), "mabaigiang").SetValue(f, 7);
                // "Lưu dữ liệu" zeroes the dialog's lesson id while the lesson stays open.
                frmchimucbaigiang.mabaichimuc = 0;
                // Registered first because the handler invoked below shows this dialog modally and
                // returns only after Dongy closes it.
                Khi<frmchimucbaigiang>(d =>
                {
                    F<TextBox>(d, "txt_Tenmuc").Text = "Mở bài";
                    F<NumericUpDown>(d, "num_Trang").Value = 3;
                    Bam(d, "btt_Dongy");
                });
                typeof(frmvehinhgiaoan).GetMethod("themchimuc_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            // Mabaigiang is 7 although the dialog's own lesson id was 0, so the entry goes to the
            // main window's open lesson; SQLite hands integers back as long, hence 3L and 7L.
            Assert.Equal(new object[] { "Mở bài", 3L, 7L }, Q("SELECT Tenmuc, Trangchimucdau, Mabaigiang FROM tblChimuc").Rows[0].ItemArray);
        }

        [Fact]
        public void EditingAnIndexEntryChangesThatEntryOnly()
        {
            // The two entries get ids 1 and 2 on the new table, so masuatencmuc 2 selects 'B',
            // which the form must load into txt_Tenmuc.
            Q("INSERT INTO tblChimuc (Tenmuc, Trangchimucdau, Mabaigiang) VALUES ('A', 1, 5), ('B', 2, 5)");
            frmchimucbaigiang.addnew = false;
            frmchimucbaigiang.masuatencmuc = 2;
            using (frmchimucbaigiang f = new frmchimucbaigiang())
            {
                f.Show();
                TextBox ten = F<TextBox>(f, "txt_Tenmuc");
                Assert.Equal("B", ten.Text);
                ten.Text = "B2";
                F<NumericUpDown>(f, "num_Trang").Value = 4;
                Bam(f, "btt_Dongy");
            }
            // SQLite's || turns the page into text, giving 'name page'; 'A 1' unchanged shows only
            // entry 2 was written.
            Assert.Equal(new[] { "A 1", "B2 4" }, Q("SELECT Tenmuc || ' ' || Trangchimucdau FROM tblChimuc ORDER BY Mamuctrongbai").Rows.Cast<DataRow>().Select(d => (string)d[0]));
        }

        [Fact]
        public void SectionFormSavesItsContentsForTheOpenLessonOnly()
        {
            Q("INSERT INTO tblGiaoan (Mabaigiang, Noidung1, Noidung2, Noidung4, Noidung6, Noidung8) VALUES (4, 'I. MỤC TIÊU', '1.Kiến thức :', '2.Kĩ năng :', '3.Thái độ :', 'II'), (5, 'I. MỤC TIÊU', '', '', '', '')");
            Processpublic.mabaigiangga = 4;
            using (frmMuctieubaihoc f = new frmMuctieubaihoc())
            {
                f.Show();
                Dictionary<int, TextBox> o = F<Dictionary<int, TextBox>>(f, "cacotnhap");
                // cacotnhap maps a column number to its input box; keys 3, 5 and 7 are the columns
                // right after the headings in Noidung2, 4 and 6.
                Assert.Equal(new[] { 3, 5, 7 }, o.Keys.OrderBy(k => k));
                o[5].Text = "Vẽ hình";
                Bam(f, "btt_Dongy");
            }
            Assert.Equal(new object[] { "Vẽ hình", "2.Kĩ năng :" }, Q("SELECT Noidung5, Noidung4 FROM tblGiaoan WHERE Mabaigiang = 4").Rows[0].ItemArray);
            // Lesson 5's row was never opened, so its Noidung5 stays NULL and reads back as
            // DBNull.
            Assert.Equal(DBNull.Value, Q("SELECT Noidung5 FROM tblGiaoan WHERE Mabaigiang = 5").Rows[0][0]);
        }

        [Fact]
        public void ActivitiesSectionLeavesOutColumnsTheSubjectDoesNotUse()
        {
            // Hóa học: column 2 (21) and the extra columns (25, 27) have no heading.
            Q("INSERT INTO tblGiaoan (Mabaigiang, Noidung13, Noidung14, Noidung16, Noidung18, Noidung19, Noidung21, Noidung25, Noidung27) VALUES (4, 'III', 'Khởi động', 'Kiểm tra', 'Bài mới', 'Nội dung bài', '', '', '')");
            // With text in Noidung13, 14, 16, 18 and 19 and empty strings in 21, 25 and 27, only
            // columns 15, 17 and 20 get an input box.
            Processpublic.mabaigiangga = 4;
            using (frmHoatdongdayhoc f = new frmHoatdongdayhoc())
            {
                f.Show();
                Assert.Equal(new[] { 15, 17, 20 }, F<Dictionary<int, TextBox>>(f, "cacotnhap").Keys.OrderBy(k => k));
            }
        }

        [Fact]
        public void FlashFormPlaysTheExtractedFile()
        {
            // The form is only constructed, never shown, so the Flash control must take its Movie
            // from FrmLuyentapChinh.path while being built.
            FrmLuyentapChinh.path = Path.Combine(Application.StartupPath, "Tuongtac", "vd.swf");
            using (frmchayflash f = new frmchayflash())
                Assert.Equal(FrmLuyentapChinh.path, F<AxShockwaveFlashObjects.AxShockwaveFlash>(f, "axShockwaveFlash1").Movie);
        }

        [Fact]
        public void SavingAnOpenStoredLessonWritesTheDeckBack()
        {
            string anh = Path.Combine(Path.GetTempPath(), "dlg_anh.png");
            new Bitmap(4, 4).Save(anh, ImageFormat.Png);
            using (frmvehinhgiaoan f = new frmvehinhgiaoan())
            {
                AxOfficeViewer.AxOfficeViewer v = F<AxOfficeViewer.AxOfficeViewer>(f, "axOfficeViewer1");
                v.CreateNew("PowerPoint.Show");
                string tam = Path.Combine(Path.GetTempPath(), "dlg_moi.ppt");
                v.SaveAs(tam);
                Q("INSERT INTO tblBaihoc (Tenbaigiang, TenFile, Machuyende, Noidungbaigiang) VALUES ('Bài', 'dlg_bai.ppt', 1, ?)", File.ReadAllBytes(tam));
                // Opening the lesson as a double-click does: extracted to TenFile and shown.
                Truong(typeof(frmvehinhgiaoan), "mabaigiang").SetValue(f, 1);
                // Opening the lesson is expected to write the stored deck to 'dlg_bai.ppt' in the
                // working directory, the file the asserts read and the last line deletes.
                typeof(frmvehinhgiaoan).GetMethod("hamchayungdungppt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { "", "dlg_bai.ppt" });
                v.WordInsertPicture(anh, false);
                f.hamghidulieu("", new SaveFileDialog());
                byte[] luu = (byte[])Q("SELECT Noidungbaigiang FROM tblBaihoc").Rows[0][0];
                // The stored bytes must equal the saved file and differ from the deck before the
                // picture, so the picture reached the database.
                Assert.Equal(File.ReadAllBytes("dlg_bai.ppt"), luu);
                Assert.NotEqual(File.ReadAllBytes(tam), luu);
            }
            File.Delete("dlg_bai.ppt");
        }
    }
}
