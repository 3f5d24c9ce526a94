/*
 * Draws a hatched ceiling with three zigzag springs of decreasing length, each ending in a small
 * rectangle. All sizes are scaled from the element's box, and the drawing is turned by the
 * rotation angle about the box centre. The constructor enforces a minimum size. Copy rebuilds an
 * instance and copies style, gradient settings and rotation, and Select stores that copy in
 * undoEle. AddGp adds the unrotated box to a caller's path. Draw rotates the Graphics for the
 * ceiling and spring lines, restores it, then builds the rectangles in a path rotated by the same
 * matrix and fills or outlines them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Hebavatvoi3loxo : Ele
    {
        public Hebavatvoi3loxo(int x, int y, int x1, int y1)
        {
            // Boxes narrower than 200 are replaced by a 300-unit square: a drag from (0,0) to
            // (50,40) gives (300,300). Wider boxes keep the given end point, height included.
            if (x1 - x < 200)
            {
                x1 = x + 300;
                y1 = y + (x1 - x);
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

        [Description("Hệ lò xo"), Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng { get { return "Hệ lò xo"; } }

        [Description("Rotation angle")]
        [Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            // Read by Draw as degrees for Matrix.RotateAt about the box centre.
            get { return this._rotation; }
            set { this._rotation = value; }
        }
        
        public override Ele Copy()
        {
            // The copy passes through the constructor, so it is subject to the same minimum-width
            // rule before the settings below are copied.
            Hebavatvoi3loxo e = new Hebavatvoi3loxo(this.X, this.Y, this.X1, this.Y1);

            e.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            e.Tô_Màu = this.Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = this.sonoUnaLinea;
            e.Góc_Quay = this.Góc_Quay;
            e.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            e.copyGradprop(this);
            return e;

        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast requires ele to be a Hebavatvoi3loxo. Other types throw after copyStdProp
            // has already run.
            this.Góc_Quay = ((Hebavatvoi3loxo)ele).Góc_Quay;
        }

        public override void Select()
        {
            this.undoEle = (Ele)this.Copy();

        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The whole box, unrotated, built with floats so fractional zoom is kept.
            gp.AddRectangle(new RectangleF((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom));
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
                // A selected element is drawn with a red pen, passed through Trasparency with 120
                // and made one unit wider.
                newp.Color = Trasparency(newp.Color, 120);
                newp.Width = newp.Width + 1.0f;
            }

            GraphicsPath gp = new GraphicsPath();
            Matrix m = new Matrix();
           
            // The ceiling and springs are drawn under the same rotation as the masses in gp.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            GraphicsState gs = g.Save();
            g.MultiplyTransform(m);
            // The ceiling line lies 10 units below the top and spans the full width.
            g.DrawLine(newp, (X+dx) * zoom, (Y + 10 + dy) * zoom, (X1+dx) * zoom, (Y + 10 + dy) * zoom);
            // Hatch strokes start 10 in and stop before the last 20 units. For a width of 300 the
            // loop runs hatch = 10 to 270, giving 27 strokes, the last ending at X + 280.
            for(int hatch =10; hatch<(X1-X)-20; hatch+=10)
                g.DrawLine(newp, new Point((int)((X + hatch + dx) * zoom), (int)((Y + dy) * zoom)), new Point((int)((X + hatch + 10 + dx) * zoom), (int)((Y + 10 + dy) * zoom)));

            // The springs sit at cx = a quarter, a half and three quarters of the width. Each pair
            // below draws a stub from the ceiling down to Y + H/10 - 5 (H = Y1 - Y) and a slanted
            // lead to the first tooth at cx - 10.
            g.DrawLine(newp, (X + (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 - 5  + dy) * zoom, (X + (X1 - X) / 4 + dx) * zoom, (Y + 10 + dy) * zoom);
            g.DrawLine(newp, (X + (X1 - X) / 4 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + dy) * zoom, (X + (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 - 5  + dy) * zoom);
            g.DrawLine(newp, (X + (X1 - X) / 2 + dx) * zoom, (Y + (Y1 - Y) / 10 - 5 + dy) * zoom, (X + (X1 - X) / 2 + dx) * zoom, (Y + 10 + dy) * zoom);
            g.DrawLine(newp, (X + (X1 - X) / 2 - 10+dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + dy) * zoom, (X + (X1 - X) / 2+dx) * zoom, (Y + (Y1 - Y) / 10 - 5  + dy) * zoom);
            g.DrawLine(newp, (X + 3 * (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 - 5 + dy) * zoom, (X + 3 * (X1 - X) / 4 + dx) * zoom, (Y + 10 + dy) * zoom);
            g.DrawLine(newp, (X + 3 * (X1 - X) / 4 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + dy) * zoom, (X + 3 * (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 - 5  + dy) * zoom);

            // t is about nine tenths of the height. j and v start at 0 so the tails of the second
            // and third springs have a defined start even if none of their teeth is drawn.
            int i, j = 0, v = 0, t = 9 * (Y1 - Y) / 10 - 2;
            // Each pass draws one 10-unit tooth: two strokes from cx - 10 meeting at cx + 10,
            // measured from base = Y + H/10 + 2. For H = 300, t = 268 and the loop runs while i <=
            // 208, so i takes 0 to 200 and ends at 210.
            for (i = 0; i <=  t - 2 * (Y1 - Y) / 10; i += 10)
            {
                g.DrawLine(newp, (X + (X1 - X) / 4 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + dy) * zoom, (X + (X1 - X) / 4 + 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);
                g.DrawLine(newp, (X + (X1 - X) / 4 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 12 + i + dy) * zoom, (X + (X1 - X) / 4 + 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);

                // The middle spring stops sooner. For t = 268, 5*t/8 = 167, so its last tooth is
                // at i = 160 and j becomes 170.
                if (i < 5 * t / 8)
                {
                    g.DrawLine(newp, (X + (X1 - X) / 2 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + dy) * zoom, (X + (X1 - X) / 2 + 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);
                    g.DrawLine(newp, (X + (X1 - X) / 2 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 12 + i + dy) * zoom, (X + (X1 - X) / 2 + 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);
                    
                    j = i + 10;
                }
                // The right spring is the shortest. For t = 268, 4*t/8 - 10 = 124, so its last
                // tooth is at i = 120 and v becomes 130.
                if (i < 4 * t / 8 - 10)
                {
                    g.DrawLine(newp, (X + 3 * (X1 - X) / 4 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + dy) * zoom, (X + 3 * (X1 - X) / 4 + 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);
                    g.DrawLine(newp, (X + 3 * (X1 - X) / 4 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 12 + i + dy) * zoom, (X + 3 * (X1 - X) / 4 + 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);
                   
                    v = i + 10;
                }

            }
            // After the loop, i is one step past the last tooth. This half tooth and vertical tail
            // carry the left spring down to Y1 - H/10, the top of its rectangle (Y + 270 for H =
            // 300).
            g.DrawLine(newp, (X + (X1 - X) / 4 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + dy) * zoom, (X + (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);
            g.DrawLine(newp, (X + (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom, (X + (X1 - X) / 4 + dx) * zoom, (Y1 - (Y1 - Y) / 10 + dy) * zoom);
            

           
            // The middle tail starts from j and ends at Y1 - 2H/10; the right tail starts from v
            // and ends at Y1 - 3H/10. For H = 300 these are Y + 240 and Y + 210, the tops of the
            // matching rectangles.
            g.DrawLine(newp, (X + (X1 - X) / 2 -10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + j + dy) * zoom, (X + (X1 - X) / 2 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + j + 5 + dy) * zoom);
            g.DrawLine(newp, (X + (X1 - X) / 2 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + j + 5 + dy) * zoom, (X + (X1 - X) / 2 + dx) * zoom, (Y1 - (2 * (Y1 - Y) / 10) + dy) * zoom);

            g.DrawLine(newp, (X + 3 * (X1 - X) / 4 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + v + dy) * zoom, (X + 3 * (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + v + 5 + dy) * zoom);
            g.DrawLine(newp, (X + 3 * (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + v + 5 + dy) * zoom, (X + 3 * (X1 - X) / 4 + dx) * zoom, (Y1 - (3 * (Y1 - Y) / 10) + dy) * zoom);
            // Restore must come before the fill, because gp.Transform rotates the path points
            // themselves. Filling under the rotated Graphics would turn the rectangles twice.
            g.Restore(gs);
          

            // Each rectangle is H/10 wide and H/20 tall. Starting H/20 left of cx centres it on
            // its spring, and its top is where that spring's tail ends.
            gp.AddRectangle(new Rectangle(new Point((int)((X + (X1 - X) / 4 - (Y1 - Y) /20 + dx) * zoom),(int)((Y1 - ((Y1 - Y)/10) + dy) * zoom)), new Size((int)(((Y1 - Y) / 10) * zoom), (int)(((Y1 - Y) / 20) * zoom))));
            gp.AddRectangle(new Rectangle(new Point((int)((X + (X1 - X) / 2 - (Y1 - Y) / 20 + dx) * zoom), (int)((Y1 - 2 * (Y1 - Y) / 10 + dy) * zoom)), new Size((int)(((Y1 - Y) / 10) * zoom), (int)(((Y1 - Y) / 20) * zoom))));
            gp.AddRectangle(new Rectangle(new Point((int)((X + 3 * (X1 - X) / 4 - (Y1 - Y) / 20 + dx) * zoom), (int)((Y1 - 3 * (Y1 - Y) / 10 + dy) * zoom)), new Size((int)(((Y1 - Y) / 10) * zoom), (int)(((Y1 - Y) / 20) * zoom))));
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
