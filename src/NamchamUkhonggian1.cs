/*
 * Draws a small fixed-size line figure, rotated by Góc_Quay degrees about the center of its box.
 * The constructor uses the same box formula as NamchamUkhonggian, and AddGp adds the same triangle
 * and corner square. Draw strokes a narrow vertical frame, a slant to the top-right corner and a
 * quarter arc, all under a rotation on the Graphics that Restore then removes. Copy, CopyFrom and
 * Select provide the duplicate and the undo snapshot.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable()]
    public class NamchamUkhonggian1 : Ele
    {
        public NamchamUkhonggian1(int x, int y, int x1, int y1)
        {

            // x1 and y1 are ignored. The height is 1.5 times the fixed width of 105, cut by the
            // int cast.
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
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rectangle")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Tam giac vuong";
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
            // The constructor recomputes the box from X and Y, and the copy starts selected.
            NamchamUkhonggian1 _ele = new NamchamUkhonggian1(X, Y, X1, Y1);
            _ele.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            _ele.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
     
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
            // ele must be a NamchamUkhonggian1, or the cast throws InvalidCastException.
            Góc_Quay = ((NamchamUkhonggian1)ele).Góc_Quay;
        }
        public override void Select()
        {
            this.undoEle = this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            {
                Rectangle r = new Rectangle(new System.Drawing.Point(this.getX1() - 5, this.getY()), new Size(5, 5));
                // path is another name for gp, so both the triangle and the square end up in the
                // caller's path.
                GraphicsPath path = gp;
                System.Drawing.Point[] pts = new System.Drawing.Point[3];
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
                Matrix m = new Matrix();
                m.RotateAt(Góc_Quay, new PointF((float)((X + dx + (X1 - X) / 2) * zoom), (float)((Y + dy + (Y1 - Y) / 2) * zoom)));
                GraphicsState gs = g.Save();
                g.MultiplyTransform(m);
                // For width 105 and height 157, relative to X and Y before offset and zoom, these
                // lines draw: a top bar from x 67 to 82 at y 31, the right side from 31 to 125, a
                // slant from (82, 31) to the top-right corner, and the left side from 125 back up
                // to 31.
                g.DrawLine(pen, (float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom), (float)((X + 11 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom));
                g.DrawLine(pen, (float)((X + 11 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom), (float)((X + 11 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 4 * (Y1 - Y) / 5 + dy) * zoom));
                g.DrawLine(pen, (float)((X + 11 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y + dy) * zoom));
                g.DrawLine(pen, (float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 4 * (Y1 - Y) / 5 + dy) * zoom), (float)((X + 9 * (X1 - X) / 14 + dx) * zoom), (float)((Y + (Y1 - Y) / 5 + dy) * zoom));
                // The sweep goes from 90 back to 0, which is the lower-right quarter of an
                // ellipse. For that box the ellipse sits at x 15 and y 109 and is 52 wide and 31
                // tall.
                g.DrawArc(pen, (float)((X + 2 * (X1 - X) / 14 + dx) * zoom), (float)((Y + 7 * (Y1 - Y) / 10 + dy) * zoom), (float)(7 * (X1 - X) / 14 * zoom), (float)((Y1 - Y) / 5 * zoom), 90, -90);
                // Restore ends the rotation right after the strokes.
                g.Restore(gs);
                // Nothing is added to the path, so FillPath and DrawPath affect no visible
                // output; the visible lines above are rotated through the graphics transform.
                path.Transform(m);
                // Hiện_Đường_Vẽ is checked only when Tô_Màu is set.
                if (Tô_Màu)
                {
                    if (Tô_Màu)

                        g.FillPath(brush, path);
                    if (Hiện_Đường_Vẽ)
                        g.DrawPath(pen, path);
                }
                else
                {
                    g.DrawPath(pen, path);

                }
                // The pen and path belong to this call and are released here. The brush is
                // disposed only if getBrush returned one.
                path.Dispose();
                pen.Dispose();

                if (brush != null) brush.Dispose();
            }
        }
        #endregion
    }
}
