/*
 * Draws a six-point outline with one inner vertical edge inside the box from (X, Y) to (X1, Y1).
 * AddGp and Draw build the same polygon and line from the getX/getY accessors, shifted by dx and
 * dy and scaled by zoom. Draw then rotates the path by Góc_Quay about the box centre and either
 * fills or strokes it. Select keeps a Copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class nangtrutamgiac:Ele
    {
        /// <summary>
        /// The x1 and y1 arguments do not set the size: x1 is replaced by x + 200 and Y1 makes the
        /// height equal the width, giving a 200 by 200 box. A new shape starts selected with
        /// rotation 0.
        /// </summary>
        public nangtrutamgiac(int x, int y, int x1, int y1)
        {
            x1 = x+ 200;
            X=x;Y=y;
            X1 = x1; Y1 = y+(x1-x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Năng trụ tam giác")]
        public string Kiểu_đối_tượng { get { return " Năng trụ tam giác"; } }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// The copy is built through the constructor, so its X1 and Y1 follow the constructor's
        /// 200-pixel rule rather than this shape's. Style fields and rotation are then copied one
        /// by one.
        /// </summary>
        public override Ele Copy()
        {
            nangtrutamgiac e = new nangtrutamgiac(X, Y, X1, Y1);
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
        /// The cast throws InvalidCastException unless ele is this class. copyStdProp handles the
        /// shared properties, and only the rotation is copied here.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((nangtrutamgiac)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Integer division is used, with w = X1 - X and h = Y1 - Y. The points are (X+w/3, Y+h/4),
        /// (X1, Y), (X1, Y+3h/4), (X+w/3, Y1), (X, Y+3h/4) and (X, Y), and the line drops from the
        /// first point to Y1. For a 200 box at the origin: (66,50), (200,0), (200,150), (66,200),
        /// (0,150), (0,0), and a line from (66,50) to (66,200).
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddPolygon(new Point[] { new Point((int)((getX() +(getX1()-getX())/3+ dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom),
                (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY()+3*( getY1() - getY())/4+ dy) * zoom)),new Point((int)((getX()+(getX1()-getX())/3+ dx) * zoom), (int)((getY1() + dy) * zoom)),new Point((int)((getX() + dx) * zoom), (int)((getY()+3*(getY1() - getY())/4 + dy) * zoom)),new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom))});
            gp.AddLine(new Point((int)((getX() +(getX1()-getX())/3+ dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)),new Point((int)((getX() +(getX1()-getX())/3+ dx) * zoom), (int)((getY1() + dy) * zoom)));


        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(new Point[] { new Point((int)((getX() + (getX1() - getX()) / 3 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom),
                (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX() + (getX1() - getX()) / 3 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 3 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX() + (getX1() - getX()) / 3 + dx) * zoom), (int)((getY1() + dy) * zoom)));
            Matrix m = new Matrix();
            // The angle is in degrees, and the pivot is the box centre plus the offset, then
            // scaled. For (0,0)-(200,200) with no offset and zoom 1, the pivot is (100,100).
            m.RotateAt(Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom));
            gp.Transform(m);
            // With fill on, the outline is drawn only if Hiện_Đường_Vẽ is set. With fill off, only
            // the outline is drawn.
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
