/*
 * Defines five drawable solid-geometry parts on the Ele base, each placed in a square box anchored
 * at the creation point and turned by a rotation angle kept in the base _rotation field. Each
 * class follows the same pattern. Copy, CopyFrom and Select move style settings and rotation
 * between instances. AddGp appends the part's unrotated outline to a path the caller supplies.
 * Draw rebuilds that outline, rotates it about the box centre and fills or strokes it. In every
 * coordinate the dx/dy offset is added before multiplying by zoom, so offsets are in unzoomed
 * units.
 */
using System;
using dohoagiaoan;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    #region hình non

    /// <summary>
    /// A cone-style part: the upper half of an ellipse whose bounding box fills the bottom third of
    /// the shape box, stroked dash-dot-dot.
    /// </summary>
    [Serializable()]
    public class hinhnons : Ele
    {
        /// <summary>
        /// Only x and y are used for placement. The box is always 200 units wide and 200 tall, so
        /// (10, 20) gives X1 = 210 and Y1 = 220.
        /// </summary>
        public hinhnons(int x, int y, int x1, int y1)
        {
            // The incoming x1 is replaced before use, and y1 is never read.
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            // Height is taken from the width just computed, which keeps the box square.
            Y1 = y + (x1 - x);
            // New parts start selected, so their first Draw uses the red selection pen.
            Selected = true;
            // endMoveRedim runs only after all four box corners have been assigned.
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        /// <summary>
        /// A read-only label that a property grid shows under the given category. Nothing in this
        /// class reads it.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Hình non")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Hình non";
            }
        }

        /// <summary>
        /// The angle is in degrees and has no range check. Draw hands it to Matrix.RotateAt, where
        /// positive values turn clockwise on a y-down screen.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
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

        /// <summary>
        /// Builds a new part from the current X and Y, then copies the style flags, colours, line
        /// settings and rotation one by one. Any property added later must also be added here, or
        /// copies will lose it.
        /// </summary>
        public override Ele Copy()
        {
            hinhnons item = new hinhnons(X, Y, X1, Y1);
            item.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            item.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            item.Chọn_Màu_Tô = Chọn_Màu_Tô;
            item.Tô_Màu = Tô_Màu;
            item.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            item.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            item.sonoUnaLinea = sonoUnaLinea;
            item.Góc_Quay = Góc_Quay;
            item.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return item;
        }

        /// <summary>
        /// Takes the shared style through copyStdProp, then casts ele to this class for the angle.
        /// Passing another Ele subtype throws InvalidCastException at the cast, after copyStdProp
        /// has already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhnons)ele).Góc_Quay;
        }

        /// <summary>
        /// Keeps a snapshot of the current state in undoEle at the moment of selection.
        /// </summary>
        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Adds the same arc that Draw builds but without rotation, into a path owned by the
        /// caller.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The ellipse box starts two thirds of the way down and is one third of the height
            // tall. For Y = 0 and Y1 = 200 it spans about 133 to 200, and sweeping from 180 to 360
            // degrees keeps only its upper half.
            gp.AddArc((X + dx) * zoom, ((getY() + 2 * (getY1() - getY()) / 3) + dy) * zoom, (X1 - X) * zoom, (((Y1 - Y) / 3)) * zoom, 180, 180);
        }

        /// <summary>
        /// Creates a brush and pen for each call and disposes them at the end. The outline is
        /// rotated only here, not in AddGp.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // The dash style is fixed, so the user's Chọn_Kiểu_Đường_Vẽ setting has no effect on
            // this part.
            pen.DashStyle = DashStyle.DashDotDot;
            // While selected, the pen is turned red, passed through Trasparency with 120, and made
            // one unit wider than the scaled width.
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc((X + dx) * zoom, ((getY() + 2 * (getY1() - getY()) / 3) + dy) * zoom, (X1 - X) * zoom, (((Y1 - Y) / 3)) * zoom, 180, 180);
            Matrix mx = new Matrix();
            // The pivot is the zoomed box centre. For X = 0, X1 = 200, Y = 0, Y1 = 200 with no
            // offset and zoom 1, it is (100, 100).
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            // When filled, the outline is drawn only if Hiện_Đường_Vẽ is set. When not filled, the
            // outline is always drawn.
            if (Tô_Màu)
            {
                // FillPath treats the open arc as closed by its chord, so the half-ellipse region
                // is what gets filled.
                g.FillPath(brush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(pen, gp);
            }
            else
            {
                g.DrawPath(pen, gp);
            }
            // The path and pen belong to this call. getBrush may return null, so the brush is
            // disposed only when one exists.
            gp.Dispose();
            pen.Dispose();
            if(brush!=null)
            brush.Dispose();
        }
    }

    #endregion
    #region hình chóp tam giác2

    /// <summary>
    /// A single horizontal dotted line across the full box width, two thirds of the way down. That
    /// height matches the left and right vertices of hinhchoptamgiact, so the two line up when
    /// their boxes coincide.
    /// </summary>
    [Serializable()]
    public class hinhchoptamgiacs : Ele
    {
        /// <summary>
        /// Uses the same square 200-unit box rule as the other constructors. The incoming x1 and y1
        /// are not kept.
        /// </summary>
        public hinhchoptamgiacs(int x, int y, int x1, int y1)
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
        /// Fixed type label for the property grid.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Hình chóp tam giác")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Hình chóp tam giác";
            }
        }

        /// <summary>
        /// The rotation in degrees, stored in the shared _rotation field and applied by Draw around
        /// the box centre.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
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

        /// <summary>
        /// Copies the style properties and rotation onto a fresh instance placed at the same X and
        /// Y.
        /// </summary>
        public override Ele Copy()
        {
            hinhchoptamgiacs item = new hinhchoptamgiacs(X, Y, X1, Y1);
            item.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            item.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            item.Chọn_Màu_Tô = Chọn_Màu_Tô;
            item.Tô_Màu = Tô_Màu;
            item.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            item.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            item.sonoUnaLinea = sonoUnaLinea;
            item.Góc_Quay = Góc_Quay;
            item.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return item;
        }

        /// <summary>
        /// The cast requires ele to be this same class. The angle is copied after the standard
        /// properties.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhchoptamgiacs)ele).Góc_Quay;
        }

        /// <summary>
        /// Stores the current state in undoEle when the part becomes selected.
        /// </summary>
        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// The path gets only the base line, unrotated. The pen created here is never added to the
        /// path.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = DashStyle.Dot;
            // The line's y is Y plus 4/6 of the height. For a box from Y = 0 to Y1 = 200 at zoom
            // 1, that is 133, and the line runs from getX() to getX1().
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)));
        }

        /// <summary>
        /// Builds the same single line, rotates it about the box centre, and strokes it with a
        /// dotted pen.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // The dotted style is fixed here, independent of Chọn_Kiểu_Đường_Vẽ.
            pen.DashStyle = DashStyle.Dot;
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)));
            Matrix mx = new Matrix();
            // Same pivot formula as the other parts, so parts sharing a box turn about one point.
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            // The fill and stroke rule matches the other parts. A lone line encloses no area, so
            // it is the stroke that shows.
            if (Tô_Màu)
            {
                g.FillPath(brush, gp);
                if (Hiện_Đường_Vẽ)
                g.DrawPath(pen, gp);
            }
            else
            {
                g.DrawPath(pen, gp);
            }
            gp.Dispose();
            pen.Dispose();
            if (brush != null)
                brush.Dispose();

        }
    }

    #endregion
    #region hình chóp tam giác

    /// <summary>
    /// A pyramid-style outline: a four-point polygon through the left point, apex, right point and
    /// bottom, plus an inner line from apex to bottom. Dash style comes from the user's setting.
    /// </summary>
    [Serializable()]
    public class hinhchoptamgiact : Ele
    {
        /// <summary>
        /// The box is forced to 200 by 200 from x and y, as in the other constructors.
        /// </summary>
        public hinhchoptamgiact(int x, int y, int x1, int y1)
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
        /// Fixed type label shown in the property grid.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Hình chóp")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Hình chóp";
            }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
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

        /// <summary>
        /// Copies the listed style properties and rotation into a new instance at the same X and Y.
        /// </summary>
        public override Ele Copy()
        {
            hinhchoptamgiact item = new hinhchoptamgiact(X, Y, X1, Y1);
            item.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            item.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            item.Chọn_Màu_Tô = Chọn_Màu_Tô;
            item.Tô_Màu = Tô_Màu;
            item.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            item.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            item.sonoUnaLinea = sonoUnaLinea;
            item.Góc_Quay = Góc_Quay;
            item.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return item;
        }

        /// <summary>
        /// The argument must be this class, or the cast throws.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhchoptamgiact)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// gp1 is the same object as gp, so both the polygon and the inner line go into the
        /// caller's path without rotation.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            GraphicsPath gp1 = gp;
            Point[] pts = new Point[4];
            // For a box from (0, 0) to (200, 200) at zoom 1, the points are (0, 133), (100, 0),
            // (200, 133) and (100, 200).
            pts[0] = new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom));
            pts[1] = new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom));
            pts[2] = new Point((int)((getX1() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom));
            // 3/6 of the width lands at the horizontal middle, directly under the apex in pts[1].
            pts[3] = new Point((int)((getX() + 3 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom));
            gp1.AddPolygon(pts);
            // The apex-to-bottom edge is added as a separate line because the polygon does not
            // contain it.
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + 3 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom)));
        }

        /// <summary>
        /// Uses the same geometry as AddGp, then applies rotation and the fill or stroke rule.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // Unlike the dotted parts, this one honours the user-chosen dash style.
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            GraphicsPath gp1 = gp;
            Matrix mx;
            Point[] pts = new Point[4];
            pts[0] = new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom));
            pts[1] = new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom));
            pts[2] = new Point((int)((getX1() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom));
            pts[3] = new Point((int)((getX() + 3 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom));
            // The polygon and the following line live in one path, so a single transform rotates
            // both together.
            gp1.AddPolygon(pts);
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + 3 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom)));
            mx = new Matrix();
            // Rotates about the zoomed box centre, (100, 100) in the 200-unit example.
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            if (Tô_Màu)
            {
                // Filling uses only the closed polygon's area. The inner line adds nothing to the
                // fill and appears only when the path is stroked.
                g.FillPath(brush, gp);
                if (Hiện_Đường_Vẽ)
                g.DrawPath(pen, gp);
            }
            else
            {
                g.DrawPath(pen, gp);
            }
            // Disposes the per-call path and pen, and the brush when getBrush returned one.
            gp.Dispose();
            pen.Dispose();
            if (brush != null)
                brush.Dispose();

        }
    }

    #endregion
    #region hình chóp cụt tam giác

    /// <summary>
    /// Behaves the same as hinhchoptamgiacs: one dotted horizontal line at 4/6 of the box height,
    /// aligned with hinhchopcuttamgiact's outer left and right vertices.
    /// </summary>
    [Serializable()]
    public class hinhchopcuttamgiacs : Ele
    {
        /// <summary>
        /// Square 200-unit box from x and y, with the other two arguments overwritten or ignored.
        /// </summary>
        public hinhchopcuttamgiacs(int x, int y, int x1, int y1)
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
        /// Fixed type label for the property grid.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Hình chóp cụt tam giác")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Hình chóp cụt tam giác";
            }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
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

        /// <summary>
        /// Copies style and rotation to a new instance at the same X and Y.
        /// </summary>
        public override Ele Copy()
        {
            hinhchopcuttamgiacs item = new hinhchopcuttamgiacs(X, Y, X1, Y1);
            item.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            item.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            item.Chọn_Màu_Tô = Chọn_Màu_Tô;
            item.Tô_Màu = Tô_Màu;
            item.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            item.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            item.sonoUnaLinea = sonoUnaLinea;
            item.Góc_Quay = Góc_Quay;
            item.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return item;
        }

        /// <summary>
        /// The standard properties are copied first, then the angle through a cast to this class.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhchopcuttamgiacs)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Only the base line is added for hit-testing. The pen built here is not used.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = DashStyle.Dot;
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)));
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // Fixed dotted style, as in hinhchoptamgiacs.
            pen.DashStyle = DashStyle.Dot;
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)));
            Matrix mx = new Matrix();
            // The pivot is the zoomed centre of the square box.
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            if (Tô_Màu)
            {
                g.FillPath(brush, gp);
                if (Hiện_Đường_Vẽ)
                g.DrawPath(pen, gp);
            }
            else
            {
                g.DrawPath(pen, gp);
            }
            gp.Dispose();
            pen.Dispose();
            if (brush != null)
                brush.Dispose();
        }
    }

    #endregion
    #region hình chóp cụt tam giác

    /// <summary>
    /// A hexagonal outline with a V-shaped notch along the top, closed over by a separate top edge,
    /// plus an inner line from the notch to the bottom. Dash style follows the user's choice.
    /// </summary>
    [Serializable()]
    public class hinhchopcuttamgiact : Ele
    {
        /// <summary>
        /// Forces a 200 by 200 box from x and y, like the other constructors.
        /// </summary>
        public hinhchopcuttamgiact(int x, int y, int x1, int y1)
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
        /// This label is identical to hinhchoptamgiact's, so the label alone cannot tell the two
        /// apart.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Hình chóp")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Hình chóp";
            }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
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

        /// <summary>
        /// Copies style and rotation to a new instance at the same X and Y.
        /// </summary>
        public override Ele Copy()
        {
            hinhchopcuttamgiact item = new hinhchopcuttamgiact(X, Y, X1, Y1);
            item.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            item.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            item.Chọn_Màu_Tô = Chọn_Màu_Tô;
            item.Tô_Màu = Tô_Màu;
            item.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            item.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            item.sonoUnaLinea = sonoUnaLinea;
            item.Góc_Quay = Góc_Quay;
            item.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return item;
        }

        /// <summary>
        /// The cast requires ele to be a hinhchopcuttamgiact.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhchopcuttamgiact)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Only the hexagon goes into the caller's path. Draw's extra top edge and inner line are
        /// not part of it.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            GraphicsPath gp1 = gp;
            Point[] pts = new Point[6];
            // This hit-test hexagon uses the same heights as the one Draw builds, so the
            // clickable area follows the drawn outline.
            pts[0] = new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom));
            // For a box from (0, 0) to (200, 200), the six points are (0, 133), (50, 0), (100,
            // 33), (150, 0), (200, 133) and (100, 200).
            pts[1] = new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom));
            // This point sits 1/6 of the height below the top, between two top corners, which
            // forms the notch.
            pts[2] = new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom));
            pts[3] = new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom));
            pts[4] = new Point((int)((getX1() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom));
            pts[5] = new Point((int)((getX() + 3 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom));
            gp1.AddPolygon(pts);
        }

        /// <summary>
        /// Builds the top edge, the hexagon and the inner line in one path, rotates them together,
        /// then fills or strokes.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            // The top edge from the quarter to the three-quarter point joins pts[1] and pts[3].
            // Stroked, it closes the notch into a triangle, (50, 0) to (150, 0) to (100, 33) in
            // the example.
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)));
            GraphicsPath gp1 = gp;
            Matrix mx;
            Point[] pts = new Point[6];
            pts[0] = new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom));
            pts[1] = new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom));
            pts[2] = new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom));
            pts[3] = new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom));
            pts[4] = new Point((int)((getX1() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom));
            pts[5] = new Point((int)((getX() + 3 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom));
            gp1.AddPolygon(pts);
            // Runs from the notch point pts[2] down to the bottom point pts[5], (100, 33) to (100,
            // 200) in the example.
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + 3 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom)));
            mx = new Matrix();
            // One transform rotates all three figures about the box centre.
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            // Only the hexagon encloses area for the fill. The two lines show only when the path
            // is stroked.
            if (Tô_Màu)
            {
                g.FillPath(brush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(pen, gp);
            }
            else
            {
                g.DrawPath(pen, gp);
            }
            // Releases the path and pen made in this call, and the brush only when it is not null.
            gp.Dispose();
            pen.Dispose();
            if (brush != null)
                brush.Dispose();

        }
    }

    #endregion
}
