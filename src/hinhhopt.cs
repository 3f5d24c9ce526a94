/*
 * Defines two box figures that share one layout of the element's box, measured in eighths across
 * and sixths down. hinhhopt draws a closed six-cornered outline, and hinhhopt1 draws three
 * segments from an inner point. For the same box, the far end of each of those segments is a
 * corner of the outline, as are the ends of the dotted segments in hinhhops. Both classes fix a
 * 200 by 200 box in the constructor, turn their path by Góc_Quay about the box midpoint, and copy
 * style and angle in Copy and CopyFrom.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class hinhhopt : Ele
    {
        /// <summary>
        /// x1 and y1 are discarded: x1 becomes x + 200 and Y1 becomes y + 200.
        /// </summary>
        public hinhhopt(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        
        [Category(@"Định nghĩa đối tượng")]
        [Description(@"Hinh hộp")]
        public string Kiểu_đối_tượng
        {
            get { return " Hình hộp"; }
        }
        
        [Category(@"Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
        {
            hinhhopt E = new hinhhopt(X, Y, X1, Y1);

            E.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            E.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            E.Chọn_Màu_Tô = Chọn_Màu_Tô;
            E.Tô_Màu = Tô_Màu;
            E.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            E.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            E.sonoUnaLinea = sonoUnaLinea;
            E.Góc_Quay = Góc_Quay;
            E.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return E;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast throws InvalidCastException unless ele is a hinhhopt.
            Góc_Quay = ((hinhhopt)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
        }
        /// <summary>
        /// Adds the six-cornered polygon that Draw builds as one closed figure, without the
        /// rotation.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),new Point((int)((getX() + 6*(getX1()-getX())/8 + dx) * zoom), (int)((getY() + dy) * zoom)),  new Point((int)((getX1() + dx) * zoom), (int)((getY() + 2*(getY1()-getY ())/6+ dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX()+ 2*(getX1()-getX ())/8+ dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + dx) * zoom),(int)((getY() + 4*(getY1()-getY ())/6+ dy)* zoom))});
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen Pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            Pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                Pn.Color = Color.Red;
                Pn.Color = Trasparency(Pn.Color, 120);
                Pn.Width = Pn.Width + 1;
            }

            System.Drawing.Drawing2D.GraphicsPath tmpGp = new System.Drawing.Drawing2D.GraphicsPath();
            // With w and h the box sides, the corners run clockwise on screen: (X, Y), (X + 6w/8,
            // Y), (X1, Y + 2h/6), (X1, Y1), (X + 2w/8, Y1), (X, Y + 4h/6). For the 200 box,
            // relative to (X, Y), that is (0, 0), (150, 0), (200, 66), (200, 200), (50, 200), (0,
            // 133), since 2 * 200 / 6 truncates to 66 and 4 * 200 / 6 to 133.
            tmpGp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6+ dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)) });
            Matrix m = new Matrix();
            // The pivot is the box midpoint, (X + 100, Y + 100) for the default box.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmpGp.Transform(m);
            // Because the polygon is closed, Tô_Màu fills the whole outline. Hiện_Đường_Vẽ then
            // decides whether the edge is also drawn over the fill.
            if (Tô_Màu)
            {
                g.FillPath(br, tmpGp);
                if (Hiện_Đường_Vẽ) g.DrawPath(Pn, tmpGp);
            }
            else
                g.DrawPath(Pn, tmpGp);
            tmpGp.Dispose();
            Pn.Dispose();
            if (br != null)
                br.Dispose();

        }




    }




    
    /// <summary>
    /// Draws three segments from the inner point (X + 2w/8, Y + 2h/6), with w and h the box sides.
    /// They run to the bottom edge, to the top-left corner (X, Y) and to the right edge, using the
    /// dash style from Chọn_Kiểu_Đường_Vẽ.
    /// </summary>
    [Serializable]
    public class hinhhopt1 : Ele
    {
        /// <summary>
        /// It has the same fixed 200 square as hinhhopt, so two elements placed at one (x, y) with
        /// one angle share a box and a pivot.
        /// </summary>
        public hinhhopt1(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Description(@"Hinh hộp")]
        [Category(@"Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get { return " Hình hộp"; }
        }
        
        [Category(@"Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
        {
            hinhhopt1 E = new hinhhopt1(X, Y, X1, Y1);

            E.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            E.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            E.Chọn_Màu_Tô = Chọn_Màu_Tô;
            E.Tô_Màu = Tô_Màu;
            E.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            E.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            E.sonoUnaLinea = sonoUnaLinea;
            E.Góc_Quay = Góc_Quay;
            E.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return E;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast throws InvalidCastException unless ele is a hinhhopt1.
            Góc_Quay = ((hinhhopt1)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
        }
        /// <summary>
        /// Adds the three segments that Draw builds, without the rotation.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
                gp.AddLine(new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY1() + dy) * zoom)));
                gp.AddLine(new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)));
                gp.AddLine(new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom)));
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen Pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // Unlike hinhhops, the dash style here follows Chọn_Kiểu_Đường_Vẽ.
            Pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                Pn.Color = Color.Red;
                Pn.Color = Trasparency(Pn.Color, 120);
                Pn.Width = Pn.Width + 1;
            }
            System.Drawing.Drawing2D.GraphicsPath tmpGp = new System.Drawing.Drawing2D.GraphicsPath();
            // For the 200 box, the inner point is (X + 50, Y + 66), since 2 * 200 / 8 = 50 and 2 *
            // 200 / 6 truncates to 66. The segments then end at (X + 50, Y + 200), (X, Y) and (X +
            // 200, Y + 66).
            tmpGp.AddLine(new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY1() + dy) * zoom)));
            tmpGp.AddLine(new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)));
            tmpGp.AddLine(new Point((int)((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom)));

            Matrix m = new Matrix();
            // Turning about the box midpoint, the same pivot hinhhopt uses, keeps a matching pair
            // aligned when both have one angle.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmpGp.Transform(m);
            // Filling needs Tô_Màu, and a filled element is then outlined only with Hiện_Đường_Vẽ.
            // Without Tô_Màu, the segments are always stroked.
            if (Tô_Màu)
            {
                g.FillPath(br, tmpGp);
                if (Hiện_Đường_Vẽ) g.DrawPath(Pn, tmpGp);
            }
            else
                g.DrawPath(Pn, tmpGp);
            // The path and pen are disposed after drawing, and the brush only when getBrush
            // returned one.
            tmpGp.Dispose();
            Pn.Dispose();
            if (br != null)
                br.Dispose();

        }




    }

}
