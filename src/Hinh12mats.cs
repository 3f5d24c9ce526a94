/*
 * Defines a drawable shape element, derived from Ele, made of ten straight segments. Five of them
 * form an inner five-cornered ring, and the other five run from the ring's corners out to outer
 * points, three of which lie on the bounding box edges. AddGp appends these segments, unrotated,
 * to a caller's GraphicsPath. Draw strokes the same segments with a dotted pen, rotated by
 * Góc_Quay about the box center, and then fills or outlines its own path. Copy, CopyFrom and
 * Select pass rotation and style between instances, and Select keeps a copy in undoEle.
 */
namespace dohoagiaoan
{
    /// <summary>
    /// Lets instances go through the standard .NET serializers, which also needs the base Ele to be
    /// serializable.
    /// </summary>
    [System.Serializable()]
    public class Hinh12mats:Ele 
    {
        /// <summary>
        /// The element always starts selected, with rotation 0 and pen width 2, and its size comes
        /// only from x.
        /// </summary>
        public Hinh12mats(int x,int y,int x1,int y1):base()
        {
            // The incoming x1 is replaced and y1 is never read, so every new box is 200 units
            // wide.
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            // The height is set equal to the width, so the box is square: for x = 50 and y = 30 it
            // becomes X1 = 250 and Y1 = 230.
            Y1 = y + (x1 - x); 
		
            Selected = true;
            // Runs only once all four coordinates hold their final values.
            endMoveRedim();
            Góc_Quay = 0;
            Độ_Rộng_Đường_Vẽ = 2;
            this.rot = true;
        }
        /// <summary>
        /// A read-only label that the Category and Description attributes place under one group in
        /// a property grid.
        /// </summary>
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Hinh 12 mặt")]
        public string Kiểu_đối_tượng { get { return " Hình 12 mặt"; } }
        /// <summary>
        /// Stores the value in the inherited _rotation field with no range check. Draw passes it to
        /// RotateAt as degrees, so 450 turns the shape the same way as 90, and negative values turn
        /// it the other way.
        /// </summary>
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return this._rotation; }
            set { this._rotation = value; }
        }
        /// <summary>
        /// Builds a new instance through the constructor, then copies nine properties: the pen,
        /// fill and line settings, sonoUnaLinea and the rotation. Any property not listed here
        /// keeps the constructor's value, so the copy has Selected set to true.
        /// </summary>
        public override Ele Copy()
        {
            Hinh12mats t = new Hinh12mats(X, Y, X1, Y1);
            t.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            t.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            t.Chọn_Màu_Tô = Chọn_Màu_Tô;
            t.Tô_Màu = Tô_Màu;
            t.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            t.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            t.sonoUnaLinea = sonoUnaLinea;
            t.Góc_Quay = Góc_Quay;
            t.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return t;
        }
        /// <summary>
        /// The standard properties come from copyStdProp and the rotation comes from the cast. If
        /// ele is not a Hinh12mats, the cast throws InvalidCastException after copyStdProp has
        /// already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Hinh12mats)ele).Góc_Quay;
        }
        /// <summary>
        /// Takes the snapshot when the element is selected. Copy returns a new object, so later
        /// edits to this element do not change undoEle.
        /// </summary>
        public override void Select()
        {
            undoEle = Copy();
        }
        /// <summary>
        /// Every corner is a fraction of the width getX1() - getX() and the height getY1() -
        /// getY(), shifted by dx and dy, multiplied by zoom and truncated by the int casts. With a
        /// 180 by 180 box at the origin, dx = dy = 0 and zoom = 1, the inner ring is (70,36),
        /// (136,54), (136,121), (70,144), (40,90). No rotation is applied here.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            // A spoke from the top edge at (60,0) down to the ring corner (70,36), since 3.5*180/9
            // = 70 and 1.2*180/6 = 36.
            gp.AddLine(new System.Drawing.Point((int)((getX() + 3 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 5 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)));
            // The ring's right side is vertical at 6.8/9 of the width, running from (136,54) to
            // (136,121); 2.7*180/4 = 121.5 truncates to 121.
            gp.AddLine(new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 3 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)));
            // The leftmost spoke starts on the left edge at mid-height, (0,90) in the example, and
            // meets the ring corner at (40,90).
            gp.AddLine(new System.Drawing.Point((int)((getX() + (0) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)));

        }
        /// <summary>
        /// The segments are drawn straight onto g under a temporary rotation. The path gp is
        /// rotated separately and then filled or outlined, so the final state of g is what it was
        /// on entry.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
        {

            // The brush may be null, which is why its disposal at the end is guarded.
            System.Drawing.Brush b = getBrush(dx, dy, zoom);
            // The pen takes its width from scaledPenWidth.
            System.Drawing.Pen p = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // The dash style is always Dot here, whatever Chọn_Kiểu_Đường_Vẽ holds.
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            if (Selected)
            {
                // A selected element is drawn in red passed through Trasparency and one unit wider
                // than the scaled width.
                p.Color = System.Drawing.Color.Red; p.Color = this.Trasparency(p.Color, 120); p.Width = p.Width + 1;
            }
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
            // RotateAt takes degrees and turns about the box center in zoomed coordinates. For X =
            // 0, X1 = 200, Y = 0, Y1 = 200, dx = 10, dy = 0 and zoom = 2, the pivot is (220, 200).
            m.RotateAt(Góc_Quay, new System.Drawing.PointF((((X + dx + (X1 - X) / (2)) * zoom)), (Y + dy + (Y1 - Y) / 2) * zoom));
            // The segments are drawn under the same rotation as gp.
            System.Drawing.Drawing2D.GraphicsState gs = g.Save();
            // MultiplyTransform prepends the rotation by default, so it applies in the element's
            // own coordinates before whatever transform g already carries.
            g.MultiplyTransform(m);
             g.DrawLine(p, new System.Drawing.Point((int)((getX() + 3 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + dy) * zoom)),
                        new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + 8 * (getX1() - getX()) / 9 + dx) * zoom), 
                           (int)((getY() + (getY1() - getY()) / 5 + dy) * zoom)), new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom),
                           (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), 
                           (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)), new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), 
                           (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + 8 * (getX1() - getX()) / 9 + dx) * zoom), 
                           (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)), new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom),
                           (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + 6.8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)),
                        new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + 3 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                        new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + (0) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)));
            g.DrawLine(p, new System.Drawing.Point((int)((getX() + 2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 3.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)));
            // Puts back the saved transform. Without this, the fill and outline below and every
            // element drawn afterwards would be rotated as well.
            g.Restore(gs);
            // Since g is no longer rotated, the rotation is applied to the path's points directly.
            gp.Transform(m);
            // When filling, the outline is drawn only if Hiện_Đường_Vẽ is set; without filling,
            // the outline is always drawn.
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);
            // The path, pen and brush are created on each call and freed before returning.
            gp.Dispose();
            p.Dispose();
            if (b != null) b.Dispose();
        }
    }
}
