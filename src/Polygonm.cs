/*
 * Keeps a list of PointWr offsets from the element's (X, Y) and turns them into one GraphicsPath
 * in getPath. The offsets are shifted by (X, Y) and dx, dy, scaled by zoom, joined as straight
 * lines, a polygon or a curve, then turned by Rotation about the centre of the box. AddGp hands
 * that path to hit testing, and Draw fills and outlines it. Copy and CopyFrom give each copy its
 * own PointWr objects, so moving a point of one leaves the other and the undo snapshot unchanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Polygon or polyline (or curve through them) over the PointWr in points, each relative to
    /// (X, Y). Elements of tools POLY and PEN; its points are edited with PointHandle.
    /// </summary>
    [Serializable]
    public class Polygonm : Ele
    {
        /// <summary>
        /// Entries are cast to PointWr in every loop, so any other type throws there;
        /// Shapes.moveFrame gives each point a PointHandle when this element alone is selected.
        /// </summary>
        public ArrayList points;
        private bool _closed;
        private bool _curved;

        public Polygonm(int x, int y, int x1, int y1, ArrayList a)
        {
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            // A null list becomes an empty one, which getPath turns into an empty path.
            points = a ?? new ArrayList();
            Selected = true;
            endMoveRedim();
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Đa giác")]
        public string Kiểu_đối_tượng
        {
            get { return "Đa giác"; }
        }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Đường khép kín")]
        public bool Closed
        {
            get { return _closed; }
            set { _closed = value; }
        }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Đường cong qua các điểm")]
        public bool Curved
        {
            get { return _curved; }
            set { _curved = value; }
        }

        /// <summary>
        /// Clones each point, so the new list shares no PointWr with a; an empty list gives an
        /// empty copy.
        /// </summary>
        private static ArrayList copyPoints(ArrayList a)
        {
            ArrayList r = new ArrayList();
            foreach (PointWr p in a)
                r.Add(p.Clone());
            return r;
        }

        /// <summary>
        /// Copy of the same type (a PointColorSet stays one), with its own points.
        /// </summary>
        public override Ele Copy()
        {
            // MemberwiseClone keeps the exact type and every field, Closed, Curved and Rotation
            // included, but shares the points list until it is replaced on the next line.
            Polygonm c = (Polygonm)MemberwiseClone();
            c.points = copyPoints(points);
            // Cleared so the copy does not carry the original's undo snapshot.
            c.undoEle = null;
            c.Selected = true;
            return c;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Polygonm p = (Polygonm)ele;
            Rotation = p.Rotation;
            Closed = p.Closed;
            Curved = p.Curved;
            points = copyPoints(p.points);
        }
        public override void Select()
        {
            undoEle = Copy();
        }

        // Same shape rules as PointColorSet.Draw: curves need three points, a closed polygon too.
        private GraphicsPath getPath(int dx, int dy, float zoom)
        {
            GraphicsPath gp = new GraphicsPath();
            PointF[] pts = new PointF[points.Count];
            int i = 0;
            foreach (PointWr p in points)
                pts[i++] = new PointF((p.X + X + dx) * zoom, (p.Y + Y + dy) * zoom);
            // Fewer than two points give an empty path, which Draw skips and Shapes.hitTest
            // answers with contains instead.
            if (pts.Length < 2)
                return gp;
            // Two points, or Curved off, give straight segments, and Closed closes them only from
            // three points up: two points with Closed and Curved both set still give one open
            // line.
            if (pts.Length < 3 | !Curved)
            {
                if (Closed & pts.Length >= 3) gp.AddPolygon(pts); else gp.AddLines(pts);
            }
            else
            {
                // From three points with Curved set, the path is a curve through every point,
                // closed back to the first when Closed.
                if (Closed) gp.AddClosedCurve(pts); else gp.AddCurve(pts);
            }
            Matrix mat = new Matrix();
            // The pivot is the box centre in screen units; (X1 - X) / 2 is integer division, so
            // X=0, X1=5, dx=0, zoom=2 pivots at x=4.
            mat.RotateAt(Rotation, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mat);
            return gp;
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            GraphicsPath p = getPath(dx, dy, zoom);
            // Passing false keeps this figure separate from any figure already in gp.
            gp.AddPath(p, false);
            p.Dispose();
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pn.Color = Trasparency(Color.Red, 120);
                pn.Width += 1;
            }
            GraphicsPath gp = getPath(dx, dy, zoom);
            if (gp.PointCount > 0)
            {
                if (b != null)
                    g.FillPath(b, gp);
                // The outline is drawn when there is no brush, so an unfilled shape stays visible,
                // or over the fill when Hiện_Đường_Vẽ is set.
                if (b == null | Hiện_Đường_Vẽ)
                    g.DrawPath(pn, gp);
            }
            gp.Dispose();
            pn.Dispose();
            if (b != null)
                b.Dispose();
        }
    }
}
