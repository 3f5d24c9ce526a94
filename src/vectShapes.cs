/*
 * Hosts the drawing canvas, which keeps the drawing in the Shapes field s in model units and
 * paints it scaled by zoom. On top of the drawing it paints an optional grid, the selection frame,
 * handles, the Rectcut frame and a dashed preview of the drag in progress. A mouse press sets the
 * drag field from the current option, mouse moves act on that drag, and the release finishes it: a
 * band selection, new shapes through create and newShapes, a Rectcut frame, a pen or polygon line,
 * or an undo step. The creation style fields give new shapes their pen and fill, and the set
 * methods also apply them to the selection. Drawings and selected objects are saved and loaded by
 * binary serialization through file dialogs, while images and printing reuse one drawing pass
 * without selection marks.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// The drawing canvas of frmvehinhgiaoan (vectShapes1). It paints the drawing s in model units
    /// times Zoom. With Option "select" the mouse selects (click, Ctrl+click, rubber band), moves,
    /// resizes and turns the selection through its frame and handles; with a tool code a press and
    /// release makes that tool's shape(s), and the canvas goes back to "select".
    /// </summary>
    public partial class vectShapes : UserControl
    {
        /// <summary>
        /// Loader replaces this object wholesale, so other code should read s again rather than
        /// hold on to an old reference.
        /// </summary>
        [Browsable(false)]
        public Shapes s = new Shapes();
        public event OptionChanged optionChanged;
        /// <summary>
        /// objectSelected is raised only by selChanged, with the selected elements and the current
        /// redo and undo flags. optionChanged is raised only by backToSelect.
        /// </summary>
        public event ObjectSelected objectSelected;

        /// <summary>
        /// "select" is the only value that makes the mouse select. "POLY", "PEN" and "Rectcut" have
        /// their own handling, and every other value is built by create on release.
        /// </summary>
        string option = "select";
        float zoom = 1f;
        /// <summary>
        /// This is the grid spacing in model units; zero or less draws no grid.
        /// </summary>
        int grid;
        Color penColor = Color.Black, fillColor = Color.White;
        float penWidth = 1f;
        /// <summary>
        /// No public property exposes this flag, so only setFilled changes it.
        /// </summary>
        bool filled;

        // What the left button is dragging: "" (nothing), MOVE, NW..W (resize), ROT, HANDLE, BAND,
        // NEW (a tool's shape), CUT (the Rectcut frame) or PEN.
        string drag = "";
        /// <summary>
        /// down and cur are model units (pixels divided by zoom and rounded), while downPx and
        /// curPx are the same points in pixels. The dashed preview and the Rectcut frame use the
        /// pixel pair; selection, editing and creation use the model pair.
        /// </summary>
        Point down, cur, downPx, curPx;
        /// <summary>
        /// This is the handle grabbed in startSelect, and it is read only while drag is "HANDLE".
        /// </summary>
        Handle dragHandle;
        // Points of a POLY or PEN line being drawn, in model units.
        ArrayList pts;

        public vectShapes()
        {
            // Every mouse move invalidates the whole control, so double buffering keeps the
            // repeated repaints from flickering.
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        [Browsable(false)]
        public string Option
        {
            get { return option; }
            set
            {
                option = value;
                // Any change of tool drops a POLY or PEN line in progress without creating it.
                pts = null;
                Cursor = value == "select" ? Cursors.Default : Cursors.Cross;
                Invalidate();
            }
        }

        [Category("Bản vẽ"), Description("Màu bút vẽ của hình mới")]
        public Color CreationPenColor { get { return penColor; } set { penColor = value; } }
        [Category("Bản vẽ"), Description("Màu tô của hình mới")]
        public Color CreationFillColor { get { return fillColor; } set { fillColor = value; } }
        [Category("Bản vẽ"), Description("Độ rộng đường vẽ của hình mới")]
        public float CreationPenWidth { get { return penWidth; } set { penWidth = value; } }
        [Category("Bản vẽ"), Description("Tỉ lệ phóng to thu nhỏ")]
        public float Zoom { get { return zoom; } set { zoom = value; Invalidate(); } }
        [Category("Bản vẽ"), Description("Khoảng cách lưới, 0 là không có lưới")]
        public int gridSize { get { return grid; } set { grid = value; Invalidate(); } }

        public void zoomIn()
        {
            // Rounding to one decimal keeps repeated steps on exact tenths, for example 1 to 1.2
            // to 1.4, instead of drifting through float sums.
            Zoom = (float)Math.Round(zoom + 0.2, 1);
        }

        public void zoomOut()
        {
            // From 0.4 this goes to 0.2, and at 0.2 the test 0.2 > 0.21 fails. This method
            // therefore never takes zoom below 0.2.
            if (zoom > 0.21f) Zoom = (float)Math.Round(zoom - 0.2, 1);
        }

        /// <summary>Sets the turn of e through its Góc_Quay (or Polygonm's Rotation) property.</summary>
        internal static void setRot(Ele e, int deg)
        {
            // The property is found by name through TypeDescriptor, so any element class with
            // either property can be turned without a shared member. Classes with neither
            // property, or with a read-only one, are left unchanged.
            PropertyDescriptorCollection pc = TypeDescriptor.GetProperties(e);
            PropertyDescriptor p = pc["Góc_Quay"] ?? pc["Rotation"];
            // The angle is normalised to 0 through 359: -90 becomes ((-90 % 360) + 360) % 360 =
            // 270, and 450 becomes 90.
            if (p != null && !p.IsReadOnly) p.SetValue(e, ((deg % 360) + 360) % 360);
        }

        void selChanged()
        {
            // This runs after every change to the selection or the undo history, so listeners
            // always get fresh undo and redo states.
            if (objectSelected != null)
                objectSelected(this, new PropertyEventArgs(s.selectedList(), RedoEnabled(), UndoEnabled()));
        }

        void changed()
        {
            Invalidate();
            selChanged();
        }

        void backToSelect()
        {
            // Setting Option also clears pts and restores the default cursor, and the event tells
            // listeners that the tool is "select" again.
            Option = "select";
            if (optionChanged != null) optionChanged(this, new OptionEventArgs("select"));
        }

        Point model(MouseEventArgs e)
        {
            // At zoom 1.5, a click at pixel (100, 50) gives model point (67, 33).
            return new Point((int)Math.Round(e.X / zoom), (int)Math.Round(e.Y / zoom));
        }

        static Rectangle box(Point a, Point b)
        {
            // Sorting the corners gives a rectangle of non-negative size whichever way the drag
            // went.
            return Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Other buttons neither start nor end a drag.
            if (e.Button != MouseButtons.Left) return;
            down = cur = model(e);
            downPx = curPx = e.Location;
            switch (option)
            {
                case "select":
                    startSelect();
                    break;
                case "POLY":
                    // The second press of a double-click ends the polygon.
                    if (e.Clicks > 1) { endPoly(true); return; }
                    // The first press starts the list and each later single press adds one vertex,
                    // so the first press of the closing double-click also adds a point.
                    if (pts == null) pts = new ArrayList();
                    pts.Add(down);
                    break;
                case "PEN":
                    // Every pen press starts a new stroke. OnMouseMove adds the points, and the
                    // release turns them into an open Polygonm.
                    pts = new ArrayList();
                    pts.Add(down);
                    drag = "PEN";
                    break;
                case "Rectcut":
                    // The Rectcut drag only tracks the pointer; the frame is stored on release.
                    drag = "CUT";
                    break;
                default:
                    // Any other code is a creation tool, and the shape is built on release from
                    // down to cur.
                    drag = "NEW";
                    break;
            }
            Invalidate();
        }

        void startSelect()
        {
            // Handles are tested before the frame and the shapes, so a handle lying over either of
            // them wins.
            foreach (Handle h in s.handles)
                if (h.isOver(down.X, down.Y) != "")
                {
                    dragHandle = h;
                    h.endMoveRedim();
                    drag = "HANDLE";
                    return;
                }
            // "NO" means the frame did not take the press. Any result other than "NO" and "C" is
            // used directly as the drag name and is later passed to redim.
            string op = "NO";
            if (s.sRec is SelRectBK) op = ((SelRectBK)s.sRec).isOver(down.X, down.Y);
            else if (s.sRec is AbSel) op = ((AbSel)s.sRec).isOver(down.X, down.Y);
            if (op != "NO" && op != "C")
            {
                drag = op;
                return;
            }
            Ele hit = s.hitTest(down.X, down.Y);
            // Ctrl+click toggles only the hit element and leaves drag empty, so the release does
            // nothing.
            if ((ModifierKeys & Keys.Control) != 0 && hit != null)
            {
                hit.Selected = !hit.Selected;
                s.setFrame();
                selChanged();
                return;
            }
            // Clicking an unselected element replaces the selection with it. Clicking one that is
            // already selected keeps a multiple selection, so all of it can be dragged.
            if (hit != null && !hit.Selected)
            {
                foreach (Ele el in s.List) el.Selected = false;
                hit.Selected = true;
                s.setFrame();
                selChanged();
            }
            else if (hit == null && op != "C")
            {
                s.deSelect();
                selChanged();
                drag = "BAND";
                return;
            }
            // This is reached for a hit on any element, or for "C", so the whole selection moves.
            drag = "MOVE";
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            cur = model(e);
            curPx = e.Location;
            // The offset is the total from the press, not the step since the last move, and that
            // total is passed on every move.
            int mx = cur.X - down.X, my = cur.Y - down.Y;
            Ele[] sel = s.selectedList();
            switch (drag)
            {
                case "":
                    // With no drag, only a POLY line in progress needs a repaint, for its segment
                    // to the pointer.
                    if (pts == null) return;
                    break;
                case "MOVE":
                    foreach (Ele el in sel) el.move(mx, my);
                    s.moveFrame();
                    break;
                case "ROT":
                    // Only the first selected element turns, about the centre of its box.
                    // Atan2(dx, -dy) gives 0 straight above the centre and 90 to its right; a
                    // pointer 10 units right of the centre gives atan2(10, 0), which is 90
                    // degrees.
                    float cx = (sel[0].getX() + sel[0].getX1()) / 2f, cy = (sel[0].getY() + sel[0].getY1()) / 2f;
                    setRot(sel[0], (int)Math.Round(Math.Atan2(cur.X - cx, cy - cur.Y) * 180 / Math.PI));
                    s.moveFrame();
                    break;
                case "HANDLE":
                    if (dragHandle is ZoomHandle)
                    {
                        // The zoom handle expects a group as the first selected element. Each
                        // factor is the pointer's distance from the group centre over half its
                        // size: the right edge gives 1, twice as far gives 2, and the value never
                        // goes below 0.1.
                        Group g = (Group)sel[0];
                        // Max(1, ...) keeps each divisor at 0.5 or more for a group of zero size.
                        float hw = Math.Max(1, g.Độ_Rộng) / 2f, hh = Math.Max(1, g.Độ_Cao) / 2f;
                        g.setGprZoom(Math.Max(0.1f, (cur.X - (g.getX() + hw)) / hw), Math.Max(0.1f, (cur.Y - (g.getY() + hh)) / hh));
                        dragHandle.rePosition(g);
                    }
                    else
                    {
                        dragHandle.move(mx, my);
                        s.moveFrame();
                    }
                    break;
                case "PEN":
                    Point last = (Point)pts[pts.Count - 1];
                    // A point is skipped when the sum of its x and y distances from the last kept
                    // point is under 3. A move of (1, 1) is dropped, while (2, 1) is kept.
                    if (Math.Abs(cur.X - last.X) + Math.Abs(cur.Y - last.Y) >= 3) pts.Add(cur);
                    break;
                case "BAND":
                case "NEW":
                case "CUT":
                    // These drags only grow the preview rectangle that OnPaint draws from the
                    // pixel points.
                    break;
                default:
                    // Any other drag name is a frame part from startSelect, passed with the total
                    // offset to redim of the first selected element.
                    sel[0].redim(mx, my, drag);
                    s.moveFrame();
                    break;
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            cur = model(e);
            curPx = e.Location;
            string d = drag;
            // drag is cleared first, so the next paint shows no preview and later moves behave as
            // having no drag.
            drag = "";
            switch (d)
            {
                case "":
                    return;
                case "BAND":
                    Rectangle r = box(down, cur);
                    // A band under 3 units in both directions counts as a click on empty space,
                    // which startSelect has already turned into an empty selection.
                    if (r.Width > 2 || r.Height > 2)
                    {
                        s.selectRect(r);
                        selChanged();
                    }
                    break;
                case "NEW":
                    create();
                    break;
                case "CUT":
                    // The frame is stored in pixels at the current zoom, not in model units, in
                    // static fields of Rectcut.
                    Rectangle c = box(downPx, curPx);
                    Rectcut.xhcn = c.X;
                    Rectcut.yhcn = c.Y;
                    Rectcut.width = c.Width;
                    Rectcut.height = c.Height;
                    backToSelect();
                    break;
                case "PEN":
                    endPoly(false);
                    break;
                default:
                    // A press that did not move changes nothing.
                    if (cur == down) break;
                    // endMoveRedim runs on every selected element, and then recordChange stores
                    // the whole drag as one undo step.
                    foreach (Ele el in s.selectedList()) el.endMoveRedim();
                    s.recordChange();
                    selChanged();
                    break;
            }
            Invalidate();
        }

        /// <summary>
        /// Makes the shape(s) of Option from the press to the release (a click gives a 100 by 100
        /// box) with the Creation* pen and fill, selects them and goes back to "select".
        /// </summary>
        void create()
        {
            Point b = cur;
            // A release under 5 units from the press both ways counts as a click: a press at (50,
            // 60) released at (53, 62) gets the box to (150, 160).
            if (Math.Abs(b.X - down.X) < 5 && Math.Abs(b.Y - down.Y) < 5)
                b = new Point(down.X + 100, down.Y + 100);
            Ele[] news;
            // TB gets a sorted box here, unlike the codes passed to newShapes, which get the press
            // and release as they are.
            if (option == "TB")
            {
                Rectangle r = box(down, b);
                news = new Ele[] { new Chuthich(r.X, r.Y, r.Right, r.Bottom) };
            }
            else
                news = newShapes(option, down.X, down.Y, b.X, b.Y);
            addCreated(news);
        }

        void addCreated(Ele[] news)
        {
            // The style fields are copied onto every part, so a multi-part figure starts with one
            // look. A null or empty array skips this but still ends the tool.
            if (news != null && news.Length > 0)
            {
                foreach (Ele e in news)
                {
                    e.Màu_Bút_Vẽ = penColor;
                    e.Độ_Rộng_Đường_Vẽ = penWidth;
                    e.Chọn_Màu_Tô = fillColor;
                    e.Tô_Màu = filled;
                }
                s.addCreated(news);
            }
            backToSelect();
            changed();
        }

        /// <summary>Ends a POLY (closed) or PEN (open) line as a Polygonm, if it has two points.</summary>
        void endPoly(bool closed)
        {
            ArrayList p = pts;
            // pts is cleared before any return, so a one-point line is dropped and the next POLY
            // press starts a new list.
            pts = null;
            if (p == null || p.Count < 2) return;
            // The box starts as an empty rectangle at the first point and grows by unions with the
            // others. The points (10, 20), (40, 5) and (25, 30) give (10, 5) to (40, 30).
            Rectangle r = new Rectangle((Point)p[0], Size.Empty);
            foreach (Point q in p) r = Rectangle.Union(r, new Rectangle(q, Size.Empty));
            ArrayList a = new ArrayList();
            // Points are stored relative to the box corner, so (40, 5) becomes (30, 0) in that
            // example.
            foreach (Point q in p) a.Add(new PointWr(q.X - r.X, q.Y - r.Y));
            Polygonm pg = new Polygonm(r.X, r.Y, r.Right, r.Bottom, a);
            // A POLY line comes back closed and a PEN stroke open.
            pg.Closed = closed;
            addCreated(new Ele[] { pg });
        }

        // Draws every element unselected, as saved or printed.
        void drawPlain(Graphics g, float z)
        {
            Ele[] sel = s.selectedList();
            // The selection flags are cleared for the pass and restored after it, so the selection
            // survives saving and printing.
            foreach (Ele e in sel) e.Selected = false;
            foreach (Ele e in s.List) e.Draw(g, 0, 0, z);
            foreach (Ele e in sel) e.Selected = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (grid > 0)
                using (Pen gp = new Pen(Color.Gainsboro))
                {
                    // The grid is spaced in pixels as grid times zoom: grid 20 at zoom 1.5 draws a
                    // line every 30 pixels, starting one step in from the edge.
                    float step = grid * zoom;
                    for (float x = step; x < Width; x += step) g.DrawLine(gp, x, 0, x, Height);
                    for (float y = step; y < Height; y += step) g.DrawLine(gp, 0, y, Width, y);
                }
            // The drawing order sets what lies on top: elements first, then frame, handles, the
            // Rectcut frame and the previews last.
            foreach (Ele el in s.List) el.Draw(g, 0, 0, zoom);
            if (s.sRec != null) s.sRec.Draw(g, 0, 0, zoom);
            foreach (Handle h in s.handles) h.Draw(g, 0, 0, zoom);
            Rectcut.Draw(g);
            using (Pen p = new Pen(Color.Gray))
            {
                p.DashStyle = DashStyle.Dash;
                if (drag == "BAND" || drag == "NEW" || drag == "CUT")
                    g.DrawRectangle(p, box(downPx, curPx));
                if (pts != null)
                {
                    // This copy keeps the pointer point added for POLY out of pts.
                    ArrayList l = new ArrayList(pts);
                    if (option == "POLY") l.Add(cur);
                    for (int i = 1; i < l.Count; i++)
                    {
                        Point a = (Point)l[i - 1], b = (Point)l[i];
                        g.DrawLine(p, a.X * zoom, a.Y * zoom, b.X * zoom, b.Y * zoom);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the drawing as the canvas shows it (no selection, with the Rectcut frame) to path,
        /// in the format of its extension, closing the file, and sets Ele's getxbmp… bounds to the
        /// pixels the elements take.
        /// </summary>
        public void saveBmp(string path)
        {
            // The bitmap has the control's size, at least 1 by 1, so anything drawn outside that
            // area is left out of the image.
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    drawPlain(g, zoom);
                    Rectcut.Draw(g);
                }
                // The bounds are joined in model units from each element's two corners and then
                // scaled by zoom. With no elements, r stays empty and all four values are 0.
                Rectangle r = Rectangle.Empty;
                foreach (Ele e in s.List)
                {
                    Rectangle b = Rectangle.FromLTRB(Math.Min(e.getX(), e.getX1()), Math.Min(e.getY(), e.getY1()), Math.Max(e.getX(), e.getX1()), Math.Max(e.getY(), e.getY1()));
                    r = r.IsEmpty ? b : Rectangle.Union(r, b);
                }
                Ele.xbmp = (int)(r.Left * zoom);
                Ele.ybmp = (int)(r.Top * zoom);
                Ele.xbmp1 = (int)(r.Right * zoom);
                Ele.ybmp1 = (int)(r.Bottom * zoom);
                string ext = Path.GetExtension(path).ToLower();
                // Any other extension is written as BMP, and ToLower makes the test
                // case-insensitive.
                ImageFormat f = ext == ".jpg" || ext == ".jpeg" ? ImageFormat.Jpeg : ext == ".png" ? ImageFormat.Png : ext == ".gif" ? ImageFormat.Gif : ImageFormat.Bmp;
                bmp.Save(path, f);
            }
        }

        PrintDocument printDoc(float z)
        {
            PrintDocument d = new PrintDocument();
            // Each page is drawn once at scale z, shifted to the top-left margin. HasMorePages is
            // never set, so a drawing larger than the page is not split across pages.
            d.PrintPage += delegate (object o, PrintPageEventArgs e)
            {
                e.Graphics.TranslateTransform(e.MarginBounds.Left, e.MarginBounds.Top);
                drawPlain(e.Graphics, z);
            };
            return d;
        }

        public void anteprimaStampa(float z)
        {
            using (PrintPreviewDialog d = new PrintPreviewDialog())
            {
                d.Document = printDoc(z);
                d.ShowDialog(this);
            }
        }

        public void Stampa()
        {
            using (PrintDialog d = new PrintDialog())
            {
                // Printing always uses scale 1, while the preview uses the scale it is given.
                d.Document = printDoc(1f);
                if (d.ShowDialog(this) == DialogResult.OK) d.Document.Print();
            }
        }

        const string drawingFilter = "Bản vẽ (*.hve)|*.hve|All files (*.*)|*.*";
        const string objectFilter = "Đối tượng vẽ (*.dtv)|*.dtv|All files (*.*)|*.*";

        static object readFile(string filter)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                d.Filter = filter;
                // Cancelling gives null, the same as a read error, and the callers then return
                // false.
                if (d.ShowDialog() != DialogResult.OK) return null;
                try
                {
                    using (FileStream f = File.OpenRead(d.FileName))
                        return new BinaryFormatter().Deserialize(f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Load error:");
                    return null;
                }
            }
        }

        static bool writeFile(string filter, object o)
        {
            using (SaveFileDialog d = new SaveFileDialog())
            {
                d.Filter = filter;
                if (d.ShowDialog() != DialogResult.OK) return false;
                try
                {
                    using (FileStream f = File.Create(d.FileName))
                        new BinaryFormatter().Serialize(f, o);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Save error:");
                    return false;
                }
            }
        }

        /// <summary>Replaces the drawing with one chosen in a file dialog.</summary>
        public bool Loader()
        {
            Shapes l = readFile(drawingFilter) as Shapes;
            if (l == null) return false;
            s = l;
            // deSelect clears any selection stored in the loaded drawing before the canvas
            // repaints.
            s.deSelect();
            changed();
            return true;
        }

        public bool Saver()
        {
            return writeFile(drawingFilter, s);
        }

        /// <summary>Adds the elements of a file written by SaveSelected, selected.</summary>
        public bool LoadObj()
        {
            ArrayList l = readFile(objectFilter) as ArrayList;
            if (l == null) return false;
            // Loaded elements go through the same addCreated path as drawn shapes.
            s.addCreated((Ele[])l.ToArray(typeof(Ele)));
            changed();
            return true;
        }

        public bool SaveSelected()
        {
            Ele[] sel = s.selectedList();
            // When nothing is selected, no dialog opens and nothing is written.
            return sel.Length > 0 && writeFile(objectFilter, new ArrayList(sel));
        }

        /// <summary>
        /// toFront(true) and toFront(false) share one Shapes method for both directions.
        /// </summary>
        public void primoPiano() { s.toFront(true); Invalidate(); }
        public void secondoPiano() { s.toFront(false); Invalidate(); }
        public void rmSelected() { s.rmSelected(); changed(); }
        public void cpSelected() { s.cpSelected(); changed(); }
        public void cutSelected() { s.cutSelected(); changed(); }
        public void pasteCut() { s.pasteCut(); changed(); }
        public void groupSelected() { s.groupSelected(); changed(); }
        public void deGroupSelected() { s.deGroupSelected(); changed(); }
        public void Undo() { s.Undo(); changed(); }
        public void Redo() { s.Redo(); changed(); }
        public bool UndoEnabled() { return s.UndoEnabled(); }
        public bool RedoEnabled() { return s.RedoEnabled(); }

        public void SelectAll()
        {
            foreach (Ele e in s.List) e.Selected = true;
            // The frame is set from the flags after every element is marked.
            s.setFrame();
            changed();
        }

        /// <summary>Records the property grid's edit of the selection as an undo step.</summary>
        public void propertyChanged()
        {
            // One recordChange covers whatever the grid edit changed.
            s.recordChange();
            changed();
        }

        // Applies a style to the selection (and the members of groups in it) as one undo step.
        void style(Action<Ele> a)
        {
            // styleOne styles every selected element and every group member at any depth, and then
            // a single recordChange covers them all.
            foreach (Ele e in s.selectedList()) styleOne(e, a);
            s.recordChange();
            changed();
        }

        static void styleOne(Ele e, Action<Ele> a)
        {
            a(e);
            if (e is Group)
                foreach (Ele m in ((Group)e).objs) styleOne(m, a);
        }

        /// <summary>
        /// Each value also becomes the creation style, so the next new shape uses it too.
        /// </summary>
        public void setPenColor(Color c) { penColor = c; style(e => e.Màu_Bút_Vẽ = c); }
        public void setFillColor(Color c) { fillColor = c; style(e => e.Chọn_Màu_Tô = c); }
        public void setFilled(bool f) { filled = f; style(e => e.Tô_Màu = f); }
        public void setPenWidth(float w) { penWidth = w; style(e => e.Độ_Rộng_Đường_Vẽ = w); }
    }
}
