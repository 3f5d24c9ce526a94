using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A plano-convex converging lens: the flat face runs down the left edge of the box and the
    /// curved face bows out to the right edge.
    /// </summary>
    [Serializable]
    public class Thaukinhhoitumotmatphang : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: like Thaukinhphanky the lens box is 50 wide and 300 tall.
        /// </summary>
        public Thaukinhhoitumotmatphang(int x, int y, int x1, int y1)
        {
            x1 = x + 50;
            X = x; Y = y; X1 = x1; Y1 = y + 6 * (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Thấu kính hội tụ một mặt phẳng")]
        public string Kiểu_đối_tượng
        {
            get { return "Thấu kính hội tụ một mặt phẳng"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Thaukinhhoitumotmatphang ret = new Thaukinhhoitumotmatphang(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Thaukinhhoitumotmatphang)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Control points at 4/3 of the width make the curve just reach the right edge at
            // mid-height.
            gp.AddLine(diem(0, 0, dx, dy, zoom), diem(0, 1, dx, dy, zoom));
            gp.AddBezier(diem(0, 1, dx, dy, zoom), diem(4 / 3f, 0.75f, dx, dy, zoom), diem(4 / 3f, 0.25f, dx, dy, zoom), diem(0, 0, dx, dy, zoom));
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
