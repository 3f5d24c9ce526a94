using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Visible part of a truncated four-sided pyramid. The base corners sit at (0,1), (3/4,1),
    /// (1,2/3) and (1/4,2/3) of the box and the top face is the base halved towards the apex:
    /// (1/4,5/12), (5/8,5/12), (3/4,1/4), (3/8,1/4). This part draws the outline, the top face
    /// and the front side edge; hinhchopcuttugiacs adds the hidden edges in the same box.
    /// </summary>
    [Serializable]
    public class hinhchopcuttugiact : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: both parts use a 200 by 200 box at (x, y), so they line up.
        /// </summary>
        public hinhchopcuttugiact(int x, int y, int x1, int y1)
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
            hinhchopcuttugiact ret = new hinhchopcuttugiact(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhchopcuttugiact)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Outline: base front-left, front-right, back-right, then the top face back-right,
            // back-left and front-left.
            gp.AddPolygon(new PointF[] { diem(0, 1, dx, dy, zoom), diem(0.75f, 1, dx, dy, zoom), diem(1, 2 / 3f, dx, dy, zoom),
                diem(0.75f, 0.25f, dx, dy, zoom), diem(0.375f, 0.25f, dx, dy, zoom), diem(0.25f, 5 / 12f, dx, dy, zoom) });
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
            // Inner edges: the front and right edges of the top face, and the front side edge.
            GraphicsPath canh = new GraphicsPath();
            canh.AddLine(diem(0.25f, 5 / 12f, dx, dy, zoom), diem(0.625f, 5 / 12f, dx, dy, zoom));
            canh.AddLine(diem(0.625f, 5 / 12f, dx, dy, zoom), diem(0.75f, 0.25f, dx, dy, zoom));
            canh.StartFigure();
            canh.AddLine(diem(0.625f, 5 / 12f, dx, dy, zoom), diem(0.75f, 1, dx, dy, zoom));
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            canh.Transform(m);
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);
            g.DrawPath(pen, canh);
            canh.Dispose();
            gp.Dispose();
            pen.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
