/*
 * Draws a scene scaled from the element's box. It has a hatched ceiling over the left half and a
 * hatched floor over the right half. A circle hangs from the ceiling, a rectangle rests on the
 * floor and is joined by a line to the circle's top, and a square hangs from a line down the
 * circle's left side. The constructor sets a minimum size. Copy rebuilds an instance and copies
 * style and rotation, and Select stores that copy in undoEle. AddGp adds a triangle over the
 * upper-right half of the box. Draw rotates the Graphics for all lines, restores it, then rotates
 * the square's path by the same matrix before filling or outlining it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Vattreovoidongdocvaloxo : Ele
    {
        public Vattreovoidongdocvaloxo(int x, int y, int x1, int y1)
        {
            // For widths up to 150, 300 is added to x1 and the height becomes two thirds of the
            // new width. A drag from (0,0) to (100,80) gives X1 = 400 and, after integer division,
            // Y1 = 266. Wider boxes keep both given ends.
            if (x1 - x <= 150)
            {
                x1 += 300;
                y1 = y + 2 * (x1 - x )/ 3;
            }
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y1;
            this.Selected = true;
            this.endMoveRedim();
            this.Góc_Quay = 0;
            this.rot = true;
        }
        [Description("Dòng dọc và vật trượt"), Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng { get { return "Dòng dọc và vật trượt"; } }
        [Description("Rotation angle")]
        [Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return this._rotation; }
            set { this._rotation = value; }
        }
        public override Ele Copy()
        {
            // The copy goes through the constructor, so a box 150 wide or less is widened again.
            Vattreovoidongdocvaloxo e = new Vattreovoidongdocvaloxo(this.X, this.Y, this.X1, this.Y1);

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
            // The cast requires ele to be a Vattreovoidongdocvaloxo. Other types throw after
            // copyStdProp has already run.
            this.Góc_Quay = ((Vattreovoidongdocvaloxo)ele).Góc_Quay;
        }

        public override void Select()
        {
            this.undoEle = (Ele)this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle eltl = new Rectangle(new Point(this.getX1() - 5, this.getY()), new Size(5, 5));
            // An unrotated triangle over the part of the box above its diagonal.
            gp.AddPolygon(
                new Point[3] {                                 
					new Point((int) ( ( this.getX() + dx) * zoom) , (int) ( ( this.getY() + dy) * zoom) ),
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

            if (Selected)
            {
                newp.Color = Color.Red;
                newp.Color = Trasparency(newp.Color, 120);
                newp.Width = newp.Width + 1.0f;
            }

            GraphicsPath gp = new GraphicsPath();
            Matrix m = new Matrix();
            // The pivot is the centre of the offset box, scaled by zoom. Half the width and height
            // use integer division.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // The saved state is restored before the path is filled, so later drawing on the same
            // Graphics is not turned.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(m);

            // The rectangle is 50 by 30 with its left edge 60 in from X1. Its bottom at Y1 - 11
            // sits one unit above the floor line drawn at Y1 - 10.
            g.DrawRectangle(newp, new Rectangle(new Point((int)((getX1() - 60 + dx) * zoom), (int)((getY1() - 41 + dy) * zoom)), new Size((int)(50 * zoom), (int)(30 * zoom))));
            g.DrawLine(newp, new Point((int)((getX() + dx) * zoom), (int)((getY() + 10 + dy) * zoom)), new Point((int)((getX() + (X1 - X) / 2 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)));
            g.DrawLine(newp, new Point((int)((getX() + (X1 - X) / 2 + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)));
            // A 20-unit circle centred on X + W/4 (W = X1 - X) with its top at Y + H/3 (H = Y1 -
            // Y). The next line hangs it from the ceiling at Y + 10.
            g.DrawEllipse(newp, (int)((X + (X1 - X) / 4 - 10 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 + dy) * zoom), (int)(20 * zoom), (int)(20 * zoom));
            g.DrawLine(newp, new Point((int)((getX() + (X1 - X) / 4 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)), new Point((int)((getX() + (X1 - X) / 4 + dx) * zoom), (int)((getY() + (Y1 - Y) / 3 + dy) * zoom)));
            // Runs from the rectangle's top-left corner to a point 5 right of the circle's top.
            g.DrawLine(newp, new Point((int)((getX1() - 60 + dx) * zoom), (int)((getY1() - 41 + dy) * zoom)), new Point((int)((getX() + (X1 - X) / 4 + 5 + dx) * zoom), (int)((getY() + (Y1 - Y) / 3 + dy) * zoom)));
            // A vertical line at the circle's left edge, from its centre height down to Y + 2H/3.
            // The square spans X + W/4 - 20 to X + W/4, so this line meets the middle of its top.
            g.DrawLine(newp, new Point((int)((getX() + (X1 - X) / 4 - 10 + dx) * zoom), (int)((getY() + (Y1 - Y) / 3 + 10 + dy) * zoom)), new Point((int)((getX() + (X1 - X) / 4 - 10 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 3 + dy) * zoom)));
            // Only this hanging weight goes into the path, so only it is filled. Everything else
            // is drawn directly, turned by the graphics transform.
            gp.AddRectangle(new Rectangle(new Point((int)((getX() + (X1 - X) / 4 - 20 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 3 + dy) * zoom)), new Size((int)(20 * zoom), (int)(20 * zoom))));

          
            // Ceiling hatching stops 10 short of the ceiling line's end. For W = 400 it runs i = 0
            // to 180, giving 19 strokes, the last ending at X + 190 while the line ends at X +
            // 200.
            for (int i = 0; i < (X1 - X)/2-10; i+=10)
                g.DrawLine(newp, (X + i + dx) * zoom, (Y + dy) * zoom, (X + i + 10 + dx) * zoom, (Y + 10 + dy) * zoom);

            // Floor hatching starts at the midpoint, where the floor line begins, and slants from
            // Y1 - 10 down to Y1. For W = 400 it runs i = 200 to 390.
            for (int i = ((X1 - X) / 2); i < (X1 - X); i += 10)
                g.DrawLine(newp, (X + i + dx) * zoom, (Y1 - 10 + dy) * zoom, (X + 10 + i + dx) * zoom, (Y1 + dy) * zoom);
            g.Restore(gs);
            
            // gp.Transform rotates the square's points with the same matrix, which is why the
            // Graphics was restored first; otherwise the square would be turned twice.
            gp.Transform(m);
            if (this.Tô_Màu)
            {
                g.FillPath(hBrush, gp);
                if (this.Hiện_Đường_Vẽ) g.DrawPath(newp, gp);
            }
            else
                g.DrawPath(newp, gp);
            gp.Dispose();

            newp.Dispose();

            if (hBrush != null) hBrush.Dispose();
        }
    }
}
