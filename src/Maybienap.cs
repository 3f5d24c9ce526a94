/*
 * Draws a shape made of an outer rectangle and an inset inner rectangle, rotated about the centre
 * of its X, Y, X1, Y1 box. Copy and CopyFrom carry the style and the angle to other instances.
 * Draw rebuilds the path on each call, and AddGp gives an unrotated ellipse over the same box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable]
    public class Maybienap : Ele
    {
        public Maybienap(int x, int y, int x1, int y1)
        {
            // The x1 argument is ignored, so the width is always 100 and the height is 10*100/7 =
            // 142 in integer maths.
            x1 = x + 100;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + 10 * (x1 - x) / 7;
            Selected = true;
            endMoveRedim();
	Góc_Quay=0;
            rot = true;
        }
        public override Ele Copy()
        {
            Maybienap r = new Maybienap(X, Y, X1, Y1);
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
            // ele must be a Maybienap, or the cast below throws after the standard properties have
            // already been copied.
            copyStdProp(ele, this);
	Góc_Quay= ((Maybienap)ele).Góc_Quay;
        }

        [System.ComponentModel.Category("Định nghĩa đối tượng"), System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }


        [System.ComponentModel.Category("Định nghĩa đối tượng"), System.ComponentModel.Description("Máy biến thế")]
        public string Kiểu_đối_tượng{get{return "Máy biến thế";}}

        public override void Select()
        {
            undoEle = Copy();

        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Uses the unrotated bounding box, so Góc_Quay has no effect here.
            gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            System.Drawing.Brush bluBrush1 = getBrush(dx, dy, zoom);
            Pen pen1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen1.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen1.Color = Color.Red;
                // Selection replaces the pen colour with a translucent red and widens the pen by
                // one.
                pen1.Color = Trasparency(pen1.Color, 120);
                pen1.Width++;

            }

            GraphicsPath circlePath2 = new GraphicsPath();

            circlePath2.AddRectangle(new Rectangle((int)((X + dx) * zoom), (int)((Y + dy) * zoom),(int)((X1 - X) * zoom), (int)((Y1 - Y) * zoom)));
            // Integer division happens before zoom, so a 100 by 142 box gives an inner rectangle
            // at offset 14,14 with size 71 by 113.
            circlePath2.AddRectangle(new Rectangle((int)((X + (X1 - X) / 7 + dx) * zoom), (int)((Y + (Y1 - Y) / 10 + dy) * zoom), (int)(5 * (X1 - X) / 7 * zoom), (int)(8 * (Y1 - Y) / 10 * zoom)));

	Matrix newMatrix = new Matrix();
	// Turns both rectangles by Góc_Quay degrees about the zoomed centre.
	newMatrix.RotateAt(Góc_Quay,new PointF((X+dx+(X1-X)/2)*zoom,(Y+dy+(Y1-Y)/2)*zoom));
	circlePath2.Transform(newMatrix);


            if (Tô_Màu)
            {
                g.FillPath(bluBrush1, circlePath2);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen1, circlePath2);
            }
            else
                g.DrawPath(pen1, circlePath2);

            circlePath2.Dispose();

            pen1.Dispose();
            if (bluBrush1 != null) bluBrush1.Dispose();
        }

    }
}
