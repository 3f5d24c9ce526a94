using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// An isosceles triangle with its apex at the top middle of the box and its base along the
    /// bottom edge. A short tick across the middle of each leg marks the two equal sides.
    /// </summary>
    [Serializable]
    public class Tamgiaccan : Ele
    {
        /// <summary>
        /// Sized like Polygon: x1 and y1 are ignored and the box is 200 by 200 from (x, y).
        /// </summary>
        public Tamgiaccan(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Tam giác cân")]
        public string Kiểu_đối_tượng
        {
            get { return "Tam giác cân"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Tamgiaccan ret = new Tamgiaccan(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Tamgiaccan)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddPolygon(new PointF[] { diem(0.5f, 0, dx, dy, zoom), diem(1, 1, dx, dy, zoom), diem(0, 1, dx, dy, zoom) });
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Trasparency(Color.Red, 120);
                pen.Width++;
            }
            GraphicsPath gp = new GraphicsPath();
            AddGp(gp, dx, dy, zoom);
            // The ticks are 10 units long, across the legs at their midpoints (1/4 and 3/4 of
            // the width, half the height).
            GraphicsPath dau = new GraphicsPath();
            float w = X1 - X, h = Y1 - Y, l = (float)Math.Sqrt(w * w / 4 + h * h);
            float ux = 5 * h / l, uy = 5 * w / 2 / l;
            PointF m1 = diem(0.25f, 0.5f, dx, dy, zoom), m2 = diem(0.75f, 0.5f, dx, dy, zoom);
            dau.AddLine(m1.X - ux * zoom, m1.Y - uy * zoom, m1.X + ux * zoom, m1.Y + uy * zoom);
            dau.StartFigure();
            dau.AddLine(m2.X - ux * zoom, m2.Y + uy * zoom, m2.X + ux * zoom, m2.Y - uy * zoom);
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            dau.Transform(m);
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);
            g.DrawPath(pen, dau);
            dau.Dispose();
            gp.Dispose();
            pen.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
