using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// The simple symbol of a diverging lens: the lens line across the middle of the box with
    /// 10-unit arrowheads pointing inward at both ends, and the main axis through the middle, as
    /// thaukinhhoitudongian draws the converging one with outward heads.
    /// </summary>
    [Serializable]
    public class thaukinhphankydongian : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: the box is 300 wide and 100 tall, as for thaukinhhoitudongian.
        /// </summary>
        public thaukinhphankydongian(int x, int y, int x1, int y1)
        {
            x1 = x + 300;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x) / 3;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Thấu kính phân kỳ đơn giản")]
        public string Kiểu_đối_tượng
        {
            get { return "Thấu kính phân kỳ đơn giản"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            thaukinhphankydongian ret = new thaukinhphankydongian(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((thaukinhphankydongian)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            float c = X + (X1 - X) / 2;
            // The lens line, its heads and the axis as Draw draws them, turned the same way.
            GraphicsPath tmp = new GraphicsPath();
            tmp.AddLine((c + dx) * zoom, (Y + 10 + dy) * zoom, (c + dx) * zoom, (Y1 - 10 + dy) * zoom);
            tmp.StartFigure();
            tmp.AddLine((c - 10 + dx) * zoom, (Y + dy) * zoom, (c + dx) * zoom, (Y + 10 + dy) * zoom);
            tmp.AddLine((c + dx) * zoom, (Y + 10 + dy) * zoom, (c + 10 + dx) * zoom, (Y + dy) * zoom);
            tmp.StartFigure();
            tmp.AddLine((c - 10 + dx) * zoom, (Y1 + dy) * zoom, (c + dx) * zoom, (Y1 - 10 + dy) * zoom);
            tmp.AddLine((c + dx) * zoom, (Y1 - 10 + dy) * zoom, (c + 10 + dx) * zoom, (Y1 + dy) * zoom);
            tmp.StartFigure();
            tmp.AddLine((X + dx) * zoom, (Y + (Y1 - Y) / 2 + dy) * zoom, (X1 + dx) * zoom, (Y + (Y1 - Y) / 2 + dy) * zoom);
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmp.Transform(m);
            gp.AddPath(tmp, false);
            tmp.Dispose();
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
            float c = X + (X1 - X) / 2;
            GraphicsPath gp = new GraphicsPath();
            // The lens line stops at the tips, 10 units in from the top and bottom; each head
            // opens outward from its tip, so the arrows point into the lens.
            gp.AddLine((c + dx) * zoom, (Y + 10 + dy) * zoom, (c + dx) * zoom, (Y1 - 10 + dy) * zoom);
            gp.StartFigure();
            gp.AddLine((c - 10 + dx) * zoom, (Y + dy) * zoom, (c + dx) * zoom, (Y + 10 + dy) * zoom);
            gp.AddLine((c + dx) * zoom, (Y + 10 + dy) * zoom, (c + 10 + dx) * zoom, (Y + dy) * zoom);
            gp.StartFigure();
            gp.AddLine((c - 10 + dx) * zoom, (Y1 + dy) * zoom, (c + dx) * zoom, (Y1 - 10 + dy) * zoom);
            gp.AddLine((c + dx) * zoom, (Y1 - 10 + dy) * zoom, (c + 10 + dx) * zoom, (Y1 + dy) * zoom);
            gp.StartFigure();
            gp.AddLine((X + dx) * zoom, (Y + (Y1 - Y) / 2 + dy) * zoom, (X1 + dx) * zoom, (Y + (Y1 - Y) / 2 + dy) * zoom);
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            g.DrawPath(pen, gp);
            gp.Dispose();
            pen.Dispose();
        }
    }
}
