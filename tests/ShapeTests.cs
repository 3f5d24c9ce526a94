/*
 * Unit tests for the drawing shapes. They check that shapes draw onto a bitmap, even when shrunk
 * to a few units. They also check the fill brush, relative moves, hit testing, undo snapshots and
 * a BinaryFormatter round trip. Several tests read pixels back from the bitmap and compare them
 * with exact positions and alpha values.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Xunit;

namespace dohoagiaoan.Tests
{
    public class ShapeTests
    {
        [Fact]
        public void ShapesOfEveryFamilyDrawOntoABitmap()
        {
            // Every shape is drawn twice, first with an offset of 5,5 at scale 1.5 and then
            // unselected at offset 0 and scale 1, so both drawing paths run.
            Ele[] shapes =
            {
                new Rect(10, 10, 210, 160), new Batgiac(10, 10, 210, 160), new Duongtron(100, 100, 150, 100), new Decac(300, 200, 20),
                new Hinh12mats(10, 10, 210, 160), new hinhnons(10, 10, 210, 160), new hinhchop(10, 10, 210, 160),
                new Dongdoc(10, 10, 210, 160), new Cuonday(10, 10, 210, 160), new namchamthoi(10, 10, 210, 160),
                new Ongtruyenchatlongtron(10, 10, 210, 160), new Hinhpheu(10, 10, 210, 160),
                new Bientro(10, 10, 210, 160), new Bongden(10, 10, 210, 160), new Ampe(10, 10, 210, 160), new Dientro(10, 10, 210, 160),
                new Ongkhihoahoc(10, 10, 210, 160), new Binhthongnhau(10, 10, 210, 160),
                new Linea(10, 10, 200, 120), new Polygonm(10, 10, 100, 100, new ArrayList { new PointWr(0, 0), new PointWr(80, 10), new PointWr(40, 90) }),
            };
            using (Bitmap bmp = new Bitmap(400, 400))
            using (Graphics g = Graphics.FromImage(bmp))
                foreach (Ele e in shapes)
                {
                    e.Tô_Màu = true;
                    e.Độ_Rộng_Đường_Vẽ = 3;
                    e.Draw(g, 5, 5, 1.5f);
                    e.Selected = false;
                    e.Draw(g, 0, 0, 1f);
                    // The pen width and outline set in the property grid last past a repaint.
                    Assert.Equal(3, e.Độ_Rộng_Đường_Vẽ);
                    Assert.True(e.Hiện_Đường_Vẽ);
                }
            // Default pen: an unselected rectangle's outline is opaque black.
            using (Bitmap bmp = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // A Rect built with zero width and height still gets a 200 by 200 box, as the move
                // test shows, so x 10 lies on its left edge.
                Rect r = new Rect(10, 10, 0, 0);
                r.Selected = false;
                r.Draw(g, 0, 0, 1f);
                // The pixel at (10, 50) lies on that left edge, halfway down the box.
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(10, 50).ToArgb());
                // A Dongdoc1 is the ellipse of its 100 by 300 box, top at (90, 60).
                Dongdoc1 d = new Dongdoc1(40, 60, 0, 0);
                d.Selected = false;
                d.Draw(g, 0, 0, 1f);
                // The box's centre x is 40 + 100 / 2 = 90, so (90, 60) is the ellipse's topmost
                // point.
                Assert.Equal(255, bmp.GetPixel(90, 60).A);
            }
            // Line through a plane: solid in front of the plane (up to the centre) and past its far
            // edge, dotted behind it; the plane's near edge is at 2/7 of the width.
            using (Bitmap bmp = new Bitmap(200, 200))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                foreach (Ele e in new Ele[] { new Lineasau(0, 0, 0, 0), new Lineatruoc(0, 0, 0, 0) })
                {
                    e.Selected = false;
                    e.Draw(g, 0, 0, 1f);
                }
                // Only alpha is read along row 100, so the test does not depend on the pen colour.
                byte[] tren = Enumerable.Range(0, 200).Select(x => bmp.GetPixel(x, 100).A).ToArray();
                // Pixels 0 to 99 and 172 to 199 must be fully opaque, while 101 to 170 must hold
                // both gaps and dots.
                Assert.All(tren.Take(100).Concat(tren.Skip(172)), a => Assert.Equal(255, a));
                Assert.Contains((byte)0, tren.Skip(101).Take(70));
                Assert.Contains((byte)255, tren.Skip(101).Take(70));
                // 2/7 of 200 is about 57, so the plane's near edge should be drawn at x 57.
                Assert.Equal(255, bmp.GetPixel(57, 150).A);
            }
        }

        [Fact]
        public void ShapesResizedToAFewUnitsStillDraw()
        {
            // The handles can leave a box 3 by 3; coils and inclines step by a fraction of the box.
            Ele[] shapes = { new DayquanMaybienap(10, 10, 0, 0), new Maybienap1(10, 10, 110, 152), new Quandayvong(10, 10, 60, 160), new Hebalocogiaonhau(10, 10, 0, 0), new Vattruottrenmatnghieng(10, 10, 210, 160) };
            // Drawing runs on a background thread joined with a ten-second limit, so a shape whose
            // stepping never ends fails the test instead of hanging the run.
            Thread ve = new Thread(() =>
            {
                using (Bitmap bmp = new Bitmap(100, 100))
                using (Graphics g = Graphics.FromImage(bmp))
                    foreach (Ele e in shapes)
                    {
                        // The deltas are 3 minus the current width and height, aiming the box at 3
                        // by 3 through the south-east handle.
                        e.redim(3 - e.Độ_Rộng, 3 - e.Độ_Cao, "SE");
                        // AddGp is exercised as well as Draw, because the path code steps over the
                        // box on its own.
                        e.AddGp(new GraphicsPath(), 0, 0, 1f);
                        e.Draw(g, 0, 0, 1f);
                    }
            });
            ve.IsBackground = true;
            ve.Start();
            Assert.True(ve.Join(10000));
        }

        [Fact]
        public void FillBrushIsNullUnlessFilled()
        {
            Rect r = new Rect(0, 0, 0, 0);
            // getBrush returns null while Tô_Màu is off, so callers must check for null before
            // filling.
            Assert.Null(r.getBrush(0, 0, 1f));
            r.Tô_Màu = true;
            using (Brush b = r.getBrush(0, 0, 1f))
                Assert.Equal(Color.FromArgb(255, r.Chọn_Màu_Tô), ((SolidBrush)b).Color);
        }

        [Fact]
        public void MoveIsRelativeToTheLastEndMoveRedim()
        {
            Rect r = new Rect(10, 20, 0, 0);
            r.move(5, 5);
            r.move(7, -3);
            // The second move replaces the first instead of adding to it. The result is x = 10 + 7
            // = 17 and y = 20 - 3 = 17, with the far corner 200 further on each axis.
            Assert.Equal(new[] { 17, 17, 217, 217 }, new[] { r.getX(), r.getY(), r.getX1(), r.getY1() });
            r.endMoveRedim();
            r.move(1, 1);
            // After endMoveRedim the new base is 17, so move(1, 1) gives 18.
            Assert.Equal(18, r.getX());
        }

        [Fact]
        public void HitTestFollowsTheBoxOrTheLine()
        {
            Rect r = new Rect(10, 10, 210, 160);
            Assert.True(r.contains(100, 100));
            Assert.False(r.contains(5, 100));
            GraphicsPath gp = new GraphicsPath();
            r.AddGp(gp, 0, 0, 1f);
            Assert.True(gp.IsVisible(100, 100));
            Linea l = new Linea(0, 0, 100, 100);
            // Linea hit testing follows the segment, so (50, 51) is close enough to the diagonal
            // and (50, 80) is not.
            Assert.True(l.contains(50, 51));
            Assert.False(l.contains(50, 80));
        }

        [Fact]
        public void UndoSnapshotRestoresTheShape()
        {
            Bongden b = new Bongden(10, 10, 210, 160);
            // Select stores undoEle before any change, so CopyFrom(undoEle) restores the rotation,
            // pen colour and position from that moment.
            b.Select();
            b.Góc_Quay = 45;
            b.Màu_Bút_Vẽ = Color.Blue;
            b.move(30, 0);
            b.CopyFrom(b.undoEle);
            Assert.Equal(0, b.Góc_Quay);
            Assert.Equal(Color.Black.ToArgb(), b.Màu_Bút_Vẽ.ToArgb());
            Assert.Equal(10, b.getX());
            // A fuse, a resistor and a variable resistor copy as their own kind, and undo takes them back.
            foreach (Ele e in new Ele[] { new Cautri(10, 10, 110, 40), new Dientro(10, 10, 110, 40), new Dientrobt(10, 10, 110, 40) })
            {
                e.Select();
                e.move(30, 0);
                // Copy must return the same runtime type, not a base class.
                Assert.IsType(e.GetType(), e.Copy());
                e.CopyFrom(e.undoEle);
                Assert.Equal(10, e.getX());
            }
            // A coordinate plane copies (and so pastes) as a plane.
            Assert.IsType<Decac>(Shapes.snapshot(new Decac(300, 200, 20)));
        }

        [Fact]
        public void ShapeSurvivesBinaryFormatter()
        {
            Cuonday c = new Cuonday(10, 10, 210, 160);
            c.Góc_Quay = 30;
            c.Chọn_Kiểu_Đường_Vẽ = DashStyle.Dot;
            BinaryFormatter f = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            // Góc_Quay, the dash style and the far corner must all survive serialization.
            f.Serialize(ms, c);
            ms.Position = 0;
            Cuonday d = (Cuonday)f.Deserialize(ms);
            Assert.Equal(30, d.Góc_Quay);
            Assert.Equal(DashStyle.Dot, d.Chọn_Kiểu_Đường_Vẽ);
            Assert.Equal(c.getX1(), d.getX1());
        }
    }
}
