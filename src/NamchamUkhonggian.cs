/*
 * Draws a fixed-size figure made of lines and arcs, rotated by Góc_Quay degrees about the center
 * of its box. The constructor fixes the width at 105 and the height at one and a half times that,
 * cut to an integer. Draw rotates the Graphics itself and strokes segments placed as fractions of
 * the width and height. When Tô_Màu is set, it also fills a region built in a GraphicsPath while
 * the rotation is still active, then restores the saved state. AddGp adds a right triangle over
 * the box and a small square near its top-right corner.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable()]
    public class NamchamUkhonggian : Ele
    {
        public NamchamUkhonggian(int x, int y, int x1, int y1)
        {

            // Only x and y are used: X1 = x + 105 and Y1 = (int)(y + 157.5), so y = 0 gives Y1 =
            // 157.
            x1 = x + 105;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = (int)((double)y + 1.5 * (x1 - x));
            this.Selected = true;
            this.endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        #region Display Property
        [System.ComponentModel.Description("Máy biến thế")]
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Máy biến thế";
            }
        }

        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        public override Ele Copy()
        {
            // The constructor resets the box to the fixed size at X and Y and marks the copy as
            // selected. The style fields are then copied over.
            NamchamUkhonggian _ele = new NamchamUkhonggian(X, Y, X1, Y1);
            _ele.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            _ele.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            _ele.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            _ele.Tô_Màu = this.Tô_Màu;
            _ele.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            _ele.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            _ele.sonoUnaLinea = this.sonoUnaLinea;
            _ele.Góc_Quay = this.Góc_Quay;
            _ele.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return _ele;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // ele must be a NamchamUkhonggian; any other Ele makes the cast throw
            // InvalidCastException.
            Góc_Quay = ((NamchamUkhonggian)ele).Góc_Quay;
        }
        public override void Select()
        {
            this.undoEle = this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            {
                Rectangle r = new Rectangle(new System.Drawing.Point(this.getX1() - 5, this.getY()), new Size(5, 5));
                // path is the caller's gp under another name, so both the polygon and the square
                // go into gp.
                GraphicsPath path = gp;
                System.Drawing.Point[] pts = new System.Drawing.Point[3];
                // The triangle corners are top-left, bottom-right and top-right, each offset,
                // scaled and then cut to int by the Point casts.
                pts[0] = new System.Drawing.Point((int)((this.getX() + dx) * zoom), (int)((this.getY() + dy) * zoom));
                pts[1] = new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY1() + dy) * zoom));
                pts[2] = new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY() + dy) * zoom));
                path.AddPolygon(pts);
                gp.AddRectangle(r);
            }
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {

            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom)); pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = System.Drawing.Color.Red; pen.Color = Trasparency(pen.Color, 120); pen.Width += 1;
            }
            GraphicsPath path = new GraphicsPath();
            {
                // The matrix rotates about the box center and is applied to g, so every stroke and
                // the fill below turn together until Restore.
                Matrix m = new Matrix();
                m.RotateAt(Góc_Quay, new PointF((float)((X + dx + (X1 - X) / 2) * zoom), (float)((Y + dy + (Y1 - Y) / 2) * zoom)));
                GraphicsState gs = g.Save();
                g.MultiplyTransform(m);
                // Coordinates use fourteenths of the width and fifths of the height, computed with
                // integer division before the cast. For width 105 and height 157, (X1 - X) / 7 is
                // 15, 5 * 105 / 14 is 37, (Y1 - Y) / 5 is 31 and 4 * 157 / 5 is 125. These four
                // lines close a small quadrilateral between Y and one fifth of the height down.
                g.DrawLine(pen, (float)((X + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom), (float)((X + (X1 - X) / 7 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom));
                g.DrawLine(pen, (float)((X + (X1 - X) / 7 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom), (float)((X + 5 * (X1 - X) / 14 + dx) * zoom), (float)((Y + dy) * zoom));
                g.DrawLine(pen, (float)((X + 5 * (X1 - X) / 14 + dx) * zoom), (float)((Y + dy) * zoom), (float)((X + 3 * (X1 - X) / 14 + dx) * zoom), (float)((Y + dy) * zoom));
                g.DrawLine(pen, (float)((X + 3 * (X1 - X) / 14 + dx) * zoom), (float)((Y + dy) * zoom), (float)((X + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom));
                // Draws two verticals that run to four fifths of the height from the ends of that
                // bottom edge, and one from the quadrilateral's upper right to three fifths of the
                // height.
                g.DrawLine(pen, (float)((X + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom), (float)((X + dx) * zoom), (float)((Y + 4 * (Y1 - Y) / 5 + dy) * zoom));
                g.DrawLine(pen, (float)((X + (X1 - X) / 7 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom), (float)((X + (X1 - X) / 7 + dx) * zoom), (float)((Y + 4 * (Y1 - Y) / 5 + dy) * zoom));
                g.DrawLine(pen, (float)((X + 5 * (X1 - X) / 14 + dx) * zoom), (float)((Y + dy) * zoom), (float)((X + 5 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 3 * (Y1 - Y) / 5 + dy) * zoom));
                // Draws the lower half (0 to 180 degrees) of an ellipse that starts at the left
                // edge at three fifths of the height. For the 105 by 157 box it is 82 wide and 62
                // tall, and its sizes are also integer-divided before zoom.
                g.DrawArc(pen, (float)((X + dx) * zoom), (float)((Y + 3 * (Y1 - Y) / 5 + dy) * zoom), (float)(11 * (X1 - X) / 14 * zoom), (float)(2 * (Y1 - Y) / 5 * zoom), 0, 180);
                g.DrawArc(pen, (float)((X + 2 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 7 * (Y1 - Y) / 10 + dy) * zoom), (float)(7 * (X1 - X) / 14 * zoom), (float)((Y1 - Y) / 5 * zoom), 0, 180);
                // The negative sweep runs counter-clockwise from the ellipse's left point through
                // its bottom, covering 92 degrees.
                g.DrawArc(pen, (float)((X + 5 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 5 * (Y1 - Y) / 10 + dy) * zoom), (float)(7 * (X1 - X) / 14 * zoom), (float)((Y1 - Y) / 5 * zoom), 180, -92);
                // The 8.5 and 3.5 factors make this expression double arithmetic with no
                // truncation. For height 157, 3.5 * 157 / 5 - 1 is 108.9.
                g.DrawLine(pen, (float)((X + (8.5 * (X1 - X) / 14) + dx) * zoom), (float)((Y + (3.5 * (Y1 - Y) / 5 - 1) + dy) * zoom), (float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 3.5 * (Y1 - Y) / 5 - 1 + dy) * zoom));
                // Draws the right part: a vertical at nine fourteenths, a slant up to Y at twelve
                // fourteenths, the top edge to X1, and the right side down to three fifths of the
                // height.
                g.DrawLine(pen, (float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 4 * (Y1 - Y) / 5 + dy) * zoom), (float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom));
                g.DrawLine(pen, (float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom), (float)((X + 12 * (X1 - X) / 14 + dx) * zoom), (float)((Y + dy) * zoom));
                g.DrawLine(pen, (float)((X + 12 * (X1 - X) / 14 + dx) * zoom), (float)((Y + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y + dy) * zoom));
                g.DrawLine(pen, (float)((X1 + dx) * zoom), (float)((Y + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y + 3 * (Y1 - Y) / 5 + dy) * zoom));
                if (Tô_Màu)
                {
                    // The filled region is built in path order. GraphicsPath joins the end of each
                    // segment to the start of the next with a straight line, and FillPath closes
                    // the figure. The outline goes up the inner vertical, along the top, down the
                    // right side, around two arcs and back.
                    path.AddLine((float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (3.5 * (Y1 - Y) / 5 - 1) + dy) * zoom), (float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom));
                    path.AddLine((float)((X + 12 * (X1 - X) / 14 + dx) * zoom), (float)((Y + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y + dy) * zoom));
                    path.AddLine((float)((X1 + dx) * zoom), (float)((Y + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y + 3 * (Y1 - Y) / 5 - 2 + dy) * zoom));
                    path.AddArc((float)((X + 3 * (X1 - X) / 14 + 1 + dx) * zoom), (float)((Y + 2 * (Y1 - Y) / 5 + dy) * zoom), (float)(11 * (X1 - X) / 14 * zoom), (float)(2 * (Y1 - Y) / 5 * zoom), 0, 30);
                    path.AddArc((float)((X + dx) * zoom), (float)((Y + 3 * (Y1 - Y) / 5 + dy) * zoom), (float)(11 * (X1 - X) / 14 * zoom), (float)(2 * (Y1 - Y) / 5 * zoom), 0, 90);
                    path.AddLine((float)(((X + 5.5 * (X1 - X) / 14) + dx) * zoom), (float)((Y1 - (11 * (Y1 - Y) / 100)) + dy) * zoom, (float)((X + (8.5 * (X1 - X) / 14) + dx) * zoom), (float)((Y + (3.5 * (Y1 - Y) / 5 - 1) + dy) * zoom));
                    // This is drawn while the rotation is still on g, so the fill lines up with
                    // the stroked outline.
                    g.FillPath(brush, path);
                    if (Hiện_Đường_Vẽ)
                        g.DrawPath(pen, path);
                }
                else
                {
                    // Nothing is added to path in this branch, so DrawPath leaves no mark. The
                    // quarter arc below, from its ellipse's right point down to the bottom, is the
                    // only extra stroke.
                    g.DrawPath(pen, path);
                    g.DrawArc(pen, (float)((X + 8 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 2 * (Y1 - Y) / 5 + dy) * zoom), (float)(6 * (X1 - X) / 14 * zoom), (float)(2 * (Y1 - Y) / 5 * zoom), 0, 90);
                }
                // Restore removes the rotation before the matrix, path and pen are disposed.
                g.Restore(gs);
                m.Dispose();
                path.Dispose();
                pen.Dispose();

                if (brush != null) brush.Dispose();
            }
        }
        #endregion
    }
}
