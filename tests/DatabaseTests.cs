/*
 * Each test seeds tables with Q, builds frmvehinhgiaoan or FrmLuyentapChinh, drives its loaders
 * and private click handlers by name through Goi, F and Truong, and then checks the controls or
 * the rows left in the database. The constructor runs before every test, so rows from one test
 * never reach another. The last test chains attaching, listing, detaching and then running an
 * attached program in the slide show.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;
using static dohoagiaoan.Tests.TestDb;

namespace dohoagiaoan.Tests
{
    /// <summary>The form's database loaders and the Jet SQL they send, each test on a database new from the schema.</summary>
    public class DatabaseTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so this reset runs before every
        /// test method.
        /// </summary>
        public DatabaseTests()
        {
            TestDb.Fresh();
            // The program's first query creates the database from the schema.
            Processpublic.dulieubg("0");
        }

        static int Baihoc(string ten, string tenfile, int machuyende, byte[] noidung)
        {
            // The "?" markers are bound by position, so the argument order must match the column
            // list.
            Q("INSERT INTO tblBaihoc (Tenbaigiang, TenFile, Machuyende, Noidungbaigiang) VALUES (?,?,?,?)", ten, tenfile, machuyende, noidung);
            // The new lesson's key is read back as the largest Mabaigiang, which is the row just
            // inserted as long as keys only grow.
            return Convert.ToInt32(Q("SELECT max(Mabaigiang) FROM tblBaihoc").Rows[0][0]);
        }

        [Fact]
        public void LessonListShowsTheTopicsDecksOnly()
        {
            // On a fresh table the second row, 'Chương 1', gets the higher key, which the lessons
            // below use as Machuyende 2.
            Q("INSERT INTO tblChuyende (TenChuyenDe, Mamon, Tenmon, Tenkhoilop) VALUES ('Chương 2', 0, 'Đại số', 'Lớp 10'), ('Chương 1', 0, 'Đại số', 'Lớp 10')");
            Baihoc("Bài chương khác", "c.ppt", 1, new byte[1]);
            // The upper-case extension still counts as a deck, while the .doc lesson of the same
            // topic and the lesson of the other topic are left out.
            int ma = Baihoc("Bài 1", "bai1.PPT", 2, new byte[1]);
            Baihoc("Bài viết", "bai1.doc", 2, new byte[1]);
            using (frmvehinhgiaoan f = new frmvehinhgiaoan())
            {
                // The topic is given in lower case and still matches 'Chương 1', because text
                // compares without case.
                f.loaddulieuvaolistview_baigiang("Lớp 10", "Đại số", "chương 1");
                ListViewItem dong = Assert.Single(F<ListView>(f, "listView_baihoc").Items.Cast<ListViewItem>());
                Assert.Equal(ma.ToString(), dong.SubItems[1].Text);
                Assert.Equal("Bài 1", dong.SubItems[2].Text);
            }
        }

        [Fact]
        public void ImageTopicsOfGradeAndSubjectFillTheComboFirstPicked()
        {
            Q("INSERT INTO tblChuyendeanh (Tenchuyendeanh, Mamon, Tenmon, Tenkhoilop) VALUES ('Thấu kính', 0, 'Vật lý', 'Lớp 9'), ('Gương', 0, 'Vật lý', 'Lớp 9'), ('Khác', 0, 'Hóa học', 'Lớp 9')");
            using (frmvehinhgiaoan f = new frmvehinhgiaoan())
            {
                f.LaydulieuchuyendeA("Lớp 9", "Vật lý");
                ComboBox cmb = F<ComboBox>(f, "cmb_chuyendeanh");
                // The 'Hóa học' topic of the same grade is left out, and the insert order is kept
                // in the combo.
                Assert.Equal(new[] { "Thấu kính", "Gương" }, cmb.Items.Cast<string>());
                Assert.Equal("Thấu kính", cmb.Text);
            }
        }

        [Fact]
        public void ImageLibraryShowsThumbnailsOnceAndDeletesTheFocusedImage()
        {
            MemoryStream png = new MemoryStream();
            new Bitmap(8, 8).Save(png, ImageFormat.Png);
            // The same PNG bytes go to two topics, and only the 'Gương' row should appear.
            Q("INSERT INTO tblThuvienanh (Tenanh, Anh, Tenkhoilop, Tenmon, Tenchuyendeanh) VALUES ('ong.png', ?, 'Lớp 9', 'Vật lý', 'Gương'), ('x.png', ?, 'Lớp 9', 'Vật lý', 'Khác')", png.ToArray(), png.ToArray());
            using (frmvehinhgiaoan f = new frmvehinhgiaoan())
            {
                f.Show();
                ListView anh = F<ListView>(f, "listView1");
                f.loaddulieuvaolistview("Lớp 9", "Vật lý", "Gương");
                // A second load must replace rather than append, so the checks below still find
                // one item and one thumbnail.
                f.loaddulieuvaolistview("Lớp 9", "Vật lý", "Gương");
                ListViewItem item = Assert.Single(anh.Items.Cast<ListViewItem>());
                Assert.Equal("1_ong.png", item.Text);
                Assert.Equal(0, item.ImageIndex);
                Assert.Equal(1, F<ImageList>(f, "largeImg").Images.Count);
                anh.Visible = true;
                anh.FocusedItem = item;
                // The handler runs with the item focused; the list then empties, and only the
                // other topic's row stays in the table.
                Goi(f, "MenuItem31Xoaanh_Click", null, EventArgs.Empty);
                Assert.Empty(anh.Items);
                Assert.Equal(1, Q("SELECT * FROM tblThuvienanh").Rows.Count);
            }
        }

        [Fact]
        public void LessonDeckComesBackWholeInChunks()
        {
            byte[] noidung = new byte[10000];
            new Random(3).NextBytes(noidung);
            // The first deck is 10000 bytes and the second is exactly 8192, both written to the
            // same temp file.
            int ma = Baihoc("Bài 1", "bai1.ppt", 1, noidung), ma2 = Baihoc("Bài 2", "bai2.ppt", 1, noidung.Take(8192).ToArray());
            string tep = Path.GetTempFileName();
            using (frmvehinhgiaoan f = new frmvehinhgiaoan())
            {
                f.GetDocumentFromDb(ma, tep);
                Assert.Equal(noidung, File.ReadAllBytes(tep));
                // The second write must overwrite the 10000-byte file, leaving exactly 8192 bytes
                // and no tail from the first.
                f.GetDocumentFromDb(ma2, tep);
                Assert.Equal(noidung.Take(8192), File.ReadAllBytes(tep));
            }
            File.Delete(tep);
        }

        [Fact]
        public void InteractionAttachedWithItsKindBecomesASlideShowButtonAndDetaches()
        {
            // The question kind has kieumophong 2, and its subject is found by name and grade key.
            Q("INSERT INTO tbldangmauhoi (Tendangmauhoi, Tenfile, kieumophong, Mamon) VALUES ('Trò chơi ô chữ', 'o.swf', 2, (SELECT Mamon FROM tblMonhoc WHERE Tenmon='Vật lý' AND MaKhoilop=4))");
            int ma = Baihoc("Bài 1", "bai1.ppt", 1, new byte[1]);
            // These static fields must be set before the form is built, since the form reads them
            // as its context.
            frmvehinhgiaoan.strtenkhoilop = "Lớp 9";
            frmvehinhgiaoan.strtenmonhoc = "Vật lý";
            frmvehinhgiaoan.malaydamau = ma;
            frmvehinhgiaoan.badddangcauhoi = true;
            using (FrmLuyentapChinh flc = new FrmLuyentapChinh())
            {
                flc.Show();
                Goi(flc, "btt_Baitracnghiem_Click", null, EventArgs.Empty);
                ListView ds = F<ListView>(flc, "listView3");
                ds.FocusedItem = ds.Items[0];
                Goi(flc, "btt_ganvoibaigiang_Click", null, EventArgs.Empty);
            }
            // The insert adds "@Mabaihoc" twice; bound by position the second one is the kind.
            Assert.Equal(2L, Q("SELECT Kieutuongtac FROM tbldangmauhoichitiet WHERE Mabaihoc=?", ma).Rows[0][0]);
            Processpublic pp = new Processpublic();
            DataTable gan = pp.cactuongtactheobai(ma);
            // The single attached row's first column is the kind's key, which leads back to the
            // kind's name in column 1.
            Assert.Equal("Trò chơi ô chữ", pp.laydulieumauhoi1(Convert.ToInt16(Assert.Single(gan.Rows.Cast<DataRow>())[0])).Rows[0][1]);

            // With the flag off, the same form lists the attached kinds instead, so detaching
            // empties both the list and the table.
            frmvehinhgiaoan.badddangcauhoi = false;
            using (FrmLuyentapChinh flc = new FrmLuyentapChinh())
            {
                flc.Show();
                Goi(flc, "btt_Baitracnghiem_Click", null, EventArgs.Empty);
                ListView ds = F<ListView>(flc, "listView3");
                ds.FocusedItem = Assert.Single(ds.Items.Cast<ListViewItem>());
                Goi(flc, "btt_botuongtacdagan_Click", null, EventArgs.Empty);
                Assert.Empty(ds.Items);
            }
            Assert.Equal(0, pp.cactuongtactheobai(ma).Rows.Count);

            // In the slide show, the button of an attached program starts the file extracted for it.
            string exe = Path.Combine(Path.GetTempPath(), "danhdau.exe"), dau = Path.Combine(Path.GetTempPath(), "danhdau.txt");
            // A marker left by an earlier run is removed, so only this run's program can make the
            // check pass.
            File.Delete(dau);
            CompilerParameters ts = new CompilerParameters { GenerateExecutable = true, OutputAssembly = exe };
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(ts, "class P { static void Main() { System.IO.File.WriteAllText(@\"" + dau + "\", \"da chay\"); } }").Errors.HasErrors);
            // The compiled program's bytes are stored as the kind's file, with kieumophong 1, and
            // it is attached to the lesson with kind 1.
            Q("INSERT INTO tbldangmauhoi (Tendangmauhoi, Tenfile, filebinary, kieumophong) VALUES ('Đánh dấu', 'danhdau.exe', ?, 1)", File.ReadAllBytes(exe));
            Q("INSERT INTO tbldangmauhoichitiet (Madangmauhoi, Mabaihoc, Kieutuongtac) VALUES ((SELECT max(Madangmauhoi) FROM tbldangmauhoi), ?, 1)", ma);
            using (frmvehinhgiaoan f = new frmvehinhgiaoan())
            {
                f.Show();
                // The lesson key is set by reflection, and the slide show builds its buttons from
                // it.
                Truong(typeof(frmvehinhgiaoan), "mabaigiang").SetValue(f, ma);
                Goi(f, "goitrinhchieu");
                // Exactly one button in the panel has a name starting with "_", and clicking it
                // should start the extracted program.
                Assert.Single(F<Panel>(f, "panel1").Controls.OfType<Button>(), b => b.Name.StartsWith("_")).PerformClick();
                // The program gets up to 30 seconds to write its marker before the check reads it.
                Assert.True(F<Process>(f, "myProcess").WaitForExit(30000));
                Assert.Equal("da chay", File.ReadAllText(dau));
            }
        }
    }
}
