using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static dohoagiaoan.Tests.TestDb;

namespace dohoagiaoan.Tests
{
    /// <summary>The lesson deck in the Office viewer (stand-in), driven through the main window's handlers.</summary>
    public class OfficeTests
    {
        static ListViewItem Chon(ListView ds, params string[] cot)
        {
            ListViewItem item = new ListViewItem(cot);
            ds.Items.Add(item);
            ds.FocusedItem = item;
            return item;
        }

        static PowerPoint.DocumentWindow CuaSo { get { return frmvehinhgiaoan.objApp.ActiveWindow; } }

        // "Tài liệu mới", then a double-click in the image library puts the picture into the current slide.
        [Fact]
        public void NewDeckTakesALibraryPicture()
        {
            using (frmvehinhgiaoan f = MoCuaSo())
            {
                Goi(f, "MenuItemnotailieumoi_Click", null, EventArgs.Empty);
                Assert.Null(((AxOfficeViewer.AxOfficeViewer)F(f, "axOfficeViewer1")).DocumentFullName);
                MemoryStream anh = new MemoryStream();
                new Bitmap(20, 10).Save(anh, System.Drawing.Imaging.ImageFormat.Png);
                Q("INSERT INTO tblThuvienanh (Tenanh, Anh, Tenkhoilop, Tenmon, Tenchuyendeanh) VALUES ('hoa', ?, ?, ?, ?)", anh.ToArray(),
                    ((ComboBox)F(f, "cmb_khoilop")).Text, ((ComboBox)F(f, "cmb_monhoc")).Text, ((ComboBox)F(f, "cmb_chuyendeanh")).Text);
                Goi(f, "comboBox4_SelectedIndexChanged", null, EventArgs.Empty);   // the image topic shows the library
                ListView thuvien = (ListView)F(f, "listView1");
                thuvien.FocusedItem = thuvien.Items.Cast<ListViewItem>().Last();
                Goi(f, "listView1_MouseDoubleClick", null, null);
                Assert.Equal(20, Assert.Single(CuaSo.Selection.SlideRange.Shapes.List).Image.Width);
            }
        }

        // A stored lesson deck of 3 slides opens by double-click, its index entry jumps to slide 3, the
        // graph goes into that slide, and "Lưu vào CSDL" stores the deck back with the picture.
        [Fact]
        public void LessonDeckOpensJumpsTakesTheGraphAndIsStoredBack()
        {
            using (frmvehinhgiaoan f = MoCuaSo())
            {
                AxOfficeViewer.AxOfficeViewer v = (AxOfficeViewer.AxOfficeViewer)F(f, "axOfficeViewer1");
                // The deck is made the user's way: a new deck, and "Trang mới" twice in the Office tools.
                v.CreateNew("PowerPoint.Show");
                Goi(f, "côngCụKhácToolStripMenuItem_Click", null, EventArgs.Empty);
                ToolStripItem trangmoi = v.Controls.OfType<ToolStrip>().Single().Items[0];
                trangmoi.PerformClick();
                trangmoi.PerformClick();
                string tam = Path.GetTempFileName();
                v.SaveAs(tam);
                Q("INSERT INTO tblBaihoc (Tenbaigiang, TenFile, Machuyende, Noidungbaigiang) VALUES ('Bài 3 trang', 'bai3trang.ppt', 0, ?)", File.ReadAllBytes(tam));
                int ma = Convert.ToInt32(Q("SELECT max(Mabaigiang) FROM tblBaihoc").Rows[0][0]);
                Q("INSERT INTO tblChimuc (Tenmuc, Trangchimucdau, Mabaigiang) VALUES ('Mục 3', 3, ?)", ma);
                string muc = Q("SELECT max(Mamuctrongbai) FROM tblChimuc").Rows[0][0].ToString();

                Chon((ListView)F(f, "listView_baihoc"), "", ma.ToString(), "Bài 3 trang");
                Goi(f, "listView_baihoc_MouseDoubleClick", null, null);
                Assert.Equal("bai3trang.ppt", v.DocumentName);
                Assert.Equal(3, CuaSo.Presentation.Slides.Count);

                Goi(f, "treeView_Chimuc_AfterSelect", null, new TreeViewEventArgs(new TreeNode("Mục 3") { Tag = muc }));
                Assert.Equal(3, CuaSo.SlideIndex);

                ((ComboBox)F(f, "comboham")).SelectedIndex = 0;
                ((TextBox)F(f, "txta")).Text = "1";
                ((TextBox)F(f, "txtb")).Text = "0";
                Goi(f, "btt_vedothi_Click", null, EventArgs.Empty);
                Goi(f, "btt_chenanh_Click", null, EventArgs.Empty);
                Goi(f, "pictureBox_luvaocsdl_Click", null, EventArgs.Empty);

                File.WriteAllBytes(tam, (byte[])Q("SELECT Noidungbaigiang FROM tblBaihoc WHERE Mabaigiang=?", ma).Rows[0][0]);
                v.Open(tam);
                Assert.Equal(new[] { 0, 0, 1 }, CuaSo.Presentation.Slides.List.Select(s => s.Shapes.Count));

                // Opening another lesson first stores the open deck: a second picture, not stored by hand, is kept.
                v.SaveAs("bai3trang.ppt");
                v.WordInsertPicture(Path.Combine(Application.StartupPath, "tmp.bmp"), false);
                Q("INSERT INTO tblBaihoc (Tenbaigiang, TenFile, Machuyende, Noidungbaigiang) VALUES ('Bài 2', 'bai2.ppt', 0, ?)", File.ReadAllBytes(tam));
                Chon((ListView)F(f, "listView_baihoc"), "", Q("SELECT max(Mabaigiang) FROM tblBaihoc").Rows[0][0].ToString(), "Bài 2");
                Goi(f, "listView_baihoc_MouseDoubleClick", null, null);
                Assert.Equal("bai2.ppt", v.DocumentName);
                File.WriteAllBytes(tam, (byte[])Q("SELECT Noidungbaigiang FROM tblBaihoc WHERE Mabaigiang=?", ma).Rows[0][0]);
                v.Open(tam);
                Assert.Equal(2, CuaSo.Presentation.Slides.List.Sum(s => s.Shapes.Count));
                v.Close();
                File.Delete("bai2.ppt");
                File.Delete(tam);
                File.Delete("bai3trang.ppt");
            }
        }
    }
}
