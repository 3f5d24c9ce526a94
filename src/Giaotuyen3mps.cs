/*
 * Draws a shape made of two five-point polygons that share a horizontal edge, plus two extra line
 * segments, all placed by fractions of the element's bounding box. Draw builds the polygons and
 * segments at screen scale from dx, dy and zoom, rotates them together about the box centre by
 * Góc_Quay, and then fills or strokes them. AddGp adds the same two polygons to a caller's path
 * without that rotation. Copy and CopyFrom carry the style and rotation settings, and Select keeps
 * a copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Giaotuyen3mps : Ele
    {
     
        
        /// <summary>
        /// The passed x1 and y1 are discarded. The box always starts 200 wide and, because Y1 is y
        /// plus that same width, 200 tall, so placing at (10, 20) gives corners (10, 20) and (210,
        /// 220). Góc_Quay is set to 0 after endMoveRedim runs.
        /// </summary>
        public Giaotuyen3mps(int x, int y, int x1, int y1)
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

        /// <summary>
        /// Read-only label shown under the object-definition category in a property grid; it
        /// returns a fixed string and has no setter.
        /// </summary>
        [Category("Định nghĩa đối tượng"),
       Description("Hinh hộp")]
        public string Kiểu_đối_tượng
        {
            get { return (" Giao tuyên phẳng"); }
        }
        
       
        

        /// <summary>
        /// Angle in degrees that Draw passes to Matrix.RotateAt; any int is accepted and no range
        /// is enforced.
        /// </summary>
        [Category("Định nghĩa đối tượng"),
       Description("Rotation angle")]
        public int Góc_Quay
        {
            
            get { return _rotation; }

            set { _rotation = value; }
            
        }
        /// <summary>
        /// Builds a new element through the constructor, then copies the pen, fill, dash,
        /// line-visibility and rotation settings listed below onto it.
        /// </summary>
        public override Ele Copy()
        {
            Giaotuyen3mps e;
            e = new Giaotuyen3mps(X, Y, X1, Y1);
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
        /// The cast to this type reads the rotation, so passing any other Ele subtype throws
        /// InvalidCastException after copyStdProp has already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Giaotuyen3mps)ele).Góc_Quay;
        }

        /// <summary>
        /// Keeps a copy of the state at selection time in undoEle.
        /// </summary>
        public override void Select()
        {
            undoEle = this.Copy();
        }

        /// <summary>
        /// Adds the same two polygons that Draw uses, but without the rotation, so the caller's
        /// path follows the unrotated box.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
             // Take a box where getX() and getY() give 0, getX1() and getY1() give 200, dx=dy=0
             // and zoom=1. The points are then (192,33), (50,100), (0,100), (25,0) and (200,0);
             // 192 comes from 38.4*200/40.
             gp.AddPolygon( new Point[5] { new Point((int)((getX() + (38.4 * (getX1() - getX()) / 40) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)), 
                new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new Point((int)((getX() + (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 0 + dy) * zoom)),
                new Point((int)((getX1() + dx) * zoom), (int)((getY() + 0 + dy) * zoom))
                });
             // The same box gives (50,100), (192,166), (200,200), (25,200) and (0,100), so this
             // polygon shares the edge from (0,100) to (50,100) with the first one.
             gp.AddPolygon(new Point[5] {new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), 
                new Point((int)((getX() + (38.4 * (getX1() - getX()) / 40) + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)),
                new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new Point((int)((getX() + (getX1() - getX()) / 8 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                 new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))
                });
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // getBrush may return null, which is why the disposal at the end checks for it.
            Brush fillColor = getBrush(dx, dy, zoom);
            Pen penColor = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            penColor.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)	// show selected Ele
            {
                penColor.Color = Color.Red;				// colore di highlight	
                // The selection highlight replaces the chosen colour with red passed through
                // Trasparency with 120, and widens the pen by one.
                penColor.Color = Trasparency(penColor.Color, 120);
                penColor.Width = (penColor.Width) + 1;
            }


            GraphicsPath gp = new GraphicsPath();
            // dx and dy are added in model units before the multiply by zoom, and the cast to int
            // happens only after scaling.
            gp.AddPolygon(new Point[5] {new Point((int)((getX() + 38.4 * (getX1() - getX()) / 40 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) *zoom)),
                    new Point( (int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                    new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                    new Point((int)((getX() + (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 0 + dy) * zoom)),
          new Point((int)((getX1() + dx) * zoom), (int)((getY() + 0 + dy) * zoom))
                    } );
              gp.AddPolygon(new Point[5] {new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), 
                    new Point((int)((getX() + 38.4 * (getX1() - getX()) / 40 + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) *zoom)),
                     new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
                     new Point((int)((getX() + (getX1() - getX()) / 8 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                    new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))
                    } );
              // Vertical line at x = 192 from 1/6 to 5/6 of the height, rotated with the polygons.
              GraphicsPath lines = new GraphicsPath();
              lines.AddLine(new Point((int)((getX() + 38.4 * (getX1() - getX()) / 40 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)), 
                    new Point((int)((getX() + 38.4 * (getX1() - getX()) / 40 + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
              // Shared-edge line, also rotated with gp.
              lines.StartFigure();
              lines.AddLine(new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), 
                    new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))); 
              Matrix m = new Matrix();
            // The pivot is the box centre in screen units, built from X, Y, X1 and Y1 rather than
            // the get methods; for the 0-to-200 box it is (100,100).
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // The polygons and the two lines turn together.
            gp.Transform(m);
            lines.Transform(m);
            // lines is stroked before gp is filled, so wherever the fill overlaps these segments
            // it paints over them.
            g.DrawPath(penColor, lines);
            lines.Dispose();
            // With fill on, the outline appears only when Hiện_Đường_Vẽ is true; with fill off,
            // the outline is always drawn.
            if (Tô_Màu)
            {
                g.FillPath(fillColor, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(penColor, gp);
            }
            else
                g.DrawPath(penColor, gp);

            // The brush is disposed only when getBrush returned one.
            gp.Dispose();
            penColor.Dispose();
            if (fillColor != null)
                fillColor.Dispose();
        }
    }
}
