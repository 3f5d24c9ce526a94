using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Two parallel lines in space, drawn on the plane they span: a parallelogram seen in
    /// perspective from the lower two thirds of the box, with two lines a quarter of the width
    /// apart running across it.
    /// </summary>
    [Serializable]
    public class HaiduongssKG : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: like the other space figures the box is 200 by 200 from (x, y).
        /// </summary>
        public HaiduongssKG(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Hai đường song song trong không gian")]
        public string Kiểu_đối_tượng
        {
            get { return "Hai đường song song trong không gian"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            HaiduongssKG ret = new HaiduongssKG(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((HaiduongssKG)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddPolygon(new PointF[] { diem(0.25f, 1 / 3f, dx, dy, zoom), diem(1, 1 / 3f, dx, dy, zoom), diem(0.75f, 1, dx, dy, zoom), diem(0, 1, dx, dy, zoom) });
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
            // The lines are kept apart from the plane so a fill never hides them.
            GraphicsPath duong = new GraphicsPath();
            duong.AddLine(diem(1 / 8f, 5 / 6f, dx, dy, zoom), diem(5 / 8f, 0.5f, dx, dy, zoom));
            duong.StartFigure();
            duong.AddLine(diem(3 / 8f, 5 / 6f, dx, dy, zoom), diem(7 / 8f, 0.5f, dx, dy, zoom));
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            duong.Transform(m);
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);
            g.DrawPath(pen, duong);
            duong.Dispose();
            gp.Dispose();
            pen.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
