/*
 * Draws a hatched horizontal bar, a vertical line hanging from its middle and a 20-unit circle at
 * the line's lower end, rotated about the bounding-box centre by Góc_Quay. The bar, hatching and
 * line are drawn directly under a saved transform. Only the circle goes into gp, so it is the only
 * part that can be filled. The constructor enforces a minimum size. AddGp supplies a triangle and
 * a small rectangle in the same way as the piston figure. Copy, CopyFrom and Select follow the
 * shared pattern of copying style and angle for undo.
 */
using System; 
using System.Drawing; 
using System.Drawing.Drawing2D;

namespace dohoagiaoan 
{
    [Serializable]
    public class conlacdontaivitricanbang : Ele 
    {
        public conlacdontaivitricanbang(int x, int y, int x1, int y1) 
        { 
            // If either side is under 150, the box is reset to 150 by 150 from (x, y). A
            // 300-by-100 drag therefore becomes 150 by 150, while a 200-by-180 drag is kept.
            if ((x1 - x) < 150||(y1-y)<150)
            {
                x1 = x + 150;
                y1 = y + (x1 - x); 
            }
            X = x; 
            Y = y; 
            X1 = x1; 
            Y1 = y1; 
            Selected = true; 
            endMoveRedim(); 
            Góc_Quay = 0;
            rot = true;
        }

         [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Con lắc đơn tại vị trí cân bằng")]
        public string Kiểu_đối_tượng
        {
            get { return "Con lắc đơn tại vị trí cân bằng"; }

        }
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get
            { return _rotation; }
            set
            { _rotation = value; }
        }
        public override Ele Copy() 
        { conlacdontaivitricanbang g = new conlacdontaivitricanbang(X, Y, X1, Y1); 
        g.Màu_Bút_Vẽ = Màu_Bút_Vẽ; 
        g.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; 
        g.Chọn_Màu_Tô = Chọn_Màu_Tô; 
        g.Tô_Màu = Tô_Màu; 
        g.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; 
        g.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
        g.sonoUnaLinea = sonoUnaLinea;
        g.Góc_Quay = Góc_Quay;
        g.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ; 
        return g;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((conlacdontaivitricanbang)ele).Góc_Quay;
        }
        public override void Select() 
        {
            undoEle = Copy(); 
        }
        
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) 
        { 
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[3] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            gp.AddRectangle(r); 
        }
        
         public override void Draw(Graphics g, int dx, int dy, float zoom) 
         {
             Brush br = getBrush(dx, dy, zoom); 
             Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom)); 
             p.DashStyle = Chọn_Kiểu_Đường_Vẽ; 

             if (Selected) 
             { p.Color = Color.Red;
             p.Color = Trasparency(p.Color, 120);
             p.Width += 1; 
             } GraphicsPath gp = new GraphicsPath();
             Matrix m = new Matrix();
             m.RotateAt(Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom), ((Y + dy + (Y1 - Y) / 2) * zoom)));
             GraphicsState gs = g.Save();
             g.MultiplyTransform(m);

             Rectangle l = new Rectangle(new Point(((int)((getX() + dx) * zoom)), (int)((getY1() - 50 + dy) * zoom)), new Size((int)((X1 - X) * zoom), (int)((30) * zoom)));
             // Hatching strokes are 10 units apart and each runs from Y down to Y + 10, starting
             // at X + w/8 + 10. j is three quarters of the width, so for width 150 (j = 112) i
             // runs from 10 to 100 and the loop draws 10 strokes.
             for (int i = 10, j = 6 * (X1 - X) / 8; i < (j-10); i += 10) 
             { 
             g.DrawLine(p, new Point((int)((getX() + (X1 - X) / 8 + i + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + (X1 - X) / 8 + i + 10 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)));
             }
             // The bar line sits at Y + 10, under the hatching, and spans from one eighth to seven
             // eighths of the width.
             g.DrawLine(p, new Point((int)((getX() + (X1 - X) / 8 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)), new Point((int)((getX() + 7 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 10 + dy) * zoom))); 
             // The vertical line drops from the bar's midpoint to Y1 - 20, which is exactly where
             // the top of the circle added to gp begins.
             g.DrawLine(p, new Point((int)((getX() + (X1 - X) / 2 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)),  new Point((int)((getX() + (X1 - X) / 2 + dx) * zoom), (int)((getY1() - 20 + dy) * zoom)));
             g.Restore(gs);


             // The circle is centred on the vertical line, is 20 by 20 scaled by zoom, and has its
             // top at Y1 - 20, so it ends at Y1.
             gp.AddEllipse((int)((X + (X1 - X) / 2 - 10 + dx) * zoom), (int)((Y1 - 20 + dy) * zoom), (int)(20f * zoom), (int)(20f * zoom));

             // gp is rotated with the same matrix after the Graphics state is restored, so the
             // circle stays attached to the line at any angle.
             gp.Transform(m);
             
             if (Tô_Màu)
             { g.FillPath(br, gp); if (Hiện_Đường_Vẽ)g.DrawPath(p, gp); 
             } 
             else g.DrawPath(p, gp);

             gp.Dispose();
             p.Dispose();
             if (br != null) br.Dispose();
         } 
    }
}
