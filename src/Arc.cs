using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// An arc of the ellipse that fills the box ("Đường đặt biệt"). StartAng and LenAng choose the
    /// part of the ellipse, in degrees, and the caps shape the two open ends.
    /// </summary>
    [Serializable]
    public class Arc : Ele
    {
        /// <summary>
        /// The dragged box is kept; one under 20 units wide or tall (or dragged up or left) becomes
        /// a 200 by 200 box at (x, y). Like the other arc shapes it starts with the 0 to 90 degree
        /// quarter.
        /// </summary>
        public Arc(int x, int y, int x1, int y1)
        {
            if (x1 - x < 20 || y1 - y < 20)
            {
                x1 = x + 200;
                y1 = y + 200;
            }
            X = x; Y = y; X1 = x1; Y1 = y1;
            Selected = true;
            endMoveRedim();
            StartAng = 0; LenAng = 90;
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Đường đặt biệt")]
        public string Kiểu_đối_tượng
        {
            get { return "Đường đặt biệt"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        int _startAng; int _lenAng; LineCap _startCap; LineCap _endCap;
        [Category("Line Các thuộc tính vẽ đối tượng"), Description("Line Start Cap")]
        public LineCap startCap
        {
            get { return _startCap; }
            set { _startCap = value; }
        }
        [Category("Line Các thuộc tính vẽ đối tượng"), Description("Line End Cap")]
        public LineCap endCap
        {
            get { return _endCap; }
            set { _endCap = value; }
        }
        [Category("Thuộc tính khác"), Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }
        [Category("Thuộc tính khác"), Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }

        public override Ele Copy()
        {
            Arc ret = new Arc(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Arc a = (Arc)ele;
            Góc_Quay = a.Góc_Quay;
            StartAng = a.StartAng; LenAng = a.LenAng;
            startCap = a.startCap; endCap = a.endCap;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddArc((X + dx) * zoom, (Y + dy) * zoom, Math.Max(1, (X1 - X) * zoom), Math.Max(1, (Y1 - Y) * zoom), StartAng, LenAng);
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            pen.StartCap = startCap;
            pen.EndCap = endCap;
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
            // A filled arc paints the segment between the arc and its chord.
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
