using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Hidden edges of the truncated four-sided pyramid drawn by hinhchopcuttugiact: the three
    /// edges that meet at the back-left base corner (1/4, 2/3), always dotted.
    /// </summary>
    [Serializable]
    public class hinhchopcuttugiacs : Ele
    {
        public hinhchopcuttugiacs(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Chóp cụt tứ giác")]
        public string Kiểu_đối_tượng
        {
            get { return "Chóp cụt tứ giác"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            hinhchopcuttugiacs ret = new hinhchopcuttugiacs(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhchopcuttugiacs)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // From the hidden corner to the front-left and back-right base corners, and up to the
            // back-left corner of the top face.
            PointF d = diem(0.25f, 2 / 3f, dx, dy, zoom);
            gp.AddLine(d, diem(0, 1, dx, dy, zoom));
            gp.StartFigure();
            gp.AddLine(d, diem(1, 2 / 3f, dx, dy, zoom));
            gp.StartFigure();
            gp.AddLine(d, diem(0.375f, 0.25f, dx, dy, zoom));
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // Always dotted, whatever Chọn_Kiểu_Đường_Vẽ holds, so it reads as a hidden edge.
            pen.DashStyle = DashStyle.Dot;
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
            g.DrawPath(pen, gp);
            gp.Dispose();
            pen.Dispose();
        }
    }
}
