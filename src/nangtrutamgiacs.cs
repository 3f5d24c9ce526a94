/*
 * Draws a single dotted horizontal segment across the full width of the bounding box at three
 * quarters of its height, rotated about the box centre by Góc_Quay. AddGp appends the same
 * segment, unrotated, to a caller's path. Copy and CopyFrom carry style and rotation, and Select
 * keeps a copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class nangtrutamgiacs : Ele
    {
     
        
        /// <summary>
        /// The passed x1 and y1 are discarded; the box always starts 200 by 200 at (x, y).
        /// </summary>
        public nangtrutamgiacs(int x, int y, int x1, int y1)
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
       Description("Năng trụ tam giác")]
        public string Kiểu_đối_tượng
        {
            get { return (" Năng trụ tam giác"); }
        }

        [Category("Định nghĩa đối tượng"),
       Description("Rotation angle")]
        public int Góc_Quay
        {
            
            get { return _rotation; }

            set { _rotation = value; }
            
        }
        /// <summary>
        /// Rebuilds the element through the constructor, then copies style settings and rotation.
        /// Draw always uses a dotted pen, whatever Chọn_Kiểu_Đường_Vẽ holds.
        /// </summary>
        public override Ele Copy()
        {
            nangtrutamgiacs e;
            e = new nangtrutamgiacs(X, Y, X1, Y1);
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
            Góc_Quay = ((nangtrutamgiacs)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Pen penColor = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            penColor.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
           
                // Same segment as Draw, without rotation; for a 0-to-200 box at zoom 1 it runs
                // from (0,150) to (200,150).
                gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)));
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom) 
        {
            Brush fillColor = getBrush(dx, dy, zoom);
            Pen penColor = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // The dash style is fixed to dots, so Chọn_Kiểu_Đường_Vẽ has no effect on this shape.
            penColor.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            if (Selected)	// show selected Ele
            {
                penColor.Color = Color.Red;				// colore di highlight	
                penColor.Color = Trasparency(penColor.Color, 120);
                penColor.Width = (penColor.Width) + 1;
            }


            GraphicsPath gp = new GraphicsPath();

                gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)));
                Matrix m = new Matrix();
                // The pivot is (100,100) for the 0-to-200 box. A Góc_Quay of 90 carries (0,150) to
                // (50,0) and (200,150) to (50,200), giving a vertical segment at x = 50.
                m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
                gp.Transform(m);
           
            // With fill on, the segment is stroked only when Hiện_Đường_Vẽ is true; with fill off,
            // it is always stroked.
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
