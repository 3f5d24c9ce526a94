using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A closed half disc: the upper half of the ellipse twice the box height, closed by its
    /// diameter along the bottom edge.
    /// </summary>
    [Serializable]
    public class Nuahinhtronkin : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: the box is 200 wide and 100 tall, so the half disc is round.
        /// </summary>
        public Nuahinhtronkin(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x) / 2;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Nửa hình tròn kín")]
        public string Kiểu_đối_tượng
        {
            get { return "Nửa hình tròn kín"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Nuahinhtronkin ret = new Nuahinhtronkin(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Nuahinhtronkin)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // A sweep of 180 from 180 degrees runs over the top; CloseFigure adds the diameter.
            gp.AddArc((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, 2 * (Y1 - Y) * zoom, 180, 180);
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
