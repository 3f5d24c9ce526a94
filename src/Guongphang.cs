using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A plane mirror: the mirror line along the top of the box with slanted hatch strokes behind
    /// it, drawn like the mirrors of Haiguongphangvuonggoc.
    /// </summary>
    [Serializable]
    public class Guongphang : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: the mirror is 300 long and the hatching 10 deep.
        /// </summary>
        public Guongphang(int x, int y, int x1, int y1)
        {
            x1 = x + 300;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x) / 30;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Gương phẳng")]
        public string Kiểu_đối_tượng
        {
            get { return "Gương phẳng"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Guongphang ret = new Guongphang(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Guongphang)ele).Góc_Quay;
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
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine((X + dx) * zoom, (Y + dy) * zoom, (X1 + dx) * zoom, (Y + dy) * zoom);
            // A stroke every 10 units, each leaning from the bottom of the box up to the mirror.
            for (int j = 0; j < X1 - X - 10; j = j + 10)
            {
                gp.StartFigure();
                gp.AddLine((X + j + dx) * zoom, (Y1 + dy) * zoom, (X + j + 10 + dx) * zoom, (Y + dy) * zoom);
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
