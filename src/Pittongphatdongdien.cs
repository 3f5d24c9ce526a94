/*
 * Draws a 200-by-200 figure made of an outer box, an inner box, a thin plate with diagonal
 * hatching, and a narrow zigzag band near the top, all rotated about the bounding-box centre by
 * Góc_Quay. The boxes and hatching are drawn straight onto the Graphics under a transform that is
 * saved and then restored. Only the zigzag band goes into gp, so when Tô_Màu is set it is the only
 * part that gets filled. AddGp supplies a triangle over the bounding box plus a small rectangle.
 * Copy rebuilds through the constructor and copies style and angle, and Select stores that copy in
 * undoEle.
 */
using System; 
using System.Drawing; 
using System.Drawing.Drawing2D;

namespace dohoagiaoan 
{
    [Serializable]
    public class Pittongphatdongdien : Ele 
    { 
        public Pittongphatdongdien(int x, int y, int x1, int y1) 
        { 
            // The x1 and y1 arguments are replaced, so the figure is always 200 wide and 200 tall,
            // measured from (x, y).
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

        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Pít tông")]
        public string Kiểu_đối_tượng
        {
            get { return "Pít tông"; }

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
        { 
            Pittongphatdongdien g = new Pittongphatdongdien(X, Y, X1, Y1); 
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
            Góc_Quay = ((Pittongphatdongdien)ele).Góc_Quay;
        }
        
        public override void Select() 
        {
            undoEle = Copy(); 
        } 
        
        /// <summary>
        /// Adds a triangle with corners at (getX(), getY()), (getX1(), getY1()) and (getX1(),
        /// getY()) after offset and zoom, plus a 5-by-5 rectangle whose corner is taken directly
        /// from getX1() - 5 and getY().
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) 
        { Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[3] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            gp.AddRectangle(r); 
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ; 

            if (Selected)
            {
                p.Color = Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            Matrix m = new Matrix();
            // Only the path built in gp is filled. The cylinder, plate and hatching below are
            // drawn directly, under the same rotation.
            m.RotateAt(Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom), ((Y + dy + (Y1 - Y) / 2) * zoom)));
            GraphicsState gs = g.Save();
            g.MultiplyTransform(m);

            // Outer box runs from X to X1 and from one seventh of the height below Y down to Y1;
            // for height 200 its top edge is at Y + 28.
            g.DrawPolygon(p,
                new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + (Y1 - Y) / 7 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (Y1 - Y) / 7 + dy) * zoom)) }

                );

            // Inner box is inset by a fifteenth of the width on each side (13 for width 200) and
            // runs from Y + 5h/30 = Y + 33 down to Y1 - h/30 = Y1 - 6.
            g.DrawPolygon(p,
                new Point[] { new Point((int)((getX() + (X1 - X) / 15 + dx) * zoom), (int)((getY()+5*(Y1-Y)/30 + dy) * zoom)), new Point((int)((getX() + (X1 - X) / 15 + dx) * zoom), (int)((getY1() - (Y1 - Y) / 30 + dy) * zoom)), new Point((int)((getX1() - (X1 - X) / 15 + dx) * zoom), (int)((getY1() - (Y1 - Y) / 30 + dy) * zoom)), new Point((int)((getX1() - (X1 - X) / 15 + dx) * zoom), (int)((getY() + 5 * (Y1 - Y) / 30 + dy) * zoom)) }

                );

            // Thin plate across the inner box with its top at Y + 4h/7 (Y + 114 for height 200)
            // and a depth of h/30 = 6.
            g.DrawPolygon(p,
                new Point[] { new Point((int)((getX() + (X1 - X) / 15 + dx) * zoom), (int)((getY()+4*(Y1-Y)/7 + dy) * zoom)), new Point((int)((getX1() - (X1 - X) / 15 + dx) * zoom), (int)((getY() + 4 * (Y1 - Y) / 7 + dy) * zoom)), new Point((int)((getX1() - (X1 - X) / 15 + dx) * zoom), (int)((getY() + 4 * (Y1 - Y) / 7 + (Y1 - Y) / 30 + dy) * zoom)), new Point((int)((getX() + (X1 - X) / 15 + dx) * zoom), (int)((getY() + 4 * (Y1 - Y) / 7 + (Y1 - Y) / 30 + dy) * zoom)) }

                );

            // One diagonal stroke every 5 units, each going 5 units to the right from the plate's
            // top edge to its bottom edge. For width 200 the bound is 200 - 26 - 2 = 172, so i
            // takes 0, 5, ..., 170 and the loop draws 35 strokes.
            for (int i = 0; i < (X1 - X) - (2 * (X1 - X) / 15) - 2; i += 5)
            {
                g.DrawLine(p, new Point((int)((getX()+(X1-X)/15+i + dx) * zoom), (int)((getY() + 4 * (Y1 - Y) / 7 + dy) * zoom)), new Point((int)((getX() + (X1 - X) / 15 + i + 5 + dx) * zoom), (int)(((getY() + 4 * (Y1 - Y) / 7 + (Y1 - Y) / 30 + dy)) * zoom)));
            }
            // Restore happens before gp is built, because gp gets the rotation through
            // gp.Transform(m); leaving the Graphics rotated would turn the filled band a second
            // time.
            g.Restore(gs);

            // The zigzag band is traced as one closed polygon. It goes down at X + w/8, then
            // across with points that alternate between Y + 2h/7 and Y + 2(2h/7)/3 at each eighth
            // of the width, and up at X + 7w/8. It then returns along a parallel edge 2 units
            // inside (4 at the ends) to its start. For 200 by 200 the teeth alternate between Y +
            // 57 and Y + 38.
            gp.AddPolygon(new Point[] {new Point((int)((getX()+(X1-X)/8 + dx) * zoom), (int)((getY() + dy) * zoom)), 
            new Point((int)((getX() + (X1 - X)/8 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 7 + dy) * zoom)) , 
            new Point((int)((getX() + (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 7 + dy) * zoom)), 
            new Point((int)((getX() + 2 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (2 * (Y1 - Y) / 7) / 3 + dy) * zoom)), 
            new Point((int)((getX() + 3 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 7 + dy) * zoom)),
            new Point((int)((getX() + 4 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (2 * (Y1 - Y) / 7) / 3 + dy) * zoom)), 
            new Point((int)((getX() + 5 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 7 + dy) * zoom)), 
            new Point((int)((getX() + 6 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (2 * (Y1 - Y) / 7) / 3 + dy) * zoom)), 
            new Point((int)((getX() + 7 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 7 + dy) * zoom)), 
            new Point((int)((getX() + 7 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + dy) * zoom)), 
            new Point((int)((getX() + 7*(X1-X)/8 - 2 + dx) * zoom), (int)((getY() + dy) * zoom)), 
            new Point((int)((getX() + 7*(X1-X)/8-2 + dx) * zoom), (int)((getY() + 2*(Y1-Y)/7-4 + dy)* zoom)), 
            new Point((int)((getX() + 6 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (2 * (Y1 - Y) / 7) / 3 - 2 + dy) * zoom)),
            new Point((int)((getX() + 5 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 7 - 2 + dy) * zoom)), 
            new Point((int)((getX() + 4 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (2 * (Y1 - Y) / 7) / 3 - 2 + dy) * zoom)),
            new Point((int)((getX() + 3 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 7 - 2 + dy) * zoom)),
            new Point((int)((getX() + 2 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 2 * (2 * (Y1 - Y) / 7) / 3 - 2 + dy) * zoom)),
            new Point((int)((getX() + (X1 - X) / 8 + 2 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 7 - 4 + dy) * zoom)), 
            new Point((int)((getX()+(X1-X)/8 +2 + dx) * zoom), (int)((getY() + dy) * zoom))});

             gp.Transform(m);

             // With Tô_Màu set, only the zigzag band is filled, and its outline is added when
             // Hiện_Đường_Vẽ is set; otherwise the band is outlined only.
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
