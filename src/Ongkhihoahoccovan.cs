/*
 * Draws a U-shaped double-walled outline with small bars at both top corners, a stub on each side
 * and a stack of small blocks beyond each stub, partly outside the box. Everything is placed on a
 * grid of 39 width units by 80 height units of the box from (X, Y) to (X1, Y1). Draw builds the
 * walls as one figure of lines and arcs plus separate rectangles, rotates it by Góc_Quay about the
 * box centre, then fills or strokes it. AddGp builds only a simple triangle and square.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable]
    public class Ongkhihoahoccovan : Ele
    {
        /// <summary>
        /// Only x and y are used. The width is fixed at 150, and the height is 1.5 times the width,
        /// 225, truncated to int.
        /// </summary>
        public Ongkhihoahoccovan(int x, int y, int x1, int y1)
        {
            x1 = x + 150;
            X = x; Y = y;
            X1 = x1; Y1 = (int)(y + (1.5) * (x1 - x));
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Ống khí")]
        public string Kiểu_đối_tượng { get { return "Ống khí"; } }

        [Description("Rotation angle"), Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Going through the constructor gives the copy the 150 by 225 size. Style fields and
        /// rotation are copied after.
        /// </summary>
        public override Ele Copy()
        {
            Ongkhihoahoccovan e = new Ongkhihoahoccovan(X, Y, X1, Y1);
            e.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = Chọn_Màu_Tô;
            e.Tô_Màu = Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = sonoUnaLinea;
            e.Góc_Quay = Góc_Quay;
            e.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;        
            return e;
        }

        /// <summary>
        /// Throws InvalidCastException unless ele is an Ongkhihoahoccovan. Shared properties come
        /// from copyStdProp.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Ongkhihoahoccovan)ele).Góc_Quay;
            
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Builds a right triangle with corners (X, Y), (X1, Y1) and (X1, Y), offset and zoomed,
        /// plus a 5 by 5 square at the top-right corner.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
         
            // The square uses the raw getX1() and getY() values, with no dx, dy or zoom applied.
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] {new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom),
                (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom))});

            gp.AddRectangle(r);
          
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)  //nếu đối tượng đang dc chọn thì đối tượng đó sẽ có màu khác hơn
            {
                p.Color = Color.Red;
                //make it transparent
                p.Color = Trasparency(p.Color, 120);
                p.Width += 1;
               
            }
            // Each term divides by 39 or 80 in integer arithmetic. For the default 150 by 225 box:
            // w/39 = 3, 6w/39 = 23, 33w/39 = 126, 38w/39 = 146, 2h/80 = 5, 15h/80 = 42, 20h/80 =
            // 56 and 50h/80 = 140.
            int w = getX1() - getX();
            int h = getY1() - getY();
            GraphicsPath gp = new GraphicsPath();
            // The inner wall starts at the top-left lip, width unit 1 at height 2, runs over to
            // unit 6 and down to height 50, where the arc continues it.
            gp.AddLine(new Point((int)((X + w / 39 + dx) * zoom), (int)((getY() + 2 * h / 80 + dy) * zoom)), new Point((int)((X + 6 * w / 39 + dx) * zoom), (int)((getY() + 2 * h / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X + 6 * w / 39 + dx) * zoom), (int)((getY() + 2 * h / 80 + dy) * zoom)), new Point((int)((X + 6 * w / 39 + dx) * zoom), (int)((Y + 50 * h / 80 + dy) * zoom)));
            // This is a half ellipse 27 units wide and 44 tall. It starts at its left point (unit
            // 6, height 50) and sweeps -180 degrees through the bottom to its right point (unit
            // 33, height 50), so it meets the lines on both sides. In the default box it spans x
            // 23 to 126.
            gp.AddArc(new Rectangle(new Point((int)((X + 6 * (X1 - X) / 39 + dx) * zoom), (int)((Y + 28 * (Y1 - Y) / 80 + dy) * zoom)), new Size((int)(27 * (X1 - X) / 39 * zoom), (int)(44 * (Y1 - Y) / 80 * zoom))), 180, -180);
            gp.AddLine(new Point((int)((X + 33 * w / 39 + dx) * zoom), (int)((Y + 50 * h / 80 + dy) * zoom)), new Point((int)((X + 33 * w / 39 + dx) * zoom), (int)((getY() + 2 * h / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X + 33 * w / 39 + dx) * zoom), (int)((getY() + 2 * h / 80 + dy) * zoom)), new Point((int)((X + 38 * w / 39 + dx) * zoom), (int)((getY() + 2 * h / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X + 38 * w / 39 + dx) * zoom), (int)((getY() + 2 * h / 80 + dy) * zoom)), new Point((int)((X + 38 * w / 39 + dx) * zoom), (int)((getY() + 15 * h / 80 + dy) * zoom)));
            // The previous line ends at unit 38 and this one starts at 41. Consecutive AddLine
            // calls in one figure are joined, so the outline steps out to form a stub between
            // heights 15 and 20.
            gp.AddLine(new Point((int)((X + 41 * w / 39 + dx) * zoom), (int)((getY() + 15 * h / 80 + dy) * zoom)), new Point((int)((X + 41 * w / 39 + dx) * zoom), (int)((getY() + 20 * h / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X + 41 * w / 39 + dx) * zoom), (int)((getY() + 20 * h / 80 + dy) * zoom)), new Point((int)((X + 38 * w / 39 + dx) * zoom), (int)((getY() + 20 * h / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X + 38 * w / 39 + dx) * zoom), (int)((getY() + 20 * h / 80 + dy) * zoom)), new Point((int)((X + 38 * w / 39 + dx) * zoom), (int)((getY() + 50 * h / 80 + dy) * zoom)));
            // The outer bottom is a half ellipse 37 units wide and 60 tall. It sweeps clockwise
            // from its right point at height 50 through the bottom to its left point near unit 1.
            gp.AddArc(new Rectangle(new Point((int)((X + (X1 - X) / 39 + dx) * zoom), (int)((Y + 20 * (Y1 - Y) / 80 + dy) * zoom)), new Size((int)(37 * (X1 - X) / 39 * zoom), (int)(60 * (Y1 - Y) / 80 * zoom))), 0, 180);
            gp.AddLine(new Point((int)((X + w / 39 + dx) * zoom), (int)((getY() + 50 * h / 80 + dy) * zoom)), new Point((int)((X + w / 39 + dx) * zoom), (int)((getY() + 20 * h / 80 + dy) * zoom)));
            // The left stub mirrors the right one, out to unit -2 between heights 15 and 20,
            // before the wall climbs back to the starting point.
            gp.AddLine(new Point((int)((X + w / 39 + dx) * zoom), (int)((getY() + 20 * h / 80 + dy) * zoom)), new Point((int)((X - 2 * w / 39 + dx) * zoom), (int)((getY() + 20 * h / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X - 2 * w / 39 + dx) * zoom), (int)((getY() + 20 * h / 80 + dy) * zoom)), new Point((int)((X - 2 * w / 39 + dx) * zoom), (int)((getY() + 15 * h / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X - 2 * w / 39 + dx) * zoom), (int)((getY() + 15 * h / 80 + dy) * zoom)), new Point((int)((X + w / 39 + dx) * zoom), (int)((getY() + 15 * h / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X + w / 39 + dx) * zoom), (int)((getY() + 15 * h / 80 + dy) * zoom)), new Point((int)((X + w / 39 + dx) * zoom), (int)((getY() + 2 * h / 80 + dy) * zoom)));

            // Two bars, 7 units wide and 2 tall, sit at the top-left and top-right corners.
            gp.AddRectangle(new Rectangle((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom), (int)(7 * w / 39 * zoom), (int)(2 * h / 80 * zoom)));
            gp.AddRectangle(new Rectangle((int)((getX() + 32 * w / 39 + dx) * zoom), (int)((getY() + dy) * zoom), (int)(7 * w / 39 * zoom), (int)(2 * h / 80 * zoom)));
            // Five blocks sit left of the box, from unit -9 to -2 and heights 10 to 23. Fractional
            // terms such as 5.5 * w / 39 are computed in double, while 4 * w / 39 still truncates
            // (600 / 39 = 15).
            gp.AddRectangle(new RectangleF((float)((getX() - 4 * w / 39 + dx) * zoom), (float)((getY() + 14 * h / 80 + dy) * zoom), (float)(2 * w / 39 * zoom), (float)(7 * h / 80 * zoom)));
            gp.AddRectangle(new RectangleF((float)((getX() - 5.5 * w / 39 + dx) * zoom), (float)((getY() + 12 * h / 80 + dy) * zoom), (float)(1.5 * w / 39 * zoom), (float)(11 * h / 80 * zoom)));
            gp.AddRectangle(new RectangleF((float)((getX() - 7.5 * w / 39 + dx) * zoom), (float)((getY() + 14 * h / 80 + dy) * zoom), (float)(2 * w / 39 * zoom), (float)(7 * h / 80 * zoom)));
            gp.AddRectangle(new RectangleF((float)((getX() - 9 * w / 39 + dx) * zoom), (float)((getY() + 15 * h / 80 + dy) * zoom), (float)(1.5 * w / 39 * zoom), (float)(5 * h / 80 * zoom)));
            gp.AddRectangle(new RectangleF((float)((getX() - 6.5 * w / 39 + dx) * zoom), (float)((getY() + 10 * h / 80 + dy) * zoom), (float)(3.5 * w / 39 * zoom), (float)(2 * h / 80 * zoom)));

            // These mirror the left blocks, measured from getX1() and reaching about 9 units past
            // the right edge.
            gp.AddRectangle(new RectangleF((float)((getX1() + 2 * w / 39 + dx) * zoom), (float)((getY() + 14 * h / 80 + dy) * zoom), (float)(2 * w / 39 * zoom), (float)(7 * h / 80 * zoom)));
            gp.AddRectangle(new RectangleF((float)((getX1() + 4 * w / 39 + dx) * zoom), (float)((getY() + 12 * h / 80 + dy) * zoom), (float)(1.5 * w / 39 * zoom), (float)(11 * h / 80 * zoom)));
            gp.AddRectangle(new RectangleF((float)((getX1() + 5.5 * w / 39 + dx) * zoom), (float)((getY() + 14 * h / 80 + dy) * zoom), (float)(2 * w / 39 * zoom), (float)(7 * h / 80 * zoom)));
            gp.AddRectangle(new RectangleF((float)((getX1() + 7.5 * w / 39 + dx) * zoom), (float)((getY() + 15 * h / 80 + dy) * zoom), (float)(1.5 * w / 39 * zoom), (float)(5 * h / 80 * zoom)));
            gp.AddRectangle(new RectangleF((float)((getX1() + 3 * w / 39 + dx) * zoom), (float)((getY() + 10 * h / 80 + dy) * zoom), (float)(3.5 * w / 39 * zoom), (float)(2 * h / 80 * zoom)));
          
            Matrix m = new Matrix();
            // For the default box at the origin, with no offset and zoom 1, the pivot is (75,112),
            // because 225 / 2 truncates.
            m.RotateAt(Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom));
            gp.Transform(m);
            // Filled when Tô_Màu is set, with the outline added only if Hiện_Đường_Vẽ is set.
            // Otherwise only the outline is drawn.
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
              

            }
            else g.DrawPath(p, gp);

            gp.Dispose();
            p.Dispose();
            if (b != null) b.Dispose();
        }
    }
}
