/*
 * Describes a figure in a box anchored at X, Y. The figure has hatch marks under the bottom edge
 * and a zigzag of lines along a slope that rises from the bottom left corner to a third of the way
 * down the right edge. It also has a small circle at the top of the slope, with a vertical line
 * from it down to a 16 by 20 rectangle. AddGp adds these shapes, plus a right triangle under the
 * slope, to a caller's path. Draw strokes the lines onto the Graphics and fills or outlines only
 * the rectangle. Both compute the same points from X, Y, X1, Y1, dx, dy and zoom, and both rotate
 * by Góc_Quay about the box centre.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters.Binary;


namespace dohoagiaoan
{
    [Serializable]
    public class Hebalocogiaonhau : Ele
    {
       
        /// <summary>
        /// x1 is overwritten and y1 is ignored, so the box is 300 wide and two fifths of that, 120,
        /// high. That makes (Y1 - Y) / 3 equal to 40, so the slope rises 80 over the width.
        /// </summary>
        public Hebalocogiaonhau(int x, int y, int x1, int y1)
        {
            x1 = x + 300;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + 2 * (x1 - x) / 5;

            Selected = true;
            endMoveRedim();
            Góc_Quay = 0; rot = true;

        }
        [System.ComponentModel.Description("He Ba lo xo giao nhau")]
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng { get { return "Hệ ba lò xo giao nhau"; } }

        [System.ComponentModel.Category("Định nghĩa đối tượng"),
         System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        /// <summary>
        /// The new element comes from the constructor, so it starts Selected. Pen, fill, dash, line
        /// visibility, sonoUnaLinea and angle are then copied onto it.
        /// </summary>
        public override Ele Copy()
        {
            Hebalocogiaonhau ne = new Hebalocogiaonhau(X, Y, X1, Y1);

            ne.Màu_Bút_Vẽ = Màu_Bút_Vẽ; ne.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; ne.Chọn_Màu_Tô = Chọn_Màu_Tô;
            ne.Tô_Màu = Tô_Màu; ne.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            ne.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu; ne.sonoUnaLinea = sonoUnaLinea; ne.Góc_Quay = Góc_Quay;
            ne.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return ne;
        }
        /// <summary>
        /// The cast throws InvalidCastException when ele is another element type. The standard
        /// properties are copied first, then the angle.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp((Ele)ele, this);
            Góc_Quay = ((Hebalocogiaonhau)ele).Góc_Quay;
        }
        public override void Select()
        {
            // Keeps a copy taken at the moment of selection in undoEle.
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The shapes go into a fresh path so that the rotation at the end transforms only this
            // element, not what the caller's path already holds.
            GraphicsPath outer = gp;
            gp = new GraphicsPath();
            GraphicsPath path = gp;
            int i, j, k;
            Rectangle rt_lo1;
            // Right triangle with its right angle at the bottom right corner. Its long side is the
            // slope that the spring lines below follow.
            Point[] pCS = { new Point((int)((getX1() + dx) * zoom), (int)((getY() + (Y1 - Y) / 3 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY1() + dy) * zoom)) };
            path.AddPolygon(pCS);
            // The step is (X1-X)/45 in integer division, 6 at the default width. A width under 45
            // would make it zero, so the step is at least 1.
            i = 0; k = 0; j = X1 - X; 
            for (i = 0; i < j - (X1 - X) / 45; i += Math.Max(1, (X1 - X) / 45))
            {
                // Hatch from (X + i, Y1 + 10) to (X + i + 10, Y1). At width 300, i runs 0, 6, ...
                // 288, because the limit is 294.
                gp.AddLine((int)((X + i + dx) * zoom), (Y1 + 10 + dy) * zoom, (X + i + 10 + dx) * zoom, (Y1 + dy) * zoom);
                // Middle band: at width 300 it covers i = 108 to 198. The slope height at x is Y1
                // + (Y + (Y1 - Y) / 3 - Y1) * (x - X) / (X1 - X) in integer arithmetic; at i = 150
                // that is Y1 - 80 * 150 / 300 = Y1 - 40. The three lines join a slope point to
                // lines parallel to it, 20 and 10 above, and so form the coil.
                if (i > (X1 - X) / 3 + (X1 - X) / 45 && i < 2 * j / 3)
                { gp.AddLine((int)((X + i + (X1 - X) / 45 + dx) * zoom), (int)((Y1 + (Y + (Y1 - Y) / 3 - Y1) * (X + i + (X1 - X) / 45 - X) / (X1 - X) + dy) * zoom), (int)((X + i + dx) * zoom), (int)((Y1 - 20 + (Y + (Y1 - Y) / 3 - 20 - (Y1 - 20)) * (X + i - X) / (X1 - X) + dy) * zoom));
                    gp.AddLine((int)((X + i + dx) * zoom), (int)((Y1 + (Y + (Y1 - Y) / 3 - Y1) * (X + i - X) / (X1 - X) + dy) * zoom), (int)((X + i + dx) * zoom), (int)((Y1 - 20 + (Y + (Y1 - Y) / 3 - 20 - (Y1 - 20)) * (X + i - X) / (X1 - X) + dy) * zoom));
                    gp.AddLine((int)((X + i + dx) * zoom), (int)((Y1 + (Y + (Y1 - Y) / 3 - Y1) * (X + i - X) / (X1 - X) + dy) * zoom), (int)((X + i - (X1 - X) / 90 + dx) * zoom), (int)((Y1 - 10 + (Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + i - (X1 - X) / 90 - X) / (X1 - X) + dy) * zoom));

                    // This range overlaps the middle band only at its start. At width 300 it is 88
                    // to 111, and the band starts above 106, so only i = 108 draws the line back
                    // to (getX(), getY1() - 10).
                    if (i >= (X1 - X) / 3 - 2 * (X1 - X) / 45 && i < (X1 - X) / 3 + 2 * (X1 - X) / 45)
                    { gp.AddLine(new Point((int)((X + i - (X1 - X) / 90 + dx) * zoom), (int)((Y1 - 10 + (Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + i - (X1 - X) / 90 - X) / (X1 - X) + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY1() - 10 + dy) * zoom))); }
                    // After the loop k holds the last band value, 198 at width 300. The lines
                    // below use k plus one step, 204, to close the coil and tie it to the circle
                    // end.
                    k = i;
                }
            }
            gp.AddLine((int)((X + k + (X1 - X) / 45 + dx) * zoom), (int)((Y1 + (Y + (Y1 - Y) / 3 - Y1) * (X + k + (X1 - X) / 45 - X) / (X1 - X) + dy) * zoom), (int)((X + k + (X1 - X) / 45 + dx) * zoom), (int)((Y1 - 10 + (Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + k + (X1 - X) / 45 - X) / (X1 - X) + dy) * zoom));
            gp.AddLine(new Point((int)((getX1() + dx) * zoom), (int)((getY() + (Y1 - Y) / 3 - 10 + dy) * zoom)), new Point((int)((X + k + (X1 - X) / 45 + dx) * zoom), (int)((Y1 - 10 + (Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + k + (X1 - X) / 45 - X) / (X1 - X) + dy) * zoom)));
            gp.AddLine(new Point((int)((X + dx) * zoom), (int)((Y1 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY1() - 20 + dy) * zoom)));
            // Circle 10 across, whose top sits 10 above the slope's right end. The next line runs
            // down from X1 + 8 to two thirds of the height, where the rectangle's top edge is.
            gp.AddEllipse((int)((X1 - 2 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 - 10 + dy) * zoom), (int)(10 * zoom), (int)(10 * zoom));
            gp.AddLine(new Point((int)((X1 + 8 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 - 5 + dy) * zoom)), new Point((int)((X1 + 8 + dx) * zoom), (int)((Y + 2 * (Y1 - Y) / 3 + dy) * zoom)));
            rt_lo1 = new Rectangle(new Point((int)((getX1() + 1 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 3 + dy) * zoom)), new Size((int)(16 * zoom), (int)(20 * zoom)));
             gp.AddRectangle(rt_lo1);
            using (Matrix hitMatrix = new Matrix())
            {
                // Pivot is the box centre in screen terms; (X1 - X) / 2 is 150 at the default
                // width.
                hitMatrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
                gp.Transform(hitMatrix);
            }
            // connect is false, so this figure is not joined by a line to the last figure already
            // in the caller's path.
            outer.AddPath(gp, false);
            gp.Dispose();
        }
       
        /// <summary>
        /// The lines go straight to g under a rotated transform. Only the rectangle is added to gp,
        /// so only it is rotated, filled and outlined with the path logic below.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {


            // getBrush may return null, which is why disposal checks it. When Selected, the pen
            // turns red, passes through Trasparency with 120 and gets one unit wider.
            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width = pen.Width + (float)1.0;
            }
            GraphicsPath gp = new GraphicsPath();
            GraphicsState gs = g.Save();
            using (Matrix lineMatrix = new Matrix())
            {
                lineMatrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
                g.MultiplyTransform(lineMatrix);
            }
            {
                // No triangle is drawn here. In its place is a vertical line at getX(), from
                // getY() + (Y1 - Y) / 3 - 10 down to getY1() - 10.
                g.DrawLine(pen, new Point((int)((getX() + dx) * zoom), (int)((getY() + (Y1 - Y) / 3 - 10 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)));
                int i = 0; int j; int k = 0; j = X1 - X;
                // Same stepping as AddGp. A width under 45 would give a zero step, so the step is
                // at least 1.
                for (i = 0; i < j - (X1 - X) / 45; i += Math.Max(1, (X1 - X) / 45))
                {
                    g.DrawLine(pen, (int)((X + i + dx) * zoom), (Y1 + 10 + dy) * zoom, (X + i + 10 + dx) * zoom, (Y1 + dy) * zoom);
                    // The points in this loop and after it repeat AddGp term by term. A geometry
                    // change made to only one of them makes the hit path and the drawing differ.
                    if (i > (X1 - X) / 3 + (X1 - X) / 45 && i < 2 * j / 3)
                    {
                        g.DrawLine(pen, (int)((X + i + (X1 - X) / 45 + dx) * zoom), (int)((Y1 + (Y + (Y1 - Y) / 3 - Y1) * (X + i + (X1 - X) / 45 - X) / (X1 - X) + dy) * zoom), (int)((X + i + dx) * zoom), (int)((Y1 - 20 + (Y + (Y1 - Y) / 3 - 20 - (Y1 - 20)) * (X + i - X) / (X1 - X) + dy) * zoom));
                        g.DrawLine(pen, (int)((X + i + dx) * zoom), (int)((Y1 + (Y + (Y1 - Y) / 3 - Y1) * (X + i - X) / (X1 - X) + dy) * zoom), (int)((X + i + dx) * zoom), (int)((Y1 - 20 + (Y + (Y1 - Y) / 3 - 20 - (Y1 - 20)) * (X + i - X) / (X1 - X) + dy) * zoom));
                        g.DrawLine(pen, (int)((X + i + dx) * zoom), (int)((Y1 + (Y + (Y1 - Y) / 3 - Y1) * (X + i - X) / (X1 - X) + dy) * zoom), (int)((X + i - (X1 - X) / 90 + dx) * zoom), (int)((Y1 - 10 + (Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + i - (X1 - X) / 90 - X) / (X1 - X) + dy) * zoom));

                        if (i >= (X1 - X) / 3 - 2 * (X1 - X) / 45 && i < (X1 - X) / 3 + 2 * (X1 - X) / 45)
                        { g.DrawLine(pen, new Point((int)((X + i - (X1 - X) / 90 + dx) * zoom), (int)((Y1 - 10 + (Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + i - (X1 - X) / 90 - X) / (X1 - X) + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY1() - 10 + dy) * zoom))); }
                        k = i;

                    }
                }
                g.DrawLine(pen, (int)((X + k + (X1 - X) / 45 + dx) * zoom), (int)((Y1 + (Y + (Y1 - Y) / 3 - Y1) * (X + k + (X1 - X) / 45 - X) / (X1 - X) + dy) * zoom), (int)((X + k + (X1 - X) / 45 + dx) * zoom), (int)((Y1 - 10 + (Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + k + (X1 - X) / 45 - X) / (X1 - X) + dy) * zoom));
                g.DrawLine(pen, new Point((int)((getX1() + dx) * zoom), (int)((getY() + (Y1 - Y) / 3 - 10 + dy) * zoom)), new Point((int)((X + k + (X1 - X) / 45 + dx) * zoom), (int)((Y1 - 10 + (Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + k + (X1 - X) / 45 - X) / (X1 - X) + dy) * zoom)));
                g.DrawLine(pen, new Point((int)((X + dx) * zoom), (int)((Y1 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY1() - 20 + dy) * zoom)));
                g.DrawEllipse(pen, (int)((X1 - 2 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 - 10 + dy) * zoom), (int)(10 * zoom), (int)(10 * zoom));
                g.DrawLine(pen, new Point((int)((X1 + 8 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 - 5 + dy) * zoom)), new Point((int)((X1 + 8 + dx) * zoom), (int)((Y + 2 * (Y1 - Y) / 3 + dy) * zoom)));
                Rectangle rt_lo1 = new Rectangle(new Point((int)((getX1() + 1 + dx) * zoom), (int)((getY() + 2 * (Y1 - Y) / 3 + dy) * zoom)), new Size((int)(16 * zoom), (int)(20 * zoom)));
                gp.AddRectangle(rt_lo1);
            }
            g.Restore(gs);
           
            Matrix currentTransformationMatrix = new Matrix();
            currentTransformationMatrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(currentTransformationMatrix);
            // When filling, the outline is drawn only if Hiện_Đường_Vẽ is set. Without fill, the
            // outline is always drawn.
            if (Tô_Màu)
            { g.FillPath(brush, gp);
            if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);

            gp.Dispose();
            pen.Dispose();
            if (brush != null) brush.Dispose();

        }
    }
}
