/*
 * Paints a horizontal figure inside the box from (X,Y) to (X1,Y1). It has a lead line at
 * mid-height across the first 18% of the width, a run of 300-degree arcs each 8 units wide and as
 * tall as the box, and a second lead line that ends at the right edge. Draw builds every segment
 * into one GraphicsPath with model units times zoom, rotates the whole path by Góc_Quay about the
 * box centre, then fills it, outlines it, or both. Copy, Select and CopyFrom carry the style
 * properties and the rotation between instances, and Select keeps a copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Cuonday : Ele
    {
        private int _startAng = 0;
        private int _lenAng = 0;

        /// <summary>
        /// New instances start selected and unrotated. endMoveRedim runs only after all four
        /// corners are assigned, so it sees the final box.
        /// </summary>
        public Cuonday(int x, int y, int x1, int y1)
        {
            X = x; Y = y; X1 = x1; Y1 = y1; Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }

        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }
        [Description("Cuộn dây"), Category("Định nghĩa đối tượng")]
        public string ObjectType { get { return "Cuộn dây"; } }
        /// <summary>
        /// Stored in the inherited _rotation field and passed to Matrix.RotateAt in Draw, so the
        /// value is read as degrees.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// The constructor sets Selected, so every copy starts selected whatever the source's
        /// state. Style and rotation are then copied property by property.
        /// </summary>
        public override Ele Copy()
        {
            Cuonday p = new Cuonday(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; p.Chọn_Màu_Tô = Chọn_Màu_Tô;
            p.Tô_Màu = Tô_Màu; p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            p.sonoUnaLinea = sonoUnaLinea;
            p.Góc_Quay = Góc_Quay;
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return p;
        }

        /// <summary>
        /// The cast means ele must be a Cuonday or a subclass of it, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            // copyStdProp gets the source first and this object second. The cast comes after it,
            // so a wrong type throws only once copyStdProp's changes are already applied.
            copyStdProp(ele, this);
            Góc_Quay = ((Cuonday)ele).Góc_Quay;

        }
        public override void Select()
        {
            // Copy builds a new object, so later edits to this instance leave the stored snapshot
            // unchanged.
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
        }

        private void veduongmuiten(GraphicsPath myPath, int xtam, int ytam, int dai, float goc)
        {

            int x1;
            int y1;
            int x2;
            int y2;
            int doc;
            int ngang;
            doc = Convert.ToInt32((dai / 2) * Math.Sin(goc));
            ngang = Convert.ToInt32((dai / 2) * Math.Cos(goc));
            x1 = xtam - doc;
            y1 = ytam + ngang;
            x2 = xtam + doc;
            y2 = ytam - ngang;
            myPath.AddLine(x1, y1, x2, y2);
            myPath.AddPolygon(new Point[] { new Point(x2, y2), new Point(x2, y2), new Point(x2, y2) });


            doc = Convert.ToInt32(5 * Math.Sin(goc));
            ngang = Convert.ToInt32(5 * Math.Cos(goc));
            int x;
            int y;
            x = x2 - doc;
            y = y2 + ngang;
            doc = Convert.ToInt32(3 * Math.Cos(goc));
            ngang = Convert.ToInt32(3 * Math.Sin(goc));
            x1 = x - doc;
            y1 = y - ngang;
            myPath.AddLine(x1, y1, x2, y2);
            x1 = x + doc;
            y1 = y + ngang;
            myPath.AddLine(x2, y2, x1, y1);
        }
        private void veloxo(GraphicsPath myPath, int xtam, int ytam, int width, int height, int count)
        {
            xtam = xtam + height;
            myPath.AddArc(xtam, ytam, width, height, 120f, 300f);
            for (int i = 1; i <= count; i++)
            {
                xtam = xtam + width;
                myPath.AddArc(xtam, ytam, width, height, 120f, 300f);
            }
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush tb = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected shape is outlined in red passed through Trasparency with 120, using a pen
            // one unit wider.
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = this.Trasparency(p.Color, 120);
                p.Width += 1;
            }

            GraphicsPath gp = new GraphicsPath();



            // Worked example with X=0, X1=100, Y=0, Y1=20, dx=dy=0 and zoom=1: chu_vi=100,
            // chu_vi_doc=20, chu_vi_ngang=100-36=64 and count=8. The left lead runs from (0,10) to
            // (18,10).
            int xx = (int)((getX() + dx) * zoom);
            int yy = (int)((getY() + dy) * zoom);
            int chu_vi = getX1() - getX();
            int chu_vi_doc = getY1() - getY();
            // These integer divisions happen in model units before zoom, so remainders are dropped
            // first. count is how many 8-unit arcs fit in the width left after 9/25 of it is set
            // aside for the leads.
            int chu_vi_ngang = chu_vi - 9 * chu_vi / 25;
            int count = chu_vi_ngang / 8;
            gp.AddLine(xx, yy + (int)((chu_vi_doc / 2) * zoom), xx + (int)((9 * chu_vi / 50) * zoom), yy + (int)((chu_vi_doc / 2) * zoom));
            xx = xx + (int)((9 * chu_vi / 50) * zoom);
            // Each arc's bounding box is 8 units wide and the full box height, starting at 120
            // degrees and sweeping 300. GraphicsPath joins each new segment to the end of the
            // previous one with a straight line.
            gp.AddArc(xx, yy, (int)(8 * zoom), (int)((chu_vi_doc) * zoom), 120, 300);
            // The first arc is already in the path, so the loop runs count-1 times for count arcs
            // in all. With count at 1 or below only the first arc appears. In the example the arcs
            // start at x=18, 26, and so on up to 74.
            for (int i = 1; i <= count-1; i++)
            {
                xx = xx + (int)(8 * zoom);
                gp.AddArc(xx,yy, (int)(8 * zoom), (int)((chu_vi_doc) * zoom), 120, 300);
            }
            // Moves 3/20 of the width past the last arc's left edge (74+15=89 in the example)
            // before the right lead, which ends at X1. The path's automatic joining line bridges
            // the gap.
            xx = xx + (int)((3 * chu_vi / 20) * zoom);
            gp.AddLine(xx,yy + (int)((chu_vi_doc / 2) * zoom), (int)((getX1() + dx) * zoom),yy + (int)((chu_vi_doc / 2) * zoom));
            Matrix m = new Matrix();
            // The pivot is the box centre computed from X, X1, Y and Y1 with integer halving, then
            // offset and zoomed like the path points.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            // When Tô_Màu is set the path is filled, and outlined only if Hiện_Đường_Vẽ is also
            // set. Otherwise it is only outlined.
            if (Tô_Màu)
            {
                g.FillPath(tb, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);

            gp.Dispose();
            p.Dispose();
            // The brush is checked for null before it is disposed.
            if (tb != null) tb.Dispose();
        }
    }
}
