using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A simple pendulum hanging in a cart: the cart body and wheels fill the bottom of the box, a
    /// post at 3/20 of the width carries an arm to 3/5, and the string hangs from the arm's end
    /// at an angle to a bob, with a dotted vertical from the pivot for the angle.
    /// </summary>
    [Serializable]
    public class Conlacdontrenxe : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: the box is 200 by 200 from (x, y).
        /// </summary>
        public Conlacdontrenxe(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Con lắc đơn trên xe")]
        public string Kiểu_đối_tượng
        {
            get { return "Con lắc đơn trên xe"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Conlacdontrenxe ret = new Conlacdontrenxe(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Conlacdontrenxe)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Cart body, two wheels and the bob: the parts a fill paints.
            gp.AddRectangle(khung(0, 0.65f, 1, 0.25f, dx, dy, zoom));
            gp.AddEllipse(khung(0.1f, 0.9f, 0.1f, 0.1f, dx, dy, zoom));
            gp.AddEllipse(khung(0.8f, 0.9f, 0.1f, 0.1f, dx, dy, zoom));
            gp.AddEllipse(khung(0.4f, 0.45f, 0.1f, 0.1f, dx, dy, zoom));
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
            // Post, arm and string, from the top of the body to the top of the bob.
            GraphicsPath day = new GraphicsPath();
            day.AddLine(diem(0.15f, 0.65f, dx, dy, zoom), diem(0.15f, 0, dx, dy, zoom));
            day.AddLine(diem(0.15f, 0, dx, dy, zoom), diem(0.6f, 0, dx, dy, zoom));
            day.AddLine(diem(0.6f, 0, dx, dy, zoom), diem(0.45f, 0.45f, dx, dy, zoom));
            GraphicsPath doc = new GraphicsPath();
            doc.AddLine(diem(0.6f, 0, dx, dy, zoom), diem(0.6f, 0.5f, dx, dy, zoom));
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            day.Transform(m);
            doc.Transform(m);
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);
            g.DrawPath(pen, day);
            pen.DashStyle = DashStyle.Dot;
            g.DrawPath(pen, doc);
            doc.Dispose();
            day.Dispose();
            gp.Dispose();
            pen.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
