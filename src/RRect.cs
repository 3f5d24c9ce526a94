using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A rectangle with rounded corners over the box. The corner radius is a fifth of the shorter
    /// side.
    /// </summary>
    [Serializable]
    public class RRect : Ele
    {
        /// <summary>
        /// The dragged box is kept; one under 20 units wide or tall (or dragged up or left) becomes
        /// a 200 by 100 box at (x, y).
        /// </summary>
        public RRect(int x, int y, int x1, int y1)
        {
            if (x1 - x < 20 || y1 - y < 20)
            {
                x1 = x + 200;
                y1 = y + 100;
            }
            X = x; Y = y; X1 = x1; Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Hình chữ nhật bo góc")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình chữ nhật bo góc"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            RRect ret = new RRect(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((RRect)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The box is normalised first, so a resize past the opposite side still gives
            // positive arc sizes.
            float l = (Math.Min(X, X1) + dx) * zoom, t = (Math.Min(Y, Y1) + dy) * zoom;
            float w = Độ_Rộng * zoom, h = Độ_Cao * zoom, d = Math.Max(1, 2 * Math.Min(w, h) / 5);
            gp.AddArc(l, t, d, d, 180, 90);
            gp.AddArc(l + w - d, t, d, d, 270, 90);
            gp.AddArc(l + w - d, t + h - d, d, d, 0, 90);
            gp.AddArc(l, t + h - d, d, d, 90, 90);
            gp.CloseFigure();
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
