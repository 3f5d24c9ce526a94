/*
 * Draws a figure made of a circle, a vertical segment down to the circle's bottom, and a triangle
 * whose base lies on the horizontal tangent there. The centre is (X, Y) and the radius is the
 * distance to (X1, Y1). Draw and AddGp rebuild the shape from these four values on each call, and
 * both turn it by Góc_Quay about the midpoint of the two points. Copy and CopyFrom carry the style
 * settings and the angle, and Select keeps a Copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class DuongronRvuonggocchtgiac : Ele
    {
        /// <summary>
        /// All four arguments are kept as given, so the caller sets both the centre and a point
        /// whose distance from it becomes the radius. The element starts selected with no rotation.
        /// </summary>
        public DuongronRvuonggocchtgiac(int x, int y, int x1, int y1)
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
        
        /// <summary>
        /// The points go through the constructor, so the copy starts Selected. The pen, fill, dash
        /// and outline settings and the angle follow, and copyGradprop brings over the gradient
        /// settings.
        /// </summary>
        public override Ele Copy()
        {
            DuongronRvuonggocchtgiac E = new DuongronRvuonggocchtgiac(X, Y, X1, Y1);
            E.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            E.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            E.Chọn_Màu_Tô = Chọn_Màu_Tô;
            E.Tô_Màu  = Tô_Màu;
            E.sonoUnaLinea = sonoUnaLinea;
            E.Độ_Đậm_Màu_Tô_Đầu  = Độ_Đậm_Màu_Tô_Đầu ;
            E.Chọn_Kiểu_Đường_Vẽ  = Chọn_Kiểu_Đường_Vẽ ;
            E.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            E.Góc_Quay = Góc_Quay;
            E.copyGradprop(this);
            return E;
          
        }
        /// <summary>
        /// The cast throws InvalidCastException when ele is a different Ele subclass, so callers
        /// must pass an element of this class.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((DuongronRvuonggocchtgiac)ele).Góc_Quay;
        }
        [Description("Rotation angle")]
        [Category(@"Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
       
        [Description(@"Đường tròn và Bán kính vuông góc với tiếp tuyến")]
        [Category(@"Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get { return "Đường tròn và Bán kính vuông góc với tiếp tuyến"; }
        }
      
        public override void Select()
        {
            undoEle = Copy();
        }
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The hit path is the circle that Draw renders around the centre (X, Y) with radius r,
            // and the triangle on the tangent, turned the same way as in Draw.
            float r = (float)Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2));
            // Example: centre (0, 0), (X1, Y1) = (30, 40) and zoom 1 give r = 50. The circle's box
            // then starts at (-50, -50) with side 100, and the triangle has its apex at the centre
            // and its base from (-50, 50) to (50, 50).
            GraphicsPath tmp = new GraphicsPath();
            tmp.AddEllipse((X - r + dx) * zoom, (Y - r + dy) * zoom, 2 * r * zoom, 2 * r * zoom);
            tmp.AddPolygon(new PointF[] { new PointF((X + dx) * zoom, (Y + dy) * zoom), new PointF((X - r + dx) * zoom, (Y + r + dy) * zoom), new PointF((X + r + dx) * zoom, (Y + r + dy) * zoom) });
            Matrix m = new Matrix();
            // The pivot is the midpoint of the two points, halved in integers before zooming, so
            // (X1 - X) = 31 adds 15. Using the same pivot as Draw keeps the hit path over the
            // drawn shape.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmp.Transform(m);
            gp.AddPath(tmp, false);
            tmp.Dispose();
         }


        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen Pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            Pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                Pn.Color = Color.Red;
                Pn.Color = Trasparency(Pn.Color, 120);
                Pn.Width = Pn.Width + 1;
            }
            System.Drawing.Drawing2D.GraphicsPath tmpGp = new System.Drawing.Drawing2D.GraphicsPath();
            
            // The vertical segment starts at (getX(), getY()) and ends at height Y + r, the level
            // where the triangle's base touches the circle.
            tmpGp.AddLine(new Point( (int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((Y + Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom)));
            tmpGp.AddEllipse((int)((X - (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))) + dx) * zoom), (int)((Y - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom), 2 * (int)Math.Sqrt(Math.Pow((X1 - X) * zoom, 2) + Math.Pow((Y1 - Y) * zoom, 2)), 2 * (int)Math.Sqrt(Math.Pow((X1 - X) * zoom, 2) + Math.Pow((Y1 - Y) * zoom, 2)));
            // This and the next two lines trace the triangle: from the left base corner to the
            // centre, from the centre to the right base corner, then along the base at Y + r.
            tmpGp.AddLine(new Point((int)((X - (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))) + dx) * zoom), (int)((Y + Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom)), new Point((int)((X + dx) * zoom), (int)((Y + dy) * zoom)));
            tmpGp.AddLine(new Point((int)((X + dx) * zoom),(int)((Y + dy) * zoom)), new Point((int)((X + (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))) + dx) * zoom), (int)((Y + Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom)));
            tmpGp.AddLine(new Point((int)((X - (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))) + dx) * zoom), (int)((Y + Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom)), new Point((int)((X + (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))) + dx) * zoom), (int)((Y + Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom)));
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmpGp.Transform(m);
            // With Tô_Màu set, the path is filled, and its outline is drawn only when
            // Hiện_Đường_Vẽ is also set. Without Tô_Màu, only the outline is drawn.
            if (Tô_Màu)
            {
                g.FillPath(br, tmpGp);
                if (Hiện_Đường_Vẽ) g.DrawPath(Pn, tmpGp);
            }
            else
                g.DrawPath(Pn, tmpGp);
            
            tmpGp.Dispose();
            Pn.Dispose();
            if (br != null)
                br.Dispose();

        }

    }
}
