/*
 * Draws a fixed-size upright line figure inside the box X..X1, Y..Y1, rotated by Góc_Quay degrees
 * about the box center. The constructor sets the box to 100 wide and 200 tall from the top-left
 * corner and ignores the given far corner, so every instance and every Copy has that size. Draw
 * pushes a rotation onto the Graphics, strokes every shape as a separate line, and then restores
 * the earlier state. AddGp supplies the plain unrotated rectangle to the caller's path. Select
 * stores a Copy in undoEle, and CopyFrom writes properties back from another instance of this
 * class.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable()]
    public class Loxotrongongapluc : Ele
    {
        public Loxotrongongapluc(int x, int y, int x1, int y1)
        {

            // The x1 and y1 arguments are discarded, because width is fixed at 100 and height at
            // twice that. For example, x=10 and y=20 give X1=110 and Y1=220.
            x1 = x + 100;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + 2 * (x1 - x);
            this.Selected = true;
            this.endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        #region Display Property
        [System.ComponentModel.Description("Pít tông")]
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Pít tông";
            }
        }

        /// <summary>
        /// The angle is in degrees and is passed to Matrix.RotateAt in Draw. It is kept in the
        /// inherited _rotation field, and no range is enforced, so negative values or values above
        /// 360 rotate as usual.
        /// </summary>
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
            // The copy is rebuilt through the constructor, so it gets the fixed 100 by 200 box at
            // the same X and Y and starts selected. The style fields are then copied one by one.
            Loxotrongongapluc _ele = new Loxotrongongapluc(X, Y, X1, Y1);
            _ele.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            _ele.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            _ele.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            _ele.Tô_Màu = this.Tô_Màu;
            _ele.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            _ele.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            _ele.sonoUnaLinea = this.sonoUnaLinea;
            _ele.Góc_Quay = this.Góc_Quay;
            _ele.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            // Copy the graddient properties, if has
            _ele.copyGradprop(this);
            return _ele;
        }
        public override void CopyFrom(Ele ele)
        {
            // copyStdProp handles the shared style fields. The cast requires ele to be a
            // Loxotrongongapluc; any other Ele throws InvalidCastException.
            copyStdProp(ele, this);
            Góc_Quay = ((Loxotrongongapluc)ele).Góc_Quay;
        }
        public override void Select()
        {
            // Keeps a separate copy in undoEle that holds the element as it is at selection time.
            this.undoEle = this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Adds the unrotated box, offset by dx and dy and then scaled by zoom. The rotation
            // that Draw applies does not appear here.
            gp.AddRectangle(new RectangleF((float)((X + dx) * zoom), (float)((Y + dy) * zoom), (float)((X1 - X) * zoom), (float)((Y1 - Y) * zoom)));
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {

            // getBrush may return no brush, which is why the disposal at the end checks for null.
            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom)); pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                // A selected element is stroked in translucent red (alpha 120), one unit wider,
                // whatever its own pen colour is.
                pen.Color = System.Drawing.Color.Red; pen.Color = Trasparency(pen.Color, 120); pen.Width += 1;
            }
            GraphicsPath path = new GraphicsPath();
            {
                // Saving the state first lets g.Restore remove the rotation, so later drawing on
                // the same Graphics is not rotated.
                GraphicsState state = g.Save();
                Matrix rm = new Matrix();
                // The pivot is the box center in screen units. (X1 - X) / 2 uses integer division,
                // so an odd width moves the center down by half a unit before zoom is applied.
                rm.RotateAt(Góc_Quay, new PointF((float)((X + dx + (X1 - X) / 2) * zoom), (float)((Y + dy + (Y1 - Y) / 2) * zoom)));
                g.MultiplyTransform(rm);
                rm.Dispose();
                // Draws two horizontal lines across the full width: one at a tenth of the height
                // down, and one 5 units above it. With height 200 they sit at Y+20 and Y+15.
                g.DrawLine(pen, (float)((X + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + dy) * zoom));
                g.DrawLine(pen, (float)((X + dx) * zoom), (float)((Y + (Y1 - Y) / 10 - 5 + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 - 5 + dy) * zoom));
                // Draws diagonals between those two lines, each 10 units wide. For width 100 the
                // loop runs i = 0 to 80, which gives nine strokes.
                for (int i = 0; i < X1 - X - 10; i += 10)
                {
                    g.DrawLine(pen, (float)((X + i + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + dy) * zoom), (float)((X + i + 10 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 - 5 + dy) * zoom));
                }
                // Draws the left side, the bottom and the right side of the box; the top edge is
                // not stroked.
                g.DrawLine(pen, (float)((X + dx) * zoom), (float)((Y + dy) * zoom), (float)((X + dx) * zoom), (float)((Y1 + dy) * zoom));
                g.DrawLine(pen, (float)((X + dx) * zoom), (float)((Y1 + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y1 + dy) * zoom));
                g.DrawLine(pen, (float)((X1 + dx) * zoom), (float)((Y1 + dy) * zoom), (float)((X1 + dx) * zoom), (float)((Y + dy) * zoom));
                // Draws a stem 5 units down from the middle of the lower line, then a slant to the
                // left third 10 units further down, where the zigzag starts.
                g.DrawLine(pen, (float)((X + (X1 - X) / 2 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + dy) * zoom), (float)((X + (X1 - X) / 2 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + 5 + dy) * zoom));
                g.DrawLine(pen, (float)((X + (X1 - X) / 2 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + 5 + dy) * zoom), (float)((X + (X1 - X) / 3 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + 10 + dy) * zoom));
                int step;
                // Each pass draws a slant from the left third to the right two thirds and a return
                // slant 10 units lower. With height 200 the condition step < 150 runs steps 10
                // through 140, which is fourteen chevrons, and leaves step at 150.
                for (step = 10; step < (Y1 - Y) - 50; step += 10)
                {
                    g.DrawLine(pen, (float)((X + (X1 - X) / 3 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + step + dy) * zoom), (float)((X + 2 * (X1 - X) / 3 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + step + 5 + dy) * zoom));
                    g.DrawLine(pen, (float)((X + (X1 - X) / 3 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + 10 + step + dy) * zoom), (float)((X + 2 * (X1 - X) / 3 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + step + 5 + dy) * zoom));
                }
                // Uses the step value left over from the loop to join the last point back to the
                // center, then drops straight to the bottom edge. For height 200 this goes from
                // Y+170 to Y+175, then on to Y+200.
                g.DrawLine(pen, (float)((X + (X1 - X) / 3 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + step + dy) * zoom), (float)((X + (X1 - X) / 2 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + step + 5 + dy) * zoom));
                g.DrawLine(pen, (float)((X + (X1 - X) / 2 + dx) * zoom), (float)((Y + (Y1 - Y) / 10 + step + 5 + dy) * zoom), (float)((X + (X1 - X) / 2 + dx) * zoom), (float)((Y1 + dy) * zoom));
                g.Restore(state);

                Matrix m = new Matrix();
                m.RotateAt(Góc_Quay, new PointF((float)((X + dx + (X1 - X) / 2) * zoom), (float)((Y + dy + (Y1 - Y) / 2) * zoom)));
                // The path stays empty, so its transform and fill change nothing; the strokes
                // above are rotated through the graphics transform.
                path.Transform(m);

                // Hiện_Đường_Vẽ only takes effect when Tô_Màu is set.
                if (Tô_Màu)
                {

                    g.FillPath(brush, path);
                    if (Hiện_Đường_Vẽ)
                        g.DrawPath(pen, path);
                }
                else
                {
                    g.DrawPath(pen, path);

                }
                // The pen and path are created in this call and released here. The brush is
                // disposed only when getBrush returned one.
                path.Dispose();
                pen.Dispose();

                if (brush != null) brush.Dispose();
            }
        }
        #endregion
    }
}
