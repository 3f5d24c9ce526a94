using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A rubber hose bent into a half circle, both ends pointing down, each with an end piece.
    /// Like OngCaosu the wall is a tenth of the width thick.
    /// </summary>
    [Serializable]
    public class OngCaosunuahinhtron : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: the box is 100 wide and 60 tall.
        /// </summary>
        public OngCaosunuahinhtron(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            X = x; Y = y; X1 = x1; Y1 = y + 6 * (x1 - x) / 10;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Ống cao su nửa hình tròn")]
        public string Kiểu_đối_tượng
        {
            get { return "Ống cao su nửa hình tròn"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            OngCaosunuahinhtron ret = new OngCaosunuahinhtron(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((OngCaosunuahinhtron)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            float w = X1 - X, h = Y1 - Y, t = w / 10, e = 2 * h / 3;
            // The bend: the outer arc over the top from left to right, then the inner arc back,
            // both ending 2/3 of the height down; the figure closes across the left wall.
            gp.AddArc((X + dx) * zoom, (Y + dy) * zoom, w * zoom, 2 * e * zoom, 180, 180);
            gp.AddArc((X + t + dx) * zoom, (Y + t + dy) * zoom, (w - 2 * t) * zoom, (2 * e - 2 * t) * zoom, 0, -180);
            gp.CloseFigure();
            // End pieces, twice the wall wide, from the ends of the bend down to Y1.
            gp.AddRectangle(new RectangleF((X - t / 2 + dx) * zoom, (Y + e + dy) * zoom, 2 * t * zoom, (h - e) * zoom));
            gp.AddRectangle(new RectangleF((X1 - 3 * t / 2 + dx) * zoom, (Y + e + dy) * zoom, 2 * t * zoom, (h - e) * zoom));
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
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);
            gp.Dispose();
            pen.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
