/*
 * Draws two parallel horizontal segments across the element's box, one at getY() and one at
 * getY1(), turned by Góc_Quay about the box midpoint. The constructor fixes the box as a 200 by
 * 200 square from (x, y). Draw renders the turned path with the selection pen and the fill rules,
 * and AddGp adds the two segments for hit testing. Copy, CopyFrom and Select carry the style
 * settings and the angle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class HaiLineaSS : Ele
    {
        
        /// <summary>
        /// The x1 and y1 arguments are replaced: x1 becomes x + 200 and Y1 becomes y + 200. For
        /// example, (10, 20) gives a box reaching to (210, 220).
        /// </summary>
        public HaiLineaSS(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        
        [Description(@"Hai đường thẳng song song")]
        [Category(@"Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get { return "Hai đường thẳng song song"; }
        }
        
        [Category(@"Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
        {
            HaiLineaSS E = new HaiLineaSS(X, Y, X1, Y1);

            E.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            E.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            E.Chọn_Màu_Tô = Chọn_Màu_Tô;
            E.Tô_Màu = Tô_Màu;
            E.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            E.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            E.sonoUnaLinea = sonoUnaLinea;
            E.Góc_Quay = Góc_Quay;
            E.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ ;
            return E; 
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast throws InvalidCastException unless ele is a HaiLineaSS.
            Góc_Quay = ((HaiLineaSS)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
        }
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The hit path holds only the two segments, added without the Góc_Quay rotation that
            // Draw applies.
            gp.AddLine((getX() + dx) * zoom, (getY() + dy) * zoom, (getX1() + dx) * zoom, (getY() + dy) * zoom);
            gp.AddLine((getX()+ dx) * zoom, (getY1()+ dy) * zoom, (getX1() + dx) * zoom, (getY1()+ dy) * zoom);
        }
            public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush BR = getBrush(dx, dy, zoom);
            Pen Pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            Pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected element is stroked in red, passed through Trasparency with 120, one unit
            // wider than its normal pen.
            if (Selected)
            {
                Pn.Color = Color.Red;
                Pn.Color = Trasparency(Pn.Color, 120);
                Pn.Width = Pn.Width + 1;
            }
            System.Drawing.Drawing2D.GraphicsPath tmpGp = new System.Drawing.Drawing2D.GraphicsPath();
            tmpGp.AddLine((getX() + dx) * zoom, (getY() + dy) * zoom, (getX1() + dx) * zoom, (getY() + dy) * zoom);
            tmpGp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            tmpGp.AddLine((getX() + dx) * zoom, (getY1() + dy) * zoom, (getX1() + dx) * zoom, (getY1() + dy) * zoom);
            Matrix m = new Matrix();
            // The pivot is the box midpoint, halved in integers. For the default square from (10,
            // 20), that is (110, 120) before dx, dy and zoom are applied.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmpGp.Transform(m);
            // Filling needs Tô_Màu, and a filled element shows its outline only when Hiện_Đường_Vẽ
            // is set. An unfilled element is always outlined.
            if (Tô_Màu )
            {   g.FillPath(BR, tmpGp);
                if ( Hiện_Đường_Vẽ ) g.DrawPath(Pn, tmpGp);
            }
            else
                g.DrawPath(Pn, tmpGp);
            tmpGp.Dispose();
            Pn.Dispose();
            if (BR != null)
                BR.Dispose();

        }

    }



    
}
