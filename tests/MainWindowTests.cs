/*
 * Builds the main window on a new database through MoCuaSo and checks what startup and a grade
 * change load: the grade and subject lists, each drawing-tool toolbar and the canvas.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static dohoagiaoan.Tests.TestDb;

namespace dohoagiaoan.Tests
{
    /// <summary>The main window built as Program.Main builds it, against the seeded database.</summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartFillsListsAndEveryToolSectionShowsItsToolbar()
        {
            using (frmvehinhgiaoan f = MoCuaSo())
            {
                ComboBox khoi = F<ComboBox>(f, "cmb_khoilop"), mon = F<ComboBox>(f, "cmb_monhoc");
                Assert.Equal("Lớp 6", khoi.Text);
                Assert.Equal(7, khoi.Items.Count);
                Assert.Equal("Đại số", mon.Text);
                Assert.Contains("Âm nhạc", mon.Items.Cast<string>());
                GroupBox congcu = F<GroupBox>(f, "groupBox9");
                // Each section name goes to Hientoolstrip in turn; afterwards exactly one toolbar
                // inside groupBox9 must be visible and hold items.
                foreach (string phan in new[] { "Hình Học Phẳng", "Hình Không Gian", "Cơ Học", "Điện", "Nhiệt Học", "Quang Hình", "Dụng Cụ Hóa Học", "Các Mạch", "Dụng cụ đo" })
                {
                    f.Hientoolstrip(phan);
                    ToolStrip hien = Assert.Single(congcu.Controls.OfType<ToolStrip>(), t => t.Visible);
                    Assert.NotEmpty(hien.Items);
                    // Every tool of the section lies inside the toolbar, so none is cut off.
                    Assert.All(hien.Items.Cast<ToolStripItem>(), i => Assert.True(i.Bounds.Bottom <= hien.Height && i.Bounds.Right <= hien.Width, phan + ": " + i.Text));
                }
                f.HienvectShapes();
                vectShapes v = F<vectShapes>(f, "vectShapes1");
                Assert.True(v.Visible);
                // The canvas must be shown larger than 300 pixels each way.
                Assert.True(v.Width > 300 && v.Height > 300);
            }
        }

        [Fact]
        public void PickingAGradeReloadsItsSubjectsAndTools()
        {
            using (frmvehinhgiaoan f = MoCuaSo())
            {
                ComboBox khoi = F<ComboBox>(f, "cmb_khoilop"), mon = F<ComboBox>(f, "cmb_monhoc");
                khoi.SelectedIndex = khoi.Items.IndexOf("Lớp 10");
                // Choosing Lớp 10 must replace the subjects with that grade's nine in this order,
                // select the first, and leave 'Hàm Số' as the only drawing tool.
                Assert.Equal(new[] { "Đại số", "Hình học", "Vật lý", "Hóa học", "Ngữ văn", "Lịch sử", "Địa lý", "Công nghệ", "Giáo dục công dân" }, mon.Items.Cast<string>());
                Assert.Equal("Đại số", mon.Text);
                Assert.Equal(new[] { "Hàm Số" }, F<ComboBox>(f, "cmb_congcuve").Items.Cast<string>());
            }
        }
    }
}
