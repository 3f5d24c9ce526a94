/*
 * Draws one half-ellipse arc lying in the bottom third of the bounding box, in a dash-dot-dot pen,
 * rotated about the box centre by Góc_Quay. AddGp adds the same arc without rotation. Copy and
 * CopyFrom carry style and rotation, and Select keeps a copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class hinhnoncuts : Ele
    {


        /// <summary>
        /// The passed x1 and y1 are discarded, so the box always starts 200 by 200 at (x, y).
        /// </summary>
        public hinhnoncuts(int x, int y, int x1, int y1)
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

        [Category("Định nghĩa đối tượng"),
       Description("Hình non")]
        public string Kiểu_đối_tượng
        {
            get { return ("Hình non"); }
        }

      
        [Category("Định nghĩa đối tượng"),
       Description("Rotation angle")]
        public int Góc_Quay
        {

            get { return _rotation; }

            set { _rotation = value; }

        }
        public override Ele Copy()
        {
            hinhnoncuts e;
            e = new hinhnoncuts(X, Y, X1, Y1);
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

        /// <summary>
        /// The cast throws InvalidCastException for any other Ele subtype, after copyStdProp has
        /// already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhnoncuts)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
        
            // Same arc as Draw, but not rotated.
            gp.AddArc((X + dx) * zoom, (getY() + 2 * (getY1() - getY()) / 3 + dy) * zoom, (X1 - X) * zoom, ((Y1 - Y) / 3) * zoom, 180, 180);
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush fillColor = getBrush(dx, dy, zoom);
            Pen penColor = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // The dash style is fixed here, so the Chọn_Kiểu_Đường_Vẽ setting has no effect on
            // this shape.
            penColor.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            if (Selected)	// show selected Ele
            {
                penColor.Color = Color.Red;				// colore di highlight	
                penColor.Color = Trasparency(penColor.Color, 120);
                penColor.Width = (penColor.Width) + 1;
            }


            GraphicsPath gp = new GraphicsPath();
           
                // The ellipse rectangle starts two thirds of the way down and is one third of the
                // box tall. A start of 180 with a sweep of 180 runs clockwise from the left end
                // over the top to the right end. For a 0-to-200 box this rectangle sits at
                // (0,133), 200 wide and about 66 tall.
                gp.AddArc((X + dx) * zoom, (getY() + 2 * (getY1() - getY()) / 3 + dy) * zoom, (X1 - X) * zoom, ((Y1 - Y) / 3) * zoom, 180, 180);
                Matrix m = new Matrix();
                // The pivot is the box centre in screen units, (100,100) for the 0-to-200 box.
                m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
                gp.Transform(m);
            
            // With fill on, the outline appears only when Hiện_Đường_Vẽ is true.
            if (Tô_Màu)
            {
                g.FillPath(fillColor, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(penColor, gp);
            }
            else
                g.DrawPath(penColor, gp);

            gp.Dispose();
            penColor.Dispose();
            if (fillColor != null)
                fillColor.Dispose();
        }
    }
}
