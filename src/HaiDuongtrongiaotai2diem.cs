/*
 * Draws two circles that cross at two points. The large one is centred at (X, Y), with radius r
 * equal to the distance to (X1, Y1). The small one has radius r/2 and is centred at (X - r, Y), on
 * the large circle's leftmost point. Draw paints the pair with the shape's pen and brush, and
 * AddGp adds the same pair to a shared path; both rotate it about the midpoint of (X, Y) and (X1,
 * Y1).
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace dohoagiaoan
{
    [SerializableAttribute]
    public class HaiDuongtrongiaotai2diem : Ele
    {
        /// <summary>
        /// (x, y) is the centre of the large circle and (x1, y1) is a point on it. The shape starts
        /// selected with no rotation.
        /// </summary>
        public HaiDuongtrongiaotai2diem(int x, int y, int x1, int y1)
        {
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        public override Ele Copy()
        {
            // After the plain properties are copied, copyGradprop carries over the gradient
            // settings.
            HaiDuongtrongiaotai2diem r = new HaiDuongtrongiaotai2diem(X, Y, X1, Y1);
            r.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            r.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            r.Chọn_Màu_Tô = Chọn_Màu_Tô;
            r.Tô_Màu = Tô_Màu;
            r.sonoUnaLinea = sonoUnaLinea;
            r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            r.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            r.Góc_Quay = Góc_Quay;

            r.copyGradprop(this);
            return r;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // ele must be a HaiDuongtrongiaotai2diem, or the cast throws InvalidCastException.
            Góc_Quay = ((HaiDuongtrongiaotai2diem)ele).Góc_Quay;
        }



        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }

        }
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Hai đường tròn giao tại 2 điểm")]
        public string Kiểu_đối_tượng
        {

            get
            {
                return "Hai đường tròn giao tại 2 điểm";
            }
        }

        public override void Select()
        {
            undoEle = this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Example: X = 100, Y = 100, X1 = 130, Y1 = 140 gives r = 50. The large box is at (50,
            // 50) with size 100, and the small box is at (25, 75) with size 50, so the small
            // circle is centred at (50, 100).
            float r = (float)Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2));
            GraphicsPath p = new GraphicsPath();
            p.AddEllipse((X - r + dx) * zoom, (Y - r + dy) * zoom, 2 * r * zoom, 2 * r * zoom);
            p.AddEllipse((X - r - r / 2 + dx) * zoom, (Y - r / 2 + dy) * zoom, r * zoom, r * zoom);
            Matrix mx = new Matrix();
            // For the example, the pivot is (115, 120) before dx, dy and zoom. p is rotated before
            // it is added, so the other figures already in gp stay unturned.
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            p.Transform(mx);
            gp.AddPath(p, false);
            mx.Dispose();
            p.Dispose();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected shape is outlined in red, passed through Trasparency with 120, and drawn
            // one pixel wider.
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width += 1.0F;
            }
            GraphicsPath gp = new GraphicsPath();
            // This is the same large circle as in AddGp, but the box corner is truncated to int
            // and the size uses the zoomed deltas. As a result, its edges can differ slightly from
            // AddGp's.
            gp.AddEllipse((int)((X - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dx) * (float)(zoom)), (int)((Y - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * (float)(zoom)), 2 * (int)(Math.Sqrt(Math.Pow((X1 - X) * (float)(zoom), 2) + Math.Pow((Y1 - Y) * (float)(zoom), 2))), 2 * (int)(Math.Sqrt(Math.Pow((X1 - X) * (float)(zoom), 2) + Math.Pow((Y1 - Y) * (float)(zoom), 2))));
            // Small circle: left edge at X - r - r/2, top at Y - r/2, diameter r.
            gp.AddEllipse((int)((X - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))/2 + dx) * (float)(zoom)), (int)((Y - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) /2 + dy) * (float)(zoom)), (int)(Math.Sqrt(Math.Pow((X1 - X) * (float)(zoom), 2) + Math.Pow((Y1 - Y) * (float)(zoom), 2))), (int)(Math.Sqrt(Math.Pow((X1 - X) * (float)(zoom), 2) + Math.Pow((Y1 - Y) * (float)(zoom), 2))));


            Matrix mx = new Matrix();
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            if (Tô_Màu)
            {
                g.FillPath(brush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(myPen, gp);
            }
            else
                g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (brush != null)
                brush.Dispose();
        }

    }
}
