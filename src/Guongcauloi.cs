using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A convex mirror ("Gương cầu nồi"): the left half of an ellipse bulging out towards X, with
    /// hatch strokes on its back (right) side.
    /// </summary>
    [Serializable]
    public class Guongcauloi : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: like the lenses the box is 50 wide and 300 tall.
        /// </summary>
        public Guongcauloi(int x, int y, int x1, int y1)
        {
            x1 = x + 50;
            X = x; Y = y; X1 = x1; Y1 = y + 6 * (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Gương cầu lồi")]
        public string Kiểu_đối_tượng
        {
            get { return "Gương cầu lồi"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Guongcauloi ret = new Guongcauloi(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Guongcauloi)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Trasparency(Color.Red, 120);
                pen.Width++;
            }
            // The ellipse has half-width a = width - 10 and is centred on (X + a, middle), so the
            // ends of the mirror sit 10 units in from X1, leaving room for the hatching.
            float a = X1 - X - 10, b = (Y1 - Y) / 2f, cy = Y + b;
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc((X + dx) * zoom, (Y + dy) * zoom, 2 * a * zoom, (Y1 - Y) * zoom, 90, 180);
            // A stroke every 10 units of height, from the mirror 10 units up and to the right.
            for (int j = 10; j < Y1 - Y; j = j + 10)
            {
                float t = (Y + j - cy) / b;
                float xs = X + a - a * (float)Math.Sqrt(1 - t * t);
                gp.StartFigure();
                gp.AddLine((xs + dx) * zoom, (Y + j + dy) * zoom, (xs + 10 + dx) * zoom, (Y + j - 10 + dy) * zoom);
            }
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            g.DrawPath(pen, gp);
            gp.Dispose();
            pen.Dispose();
        }
    }
}
