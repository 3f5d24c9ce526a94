/*
 * Draws a 200-by-200 open vessel with a flared top, rounded bottom corners and, when the fill flag
 * is on, a filled block in its lower three quarters. Everything is turned by the rotation angle
 * about the box centre. Every point is computed as (coordinate + offset) * zoom. The constructor
 * fixes the box. Copy rebuilds an instance and copies style and rotation, and Select stores that
 * copy in undoEle. AddGp adds the unrotated box outline to a caller's path. Draw rotates the
 * Graphics, draws the walls directly, fills the block under the same transform and then restores
 * the Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Cocchua : Ele
    {

        /// <summary>
        /// The end point is ignored: x1 is overwritten with x + 200 and Y1 is set from that width,
        /// so each new instance starts as a selected 200-unit square. For example, a start of (10,
        /// 20) gives X1 = 210 and Y1 = 220.
        /// </summary>
        public Cocchua(int x, int y, // start position
                           int x1, int y1) // end position
        {
            x1 = x + 200;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + (x1 - x);
            this.Selected = true;
            this.endMoveRedim();
            this.Góc_Quay = 0;
            this.rot = true;
        }
        [Description("Cốc chứa"), Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng { get { return "Cốc chứa"; } }

        [Description("Rotation angle")]
        [Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            // Draw passes this value to Matrix.RotateAt, which takes degrees, and turns the shape
            // about the box centre.
            get { return this._rotation; }
            set { this._rotation = value; }
        }

        public override Ele Copy()
        {
            // The copy is built through the constructor and then takes the pen, fill and
            // line-style settings, the rotation and the outline flag.
            Cocchua e = new Cocchua(this.X, this.Y, this.X1, this.Y1);

            e.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            e.Tô_Màu = this.Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = this.sonoUnaLinea;
            e.Góc_Quay = this.Góc_Quay;
            e.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return e;

        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast requires ele to be a Cocchua. Any other Ele throws InvalidCastException,
            // after copyStdProp has already changed this element.
            this.Góc_Quay = ((Cocchua)ele).Góc_Quay;
        }

        public override void Select()
        {
            // This stores a separate Cocchua instance rather than a reference to this one.
            this.undoEle = (Ele)this.Copy();

        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // A 5-by-5 square at the top-right corner, offset and zoomed like the polygon.
            Rectangle eltl = new Rectangle(new Point((int) ( ( this.getX1() - 5 + dx) * zoom) , (int) ( ( this.getY() + dy) * zoom) ), new Size((int) (5 * zoom), (int) (5 * zoom)));
            // The unrotated bounding box, traced down the left side, across the bottom and back
            // up.
            gp.AddPolygon(
                new Point[4] {                                 
					new Point((int) ( ( this.getX() + dx) * zoom) , (int) ( ( this.getY() + dy) * zoom) ),
					new Point((int) ( ( this.getX() + dx) * zoom) , (int) ( ( this.getY1() + dy) * zoom) ),
					new Point((int) ( ( this.getX1() + dx) * zoom) , (int) ( ( this.getY1() + dy) * zoom) ),
					new Point((int) ( ( this.getX1() + dx) * zoom) , (int) ( ( this.getY() + dy) * zoom) )
				}
                );

            //add other shapes
            gp.AddRectangle(eltl);
        }
        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
        {
            Brush hBrush = null;
            Pen newp;
            hBrush = this.getBrush(dx, dy, zoom);
            newp = new Pen(this.Màu_Bút_Vẽ, this.scaledPenWidth(zoom));
            newp.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;

            // A selected element is drawn with a red pen, passed through Trasparency with 120 and
            // made one unit wider.
            if (Selected)
            {
                newp.Color = Color.Red;
                newp.Color = Trasparency(newp.Color, 120);
                newp.Width = newp.Width + 1.0f;
            }

            GraphicsPath gp = new GraphicsPath();
            Matrix m = new Matrix();
            // The pivot is the box centre in screen terms. For X = 10, X1 = 210, dx = 0 and zoom =
            // 2 it lies at x = 220. Integer division rounds half of an odd width down.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // Saving the state lets Restore remove the rotation at the end, so later drawing on
            // the same Graphics is not turned.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(m);
            // The left wall starts 5 in and 5 down and stops 10 above the bottom, leaving room for
            // the corner arc.
            g.DrawLine(newp, new Point((int)((getX() + 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)), new Point((int)((getX() + 5 + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)));
            // The bottom edge stops 15 units from each side, where the arcs take over.
            g.DrawLine(newp, new Point((int)((getX() + 15 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() - 15 + dx) * zoom), (int)((getY1() + dy) * zoom)));
            g.DrawLine(newp, new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)), new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)));
            // These two diagonals join the wall tops at X + 5 and X1 - 5 to the box corners, and
            // the next line closes the top.
            g.DrawLine(newp, new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)));
            g.DrawLine(newp, new Point((int)((getX() + 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)));
            g.DrawLine(newp, new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)));
            // A quarter of a 20-unit circle from 90 to 180 degrees runs from (X + 15, Y1) to (X +
            // 5, Y1 - 10), meeting the bottom edge and the left wall. The next arc does the same
            // on the right with 0 to 90 degrees.
            g.DrawArc(newp, (X + 5 + dx) * zoom, (Y1 - 20 + dy) * zoom, 20 * zoom, 20 * zoom, 90, 90);
            g.DrawArc(newp, (X1 - 25 + dx) * zoom, (Y1 - 20 + dy) * zoom, 20 * zoom, 20 * zoom, 0, 90);


           
            // gp is still empty here, so this transform has no effect. The rotation comes from
            // the graphics transform, which also applies to the liquid added below.
            gp.Transform(m);
            if (this.Tô_Màu)
            {
                // The block spans the inner width and starts a quarter of the height down. For a
                // 200-unit box its top is Y + 50 and it reaches Y1.
                gp.AddPolygon(
                    new Point[4] {                                 
					new Point((int) ( ( this.getX()+5 + dx) * zoom) , (int) ( ( this.getY() + (Y1- Y)/4 + dy) * zoom) ),
					new Point((int) ( ( this.getX1()-5 + dx) * zoom) , (int) ( ( this.getY() + (Y1 - Y) / 4 + dy) * zoom) ),
					new Point((int) ( ( this.getX1()-5 + dx) * zoom) , (int) ( ( this.getY1()  + dy) * zoom) ),
                    new Point((int) ( ( this.getX()+5 + dx) * zoom) , (int) ( ( this.getY1() + dy) * zoom) )
				}
                );

                g.FillPath(hBrush, gp);
                if (this.Hiện_Đường_Vẽ) g.DrawPath(newp, gp);
            }
            else
                g.DrawPath(newp, gp);
            gp.Dispose();
            // Restore has to follow FillPath, or the block would be drawn unrotated while the
            // walls are turned.
            g.Restore(gs);
            m.Dispose();

            newp.Dispose();

            if (hBrush != null) hBrush.Dispose();
        }
    }
}
