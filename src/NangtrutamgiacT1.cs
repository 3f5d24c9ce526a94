/*
 * Draws a single straight segment along the top edge of its box, from (X, Y) to (X1, Y), rotated
 * by Góc_Quay about the box centre. Its constructor sizing, copying, undo snapshot, selection
 * styling and fill rules match the six-point shape class. Only the path it builds differs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable]
    public class nangtrutamgiact1 : Ele
    {
        /// <summary>
        /// As in the six-point shape, x1 becomes x + 200 and the height is made equal to the width,
        /// so y1 is unused.
        /// </summary>
        public nangtrutamgiact1(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Năng trụ tam giác")]
        public string Kiểu_đối_tượng { get { return " Năng trụ tam giác"; } }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            nangtrutamgiact1 e = new nangtrutamgiact1(X, Y, X1, Y1);
            e.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = Chọn_Màu_Tô;
            e.Tô_Màu = Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = sonoUnaLinea;
            e.Góc_Quay = Góc_Quay;
            e.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return e;
        }
        
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((nangtrutamgiact1)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Adds only the unrotated top segment, offset by dx and dy and scaled by zoom.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() +  dy) * zoom)), new Point((int)((getX1() + dx) * zoom),
                (int)((getY() + dy) * zoom)));
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // Selection recolours the pen to half-transparent red and widens it by one.
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1 () + dx) * zoom),
                (int)((getY() + dy )* zoom)));
            Matrix m = new Matrix();
            // For the default box (0,0)-(200,200), the pivot is (100,100). With Góc_Quay = 90, the
            // segment (0,0)-(200,0) turns into (200,0)-(200,200), the right edge of the box.
            m.RotateAt(Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom));
            gp.Transform(m);
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);

            gp.Dispose();
            p.Dispose();
            if (b != null) b.Dispose();
        }
    }

  
}
