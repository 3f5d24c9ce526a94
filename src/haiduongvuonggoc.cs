/*
 * Draws a vertical and a horizontal segment that cross inside the element's box, with a small
 * square in one corner of the crossing. The whole path is turned by Góc_Quay about the midpoint of
 * (X, Y) and (X1, Y1). The constructor fixes the box as a 200 by 200 square, and Draw and AddGp
 * rebuild the segments from getX, getY, getX1 and getY1 on each call. Copy, CopyFrom and Select
 * carry the style settings and the angle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class haiduongvuonggoc : Ele
    {
        /// <summary>
        /// x1 and y1 are overwritten, so every new instance covers a 200-unit square from (x, y),
        /// whatever end point was passed in.
        /// </summary>
        public haiduongvuonggoc(int x, int y, int x1, int y1)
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
        
        [Category(@"Định nghĩa đối tượng")]
        [Description(@"Hai đường thẳng vuông góc")]
        public string Kiểu_đối_tượng
        {
            get { return "Hai đường thẳng vuông góc"; }
        }

        [Description("Rotation angle")]
        [Category(@"Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
        {
            haiduongvuonggoc E = new haiduongvuonggoc(X, Y, X1, Y1);

            E.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            E.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            E.Chọn_Màu_Tô = Chọn_Màu_Tô;
            E.Tô_Màu = Tô_Màu;
            E.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            E.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            E.sonoUnaLinea = sonoUnaLinea;
            E.Góc_Quay = Góc_Quay;
            E.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return E;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast throws InvalidCastException when ele is a different Ele subclass.
            Góc_Quay = ((haiduongvuonggoc)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
        }
        /// <summary>
        /// Adds the two segments and the corner square for hit testing, without applying Góc_Quay.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle rec = new Rectangle(getX() + (getX1() - getX()) / 2 + dx, (getY() + (getY1() - getY()) / 2 + dx - 10), 10, 10);
            gp.AddLine((getX() + (getX1() - getX()) / 2 + dx) * zoom, (getY() + dy) * zoom, (getX() + (getX1() - getX()) / 2 + dx) * zoom, (getY1() + dy) * zoom);
            gp.AddRectangle(rec);
            gp.AddLine((getX() + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom, (getX1() + dx) * zoom, (getY() + (getY1() - getY()) / 2+ dy) * zoom);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush BR = getBrush(dx, dy, zoom);
            Pen Pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            Pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                Pn.Color = Color.Red;
                Pn.Color = Trasparency(Pn.Color, 120);
                Pn.Width = Pn.Width + 1;
            }
            //Rectangle
            Rectangle rec = new Rectangle((int)((getX() + (getX1() - getX()) / 2+ dx) * zoom), (int)((getY() + (getY1() -getY()) / 2+ dy - 10) * zoom),(int)(10 * zoom),(int)(10 * zoom));
            //GraphicsPath
            
            System.Drawing.Drawing2D.GraphicsPath tmpGp = new System.Drawing.Drawing2D.GraphicsPath();
            // Example: box from (100, 50). The vertical segment runs along x = 200 from y 50 to
            // 250, and the horizontal one along y = 150 from x 100 to 300. The square spans x 200
            // to 210 and y 140 to 150, its side being (int)(10 * zoom), so 5 at zoom 0.5.
            tmpGp.AddLine((getX() + (getX1() - getX()) / 2 + dx) * zoom, (getY() + dy) * zoom, (getX() + (getX1() - getX()) / 2 + dx) * zoom, (getY1() + dy) * zoom);
            tmpGp.AddRectangle(rec);
            tmpGp.AddLine((getX() + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom, (getX1() + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom);

            Matrix m = new Matrix();
            // The pivot is the midpoint of (X, Y) and (X1, Y1), halved in integers, which is (200,
            // 150) in the example above.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmpGp.Transform(m);
            // With Tô_Màu, the path is filled and its outline is drawn only if Hiện_Đường_Vẽ is
            // set. Otherwise only the outline is drawn.
            if (Tô_Màu)
            {
                g.FillPath(BR, tmpGp);
                if (Hiện_Đường_Vẽ) g.DrawPath(Pn, tmpGp);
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
