/*
 * Draws a circle with a second circle of half its radius inside it, touching it at one point. The
 * large circle is centred at (X, Y), with radius r equal to the distance to (X1, Y1). The small
 * one has its box at (X - r, Y - r/2) with side r, so it is centred at (X - r/2, Y) and meets the
 * large circle at its leftmost point (X - r, Y). Draw paints the pair and AddGp adds it to a
 * shared path, each rotating about the midpoint of (X, Y) and (X1, Y1).
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace dohoagiaoan
{
    //Hai duong tron tiep xuc trong
    [SerializableAttribute]
    public class HaiDuongtrontiepxuctrong : Ele
    {
        /// <summary>
        /// (x, y) is the outer centre and (x1, y1) is a point on the outer circle. The shape starts
        /// selected with no rotation.
        /// </summary>
        public HaiDuongtrontiepxuctrong(int x, int y, int x1, int y1)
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
            // Building from X, Y, X1 and Y1 gives the same geometry. The visual and gradient
            // properties are copied afterwards.
            HaiDuongtrontiepxuctrong r = new HaiDuongtrontiepxuctrong(X, Y, X1, Y1);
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
            // ele must be a HaiDuongtrontiepxuctrong, or the cast throws InvalidCastException.
            Góc_Quay = ((HaiDuongtrontiepxuctrong)ele).Góc_Quay;
        }



        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }

        }
        [System.ComponentModel.Description("Hai đường tròn tiếp xúc trong")]
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {

            get
            {
                return "Hai đường tròn tiếp xúc trong";
            }
        }

        public override void Select()
        {
            undoEle = this.Copy();
        }

        /// <summary>
        /// Adds the two circles that Draw paints, turned the same way as in Draw.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            float r = (float)Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2));
            GraphicsPath tmp = new GraphicsPath();
            // Example: X = 100, Y = 100, X1 = 130, Y1 = 140 gives r = 50. The outer box is (50,
            // 50, 100, 100) and the inner box is (50, 75, 50, 50), so both circles reach x = 50 at
            // y = 100.
            tmp.AddEllipse((X - r + dx) * zoom, (Y - r + dy) * zoom, 2 * r * zoom, 2 * r * zoom);
            tmp.AddEllipse((X - r + dx) * zoom, (Y - r / 2 + dy) * zoom, r * zoom, r * zoom);
            Matrix mx = new Matrix();
            // For the example, the pivot is (115, 120) before dx, dy and zoom.
            mx.RotateAt(Góc_Quay, new PointF((X+ dx + (X1 - X)/2 )*zoom , (Y + dy + (Y1 - Y)/2)*zoom));
            tmp.Transform(mx);
            gp.AddPath(tmp, false);
            tmp.Dispose();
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
            // Coordinates are truncated to int here, so the edges can differ slightly from AddGp's
            // float path.
            gp.AddEllipse((int)((X - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dx) * (float)(zoom)), (int)((Y - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * (float)(zoom)), 2 * (int)(Math.Sqrt(Math.Pow((X1 - X) * (float)(zoom), 2) + Math.Pow((Y1 - Y) * (float)(zoom), 2))), 2 * (int)(Math.Sqrt(Math.Pow((X1 - X) * (float)(zoom), 2) + Math.Pow((Y1 - Y) * (float)(zoom), 2))));
            // The inner circle shares the outer box's left edge, X - r, and that shared edge is
            // what keeps the two circles touching.
            gp.AddEllipse((int)((X - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dx) * (float)(zoom)), (int)((Y - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) /2 + dy) * (float)(zoom)), (int)(Math.Sqrt(Math.Pow((X1 - X) * (float)(zoom), 2) + Math.Pow((Y1 - Y) * (float)(zoom), 2))), (int)(Math.Sqrt(Math.Pow((X1 - X) * (float)(zoom), 2) + Math.Pow((Y1 - Y) * (float)(zoom), 2))));

    
            Matrix mx = new Matrix();
            mx.RotateAt(Góc_Quay, new PointF((X+ dx + (X1 - X)/2 )*zoom , (Y + dy + (Y1 - Y)/2)*zoom));
            gp.Transform(mx);
            
            // The fill comes first, so the optional outline lands on top of it.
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
