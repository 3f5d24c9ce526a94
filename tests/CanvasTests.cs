/*
 * Drives the vectShapes canvas the way a window would: it sets Option for a tool, feeds
 * left-button mouse events through the protected OnMouse handlers, and calls the menu methods. It
 * then checks the shapes in v.s.List by their coordinates, selection and pen. Each canvas test
 * builds a fresh 400 by 300 canvas, but Rectcut keeps its crop frame in static fields, so the crop
 * test clears them when done. Undo and redo are checked after each kind of edit: tool drags,
 * moves, grouping, copy, cut, paste and pen colour. A Shapes list is also tested directly for redo
 * dropping and a BinaryFormatter round trip.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace dohoagiaoan.Tests
{
    /// <summary>The canvas vectShapes1 driven as frmvehinhgiaoan drives it: Option, mouse, menus.</summary>
    public class CanvasTests
    {
        static void mouse(vectShapes v, string what, int x, int y, int clicks = 1)
        {
            // The method is looked up on Control, but Invoke dispatches to the vectShapes
            // override. clicks is 2 for a double-click, and the wheel delta is always 0.
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(v, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, x, y, 0) });
        }

        static void drag(vectShapes v, int x, int y, int x1, int y1)
        {
            // There is only one Move, straight to the end point, so a drag gives the canvas just
            // its start and end.
            mouse(v, "Down", x, y);
            mouse(v, "Move", x1, y1);
            mouse(v, "Up", x1, y1);
        }

        static vectShapes canvas()
        {
            vectShapes v = new vectShapes();
            // The size matters later: the bitmap written by saveBmp is checked to be 400 by 300.
            v.Size = new Size(400, 300);
            return v;
        }

        /// <summary>
        /// Items of List are read back as Ele, the type every shape here is checked through.
        /// </summary>
        static Ele el(vectShapes v, int i) { return (Ele)v.s.List[i]; }

        [Fact]
        public void ToolDragCreatesShapeWithCreationPenAndReturnsToSelect()
        {
            vectShapes v = canvas();
            string opt = null;
            PropertyEventArgs sel = null;
            v.optionChanged += (o, e) => opt = e.option;
            v.objectSelected += (o, e) => sel = e;
            v.CreationPenColor = Color.Blue;
            v.CreationPenWidth = 3f;
            // After the drag, the tool must hand back to select and report the new shape as the
            // selection. Undo must be allowed but not redo.
            v.Option = "Diot";
            drag(v, 10, 20, 110, 80);
            Ele d = el(v, 0);
            Assert.IsType<Diot>(d);
            Assert.Equal(Color.Blue, d.Màu_Bút_Vẽ);
            Assert.Equal(3f, d.Độ_Rộng_Đường_Vẽ);
            Assert.Equal("select", opt);
            Assert.Equal(new Ele[] { d }, sel.ele);
            Assert.True(sel.Undoable);
            Assert.False(sel.Redoable);
        }

        [Fact]
        public void TextToolAddsCaption()
        {
            vectShapes v = canvas();
            v.Option = "TB";
            drag(v, 10, 10, 150, 40);
            // The caption's right edge is the x where the drag ended, 150.
            Chuthich c = Assert.IsType<Chuthich>(el(v, 0));
            Assert.Equal(150, c.getX1());
            Assert.Equal("select", v.Option);
        }

        [Fact]
        public void PolyClicksAndPenDragMakePolygons()
        {
            vectShapes v = canvas();
            v.Option = "POLY";
            mouse(v, "Down", 10, 10); mouse(v, "Up", 10, 10);
            mouse(v, "Down", 60, 10); mouse(v, "Up", 60, 10);
            mouse(v, "Down", 60, 50); mouse(v, "Up", 60, 50);
            // The double-click on the last point closes the polygon without adding a fourth point.
            // The second click, at x 60, is expected to read back as X 50.
            mouse(v, "Down", 60, 50, 2);
            Polygonm p = Assert.IsType<Polygonm>(el(v, 0));
            Assert.True(p.Closed);
            Assert.Equal(3, p.points.Count);
            Assert.Equal(50, ((PointWr)p.points[1]).X);
            v.Option = "PEN";
            // A pen stroke gives an open polygon with three points, as many as the Down plus the
            // two Moves here.
            mouse(v, "Down", 100, 100); mouse(v, "Move", 110, 105); mouse(v, "Move", 130, 120); mouse(v, "Up", 130, 120);
            Polygonm q = Assert.IsType<Polygonm>(el(v, 1));
            Assert.False(q.Closed);
            Assert.Equal(3, q.points.Count);
        }

        [Fact]
        public void SelectMoveResizeRotate()
        {
            vectShapes v = canvas();
            v.s.addEllipse(50, 50, 150, 150, Color.Black, Color.White, 1f, false);
            Ele e = el(v, 0);
            mouse(v, "Down", 100, 100); mouse(v, "Up", 100, 100);
            Assert.True(e.Selected);
            Assert.IsType<SelRectBK>(v.s.sRec);
            // Dragging from inside the shape moves it by (20, 10), so 50,50 to 150,150 becomes
            // 70,60 to 170,160.
            drag(v, 100, 100, 120, 110);
            Assert.Equal(new[] { 70, 60, 170, 160 }, new[] { e.getX(), e.getY(), e.getX1(), e.getY1() });
            // Starting on the lower right corner (170, 160) resizes instead: only X1 and Y1
            // follow, to (200, 200).
            drag(v, 170, 160, 200, 200);
            Assert.Equal(new[] { 70, 60, 200, 200 }, new[] { e.getX(), e.getY(), e.getX1(), e.getY1() });
            // The turn handle is 25 above the centre (135, 130); dragging it to the right is 90°.
            drag(v, 135, 105, 235, 130);
            Assert.Equal(90, e.getRotation());
            // A click on empty canvas clears both the selection and its frame.
            mouse(v, "Down", 390, 290); mouse(v, "Up", 390, 290);
            Assert.False(e.Selected);
            Assert.Null(v.s.sRec);
        }

        [Fact]
        public void RubberBandSelectsEnclosedShapes()
        {
            vectShapes v = canvas();
            v.s.addEllipse(10, 10, 50, 50, Color.Black, Color.White, 1f, false);
            v.s.addEllipse(200, 10, 250, 50, Color.Black, Color.White, 1f, false);
            // The band from (5, 5) to (100, 100) encloses the first ellipse (10..50) but not the
            // second (200..250).
            drag(v, 5, 5, 100, 100);
            Assert.True(el(v, 0).Selected);
            Assert.False(el(v, 1).Selected);
        }

        [Fact]
        public void GroupZoomAndDegroup()
        {
            vectShapes v = canvas();
            v.s.addEllipse(0, 0, 100, 100, Color.Black, Color.White, 1f, false);
            v.s.addEllipse(100, 100, 200, 200, Color.Black, Color.White, 1f, false);
            v.SelectAll();
            v.groupSelected();
            Group g = Assert.IsType<Group>(el(v, 0));
            Assert.Single(v.s.List);
            Assert.True(g.AmIaGroup());
            Assert.IsType<ZoomHandle>(v.s.handles[0]);
            // Half size about the centre (100, 100): the SE corner goes to (150, 150).
            drag(v, 200, 200, 150, 150);
            Assert.Equal(0.5f, g.getGprZoomX());
            // Degrouping bakes the zoom in. The first ellipse, 0..100 scaled by 0.5 about 100,
            // becomes 50..100 on both axes.
            v.deGroupSelected();
            Assert.Equal(2, v.s.List.Count);
            Assert.Equal(new[] { 50, 50, 100, 100 }, new[] { el(v, 0).getX(), el(v, 0).getY(), el(v, 0).getX1(), el(v, 0).getY1() });
            // Undo gives back the very same Group object, not a rebuilt one.
            v.Undo();
            Assert.Same(g, el(v, 0));
            Assert.Single(v.s.List);
        }

        [Fact]
        public void UndoRedoMove()
        {
            vectShapes v = canvas();
            v.s.addEllipse(50, 50, 150, 150, Color.Black, Color.White, 1f, false);
            Ele e = el(v, 0);
            mouse(v, "Down", 100, 100); mouse(v, "Up", 100, 100);
            // The first click only selects. The drag then moves X from 50 to 80, and one undo
            // restores both edges.
            drag(v, 100, 100, 130, 100);
            Assert.Equal(80, e.getX());
            v.Undo();
            Assert.Equal(50, e.getX());
            Assert.Equal(150, e.getX1());
            Assert.True(v.RedoEnabled());
            v.Redo();
            Assert.Equal(80, e.getX());
            Assert.False(v.RedoEnabled());
        }

        [Fact]
        public void SeveralSelectedMoveByTheWholeDrag()
        {
            vectShapes v = canvas();
            v.s.addEllipse(50, 50, 150, 150, Color.Black, Color.White, 1f, false);
            v.s.addEllipse(200, 50, 250, 150, Color.Black, Color.White, 1f, false);
            v.SelectAll();
            // There are two moves, to 110 and then to 130. Each shape moves 30 in all, the offset
            // from the press, not 10 plus 30.
            mouse(v, "Down", 100, 100); mouse(v, "Move", 110, 100); mouse(v, "Move", 130, 100); mouse(v, "Up", 130, 100);
            Assert.IsType<AbSel>(v.s.sRec);
            Assert.Equal(80, el(v, 0).getX());
            Assert.Equal(230, el(v, 1).getX());
        }

        [Fact]
        public void CopyCutPasteAndDeleteAreUndoable()
        {
            vectShapes v = canvas();
            v.s.addEllipse(50, 50, 150, 150, Color.Black, Color.White, 1f, false);
            v.SelectAll();
            // The copy is offset by 10 on each edge, so 50..150 gives 60..160.
            v.cpSelected();
            Assert.Equal(2, v.s.List.Count);
            Assert.Equal(60, el(v, 1).getX());
            Assert.Equal(160, el(v, 1).getX1());
            // Deleting leaves one shape and counts as one undo step.
            v.rmSelected();
            Assert.Single(v.s.List);
            v.Undo();
            Assert.Equal(2, v.s.List.Count);
            v.pasteCut();                       // nothing cut yet
            Assert.Equal(2, v.s.List.Count);
            // Cut keeps copies; each paste adds new ones, offset as the copies are, as the selection.
            v.SelectAll();
            v.cutSelected();
            Assert.Empty(v.s.List);
            v.pasteCut();
            v.pasteCut();
            Assert.Equal(new[] { 60, 70, 60, 70 }, v.s.List.Cast<Ele>().Select(e => e.getX()));
            Assert.Equal(new[] { false, false, true, true }, v.s.List.Cast<Ele>().Select(e => e.Selected));
            Assert.NotSame(el(v, 0), el(v, 2));
            // Two undos take back the two pastes and the third takes back the cut. The list order
            // is then not fixed, hence the sort.
            v.Undo();
            v.Undo();
            Assert.Empty(v.s.List);
            v.Undo();
            Assert.Equal(new[] { 50, 60 }, v.s.List.Cast<Ele>().Select(e => e.getX()).OrderBy(x => x));
        }

        [Fact]
        public void PenColorGoesToSelectionAndNewShapesAndIsUndoable()
        {
            vectShapes v = canvas();
            v.s.addEllipse(50, 50, 150, 150, Color.Black, Color.White, 1f, false);
            v.SelectAll();
            // One call recolours the selected shape and also sets the pen for later shapes. Undo
            // brings back the shape's black.
            v.setPenColor(Color.Green);
            Assert.Equal(Color.Green, el(v, 0).Màu_Bút_Vẽ);
            Assert.Equal(Color.Green, v.CreationPenColor);
            v.Undo();
            Assert.Equal(Color.Black, el(v, 0).Màu_Bút_Vẽ);
        }

        [Fact]
        public void ZoomScalesMouseAndStopsAtPointTwo()
        {
            vectShapes v = canvas();
            v.zoomIn();
            Assert.Equal(1.2f, v.Zoom);
            v.Zoom = 2f;
            v.s.addEllipse(50, 50, 150, 150, Color.Black, Color.White, 1f, false);
            // At zoom 2, the screen point (200, 200) is the drawing's (100, 100), inside the
            // ellipse.
            mouse(v, "Down", 200, 200); mouse(v, "Up", 200, 200);
            Assert.True(el(v, 0).Selected);
            v.Zoom = 0.2f;
            // 0.2 is the floor: zoomOut leaves it there.
            v.zoomOut();
            Assert.Equal(0.2f, v.Zoom);
        }

        [Fact]
        public void SaveBmpWritesClosedFileBoundsAndCropFrame()
        {
            vectShapes v = canvas();
            v.s.addEllipse(20, 30, 120, 130, Color.Black, Color.White, 1f, true);
            v.Option = "Rectcut";
            // The crop tool stores its frame as a corner and a size. A drag from (10, 10) to (210,
            // 160) gives 200 by 150.
            drag(v, 10, 10, 210, 160);
            Assert.Equal(new[] { 10, 10, 200, 150 }, new[] { Rectcut.xhcn, Rectcut.yhcn, Rectcut.width, Rectcut.height });
            string f = Path.Combine(Path.GetTempPath(), "canvas_test.bmp");
            v.saveBmp(f);
            // The bmp bounds are not per shape: after saveBmp, a fresh Ele reports the ellipse's
            // 20,30 to 120,130.
            Ele b = new Ele();
            Assert.Equal(new[] { 20, 30, 120, 130 }, new[] { b.getxbmp(), b.getybmp(), b.getxbmp1(), b.getybmp1() });
            // FileShare.None opens the file only if saveBmp has closed it.
            using (FileStream s = new FileStream(f, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            using (Bitmap bmp = new Bitmap(s))
            {
                Assert.Equal(new Size(400, 300), bmp.Size);
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
                // (10, 80) lies on the crop frame's left edge, which is drawn into the bitmap. (5,
                // 5) lies outside both frame and ellipse.
                Assert.NotEqual(Color.White.ToArgb(), bmp.GetPixel(10, 80).ToArgb());
            }
            // The frame lives in static fields, so it is cleared here for the tests that follow.
            Rectcut.width = Rectcut.height = 0;
            File.Delete(f);
        }

        [Fact]
        public void DrawingRoundTripsThroughBinaryFormatter()
        {
            vectShapes v = canvas();
            string f = Path.Combine(Path.GetTempPath(), "canvas_img.bmp");
            // The empty canvas is saved only to have a picture file for the ImgBox.
            v.saveBmp(f);
            v.s.addImgBox(0, 0, 40, 30, f, Color.Black, 1f);
            v.s.addEllipse(50, 50, 150, 150, Color.Red, Color.White, 2f, false);
            v.s.addEllipse(200, 50, 250, 150, Color.Red, Color.White, 2f, false);
            v.s.List.RemoveAt(2);
            // The second ellipse is swapped for a Group of one Ell, so a group is serialized too.
            v.s.List.Add(new Group(new ArrayList { new Ell(200, 50, 250, 150) }));
            MemoryStream m = new MemoryStream();
            new BinaryFormatter().Serialize(m, v.s);
            m.Position = 0;
            Shapes s = (Shapes)new BinaryFormatter().Deserialize(m);
            Assert.IsType<ImgBox>(s.List[0]);
            Assert.Equal(Color.Red, ((Ele)s.List[1]).Màu_Bút_Vẽ);
            Assert.Equal(150, ((Ele)s.List[1]).getX1());
            Assert.Single(((Group)s.List[2]).objs);
            // Undo history is not available after deserialization, though each add above was an
            // undoable step.
            Assert.False(s.UndoEnabled());
            File.Delete(f);
        }

        [Fact]
        public void NewStepAfterUndoDropsRedo()
        {
            Shapes s = new Shapes();
            s.addEllipse(0, 0, 10, 10, Color.Black, Color.White, 1f, false);
            s.addEllipse(0, 0, 20, 20, Color.Black, Color.White, 1f, false);
            s.Undo();
            Assert.Single(s.List);
            Assert.True(s.RedoEnabled());
            // A new step after an undo drops redo. The two undos then take back the third add and
            // the first.
            s.addEllipse(0, 0, 30, 30, Color.Black, Color.White, 1f, false);
            Assert.False(s.RedoEnabled());
            s.Undo();
            s.Undo();
            Assert.Empty(s.List);
            Assert.False(s.UndoEnabled());
        }

        [Fact]
        public void HitTestTakesTopmostAndLinesNearTheSegment()
        {
            vectShapes v = canvas();
            v.s.addEllipse(0, 0, 100, 100, Color.Black, Color.White, 1f, false);
            v.s.addEllipse(50, 50, 150, 150, Color.Black, Color.White, 1f, false);
            // Both ellipses contain (75, 75). The later one in the list, drawn on top, is
            // returned.
            Assert.Same(el(v, 1), v.s.hitTest(75, 75));
            v.s.List.Add(new Linea(200, 0, 300, 100));
            // (251, 49) is about 1.4 from the segment from (200, 0) to (300, 100). (260, 20) is
            // about 28 away and misses.
            Assert.Same(el(v, 2), v.s.hitTest(251, 49));
            Assert.Null(v.s.hitTest(260, 20));
            // A circle drawn round (300, 200) with radius 50 is hit inside its outline.
            Ele tron = new Duongtron(300, 200, 330, 240);
            v.s.List.Add(tron);
            // (260, 200) is 40 from the centre, within the radius.
            Assert.Same(tron, v.s.hitTest(260, 200));
            // A beaker is hit at its lower left, away from the top-right corner.
            Ele coc = new Cocchua1(400, 0, 0, 0);
            v.s.List.Add(coc);
            Assert.Same(coc, v.s.hitTest(410, 185));
            Ele first = el(v, 0);
            first.Selected = true;
            // primoPiano brings the selected first ellipse above the second, so it now wins the
            // hit at (75, 75).
            v.primoPiano();
            Assert.Same(first, v.s.hitTest(75, 75));
        }
    }
}
