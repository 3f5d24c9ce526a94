/*
 * Paints the same arc-and-lead figure as the plain coil shape and adds a straight arrow at 45
 * degrees through the box centre. The arrow is twice the box height long and has two short barbs
 * at its upper-right tip. Draw puts the figure and the arrow into one GraphicsPath before the
 * rotation transform, so both turn together by Góc_Quay about the box centre, then the path is
 * filled, outlined, or both. Copy, Select and CopyFrom move style properties and the rotation
 * between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Cuondaybt : Ele
    {
        private int _startAng = 0;
        private int _lenAng = 0;

        /// <summary>
        /// Corners are set before endMoveRedim is called. The shape starts selected with rotation
        /// 0.
        /// </summary>
        public Cuondaybt(int x, int y, int x1, int y1)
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
        [Description("Cuộn dây biến thiên"), Category("Định nghĩa đối tượng")]
        public string ObjectType { get { return "Cuộn dây biến thiên"; } }
        /// <summary>
        /// Backed by the inherited _rotation and used as degrees by Matrix.RotateAt in Draw.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            // Because the constructor sets Selected, a copy is always selected. Properties other
            // than those listed here keep their constructor or default values.
            Cuondaybt p = new Cuondaybt(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; p.Chọn_Màu_Tô = Chọn_Màu_Tô;
            p.Tô_Màu = Tô_Màu; p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            p.sonoUnaLinea = sonoUnaLinea;
            p.Góc_Quay = Góc_Quay;
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return p;
        }

        /// <summary>
        /// The cast means ele must be a Cuondaybt or a subclass of it, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            // The rotation is copied after copyStdProp, so an InvalidCastException leaves
            // copyStdProp's changes in place.
            copyStdProp(ele, this);
            Góc_Quay = ((Cuondaybt)ele).Góc_Quay;

        }
        public override void Select()
        {
            // Stores a fresh copy in undoEle each time the shape is selected.
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
        }

        /// <summary>
        /// Adds a line of length dai centred on (xtam, ytam) at angle goc in radians, then two
        /// barbs at the end (x2, y2). Example: dai=40, goc=π/4 gives dai/2=20 and doc=ngang=14
        /// (Convert.ToInt32 rounds 14.14 to nearest), so the line runs from (xtam-14, ytam+14) to
        /// (xtam+14, ytam-14).
        /// </summary>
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


            // The barbs' base point lies 5 units back along the line from the tip. With goc=π/4,
            // rounding 3.54 gives 4, so the base is (x2-4, y2+4).
            doc = Convert.ToInt32(5 * Math.Sin(goc));
            ngang = Convert.ToInt32(5 * Math.Cos(goc));
            int x;
            int y;
            x = x2 - doc;
            y = y2 + ngang;
            // Steps 3 units across the line on each side of the base to get the barb ends. At π/4
            // both offsets round to 2, so the barbs run from (x2-6, y2+2) and (x2-2, y2+6) to the
            // tip.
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
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = this.Trasparency(p.Color, 120);
                p.Width += 1;
            }

            GraphicsPath gp = new GraphicsPath();



            // Example with X=0, X1=100, Y=0, Y1=20 at zoom 1: 8 arcs of width 8 from x=18 to 74, a
            // right lead from x=89 to 100 at y=10, and an arrow with dai=40.
            int xx = (int)((getX() + dx) * zoom);
            int yy = (int)((getY() + dy) * zoom);
            int chu_vi = getX1() - getX();
            int chu_vi_doc = getY1() - getY();
            int chu_vi_ngang = chu_vi - 9 * chu_vi / 25;
            int count = chu_vi_ngang / 8;
            gp.AddLine(xx, yy + (int)((chu_vi_doc / 2) * zoom), xx + (int)((9 * chu_vi / 50) * zoom), yy + (int)((chu_vi_doc / 2) * zoom));
            xx = xx + (int)((9 * chu_vi / 50) * zoom);
            gp.AddArc(xx, yy, (int)(8 * zoom), (int)((chu_vi_doc) * zoom), 120, 300);
            // Runs count-1 times because the first arc was added before the loop. Each step moves
            // 8 zoomed units to the right.
            for (int i = 1; i <= count-1; i++)
            {
                xx = xx + (int)(8 * zoom);
                gp.AddArc(xx,yy, (int)(8 * zoom), (int)((chu_vi_doc) * zoom), 120, 300);
            }
            xx = xx + (int)((3 * chu_vi / 20) * zoom);
            gp.AddLine(xx,yy + (int)((chu_vi_doc / 2) * zoom), (int)((getX1() + dx) * zoom),yy + (int)((chu_vi_doc / 2) * zoom));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)) });
            // The arrow is centred on the box centre with length twice the zoomed box height, so
            // it reaches beyond the box vertically.
            veduongmuiten(gp, (int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom), (int)((getY1() - getY()) * zoom * 2), (float)Math.PI / 4);
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            // Filled when Tô_Màu is set, with the outline added only under Hiện_Đường_Vẽ.
            // Otherwise the path is just outlined.
            if (Tô_Màu)
            {
                g.FillPath(tb, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);

            gp.Dispose();
            p.Dispose();
            // The null check keeps Dispose from being called on a missing brush.
            if (tb != null) tb.Dispose();
        }
    }
}
