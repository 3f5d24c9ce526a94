/*
 * Draws two separate circles joined by a line through their centres, all inside a box from (X, Y)
 * to (X1, Y1). The constructor fixes that box at 400 by 200, so every instance has the same size.
 * The left circle is 133 wide and the right one 200, with the line at half height. Draw rotates
 * all three about the box's centre, while AddGp adds only an unrotated ellipse filling the box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace dohoagiaoan
{
    [SerializableAttribute]
    public class Haiduongtronngoainhau : Ele
    {
        public Haiduongtronngoainhau(int x, int y, int x1, int y1)
        {
            // The x1 and y1 arguments are ignored: X1 becomes x + 400 and Y1 becomes y + 200.
            x1 = x + 400;
           X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x)/2;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;

        }
        public override Ele Copy()
        {
            // Copy passes X1 and Y1, but the constructor overwrites them, so the copy always gets
            // the 400 by 200 box.
            Haiduongtronngoainhau r = new Haiduongtronngoainhau(X, Y, X1, Y1);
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
            Góc_Quay = ((Haiduongtronngoainhau)ele).Góc_Quay;
        }



        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }

        }
        [System.ComponentModel.Description("Hai đường tròn ngoài nhau")]
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {

            get
            {
                return "Hai đường tròn ngoài nhau";
            }
        }

        public override void Select()
        {
            undoEle = this.Copy();
        }

        /// <summary>
        /// Adds the ellipse that fills the whole box rather than the two circles, and without the
        /// rotation that Draw applies.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddEllipse((float)(X + dx) * zoom, (float)(Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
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
           
            
            // Left circle: with w = X1 - X and h = Y1 - Y, the box is at (X, Y + h/6) with width
            // 2w/6 and height 4h/6, using integer division. For 400 by 200 that gives 133 by 133
            // at (X, Y + 33).
            gp.AddEllipse((float)(int)((getX()  + dx) * (float)(zoom)), (float)(int)((getY() + (getY1()- getY())/6 +  dy) * (float)(zoom)), 2*(getX1() - getX())/6 * (float)(zoom), 4*(getY1() - getY()) /6 * (float)(zoom));
            // Right circle: the box is at (X + w/2, Y) and sized 3w/6 by h, which is 200 by 200
            // centred at (X + 300, Y + 100). It therefore starts 67 past the left circle's right
            // edge.
            gp.AddEllipse((float)(int)((getX() + (getX1() - getX())/2 + dx) * (float)(zoom)), (float)(int)((getY()  + dy) * (float)(zoom)), 3*(getX1() - getX())/6 * (float)(zoom), (float)(int)((getY1() - getY()) * (float)(zoom)));

            // The line runs at Y + h/2 from X + w/6 (66) to X + 4.5w/6 (300), which takes it from
            // the left circle's centre to the right one's.
            gp.AddLine((float)(int)((getX()  + (getX1() - getX())/6 + dx) * (float)(zoom)), (float)(int)((getY() + (getY1()- getY())/2 +  dy) * (float)(zoom)), (float)(int)((getX() + 4.5*(getX1() - getX())/6 + dx) * (float)(zoom)), (float)(int)((getY() + (getY1()- getY())/2  +  dy) * (float)(zoom)));
            
            Matrix mx = new Matrix();
            // The pivot is the box centre, (X + 200, Y + 100), before dx, dy and zoom are applied.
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
