/*
 * Defines drawable shapes for a Windows Forms drawing surface: an ellipse, a cone, and four pieces
 * that line up into a cylinder outline. The cylinder pieces are a top ellipse with the left side,
 * a right side, a solid front base arc and a dotted back base arc. Each class derives from Ele and
 * follows one cycle: Select snapshots the shape with Copy into undoEle, CopyFrom takes state back
 * from another element of the same class, AddGp appends its outline to a caller's GraphicsPath,
 * and Draw renders it with a pen and an optional brush. Positions are offset by dx, dy and then
 * multiplied by zoom, and vertical placement uses integer sixths of the box height. Ell and
 * Trudung turn their path by Góc_Quay about the box centre in Draw, and hinhnont does so in both
 * Draw and AddGp.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Windows.Forms;
using Microsoft.Win32;

namespace dohoagiaoan {
    /// <summary>
    /// Ellipse inscribed in the box from (X, Y) to (X1, Y1), drawn turned by Góc_Quay about that
    /// box's centre.
    /// </summary>
    [Serializable]
    public class Ell : Ele {

        /// <summary>
        /// Stores the corners as given, so width and height are later taken as X1 - X and Y1 - Y; a
        /// new shape starts selected and unrotated.
        /// </summary>
        public Ell(int x, int y, int x1, int y1) {
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true; //khai báo xoay
        }
        /// <summary>
        /// Builds a fresh Ell on the same corners and carries over pen, fill, gradient and rotation
        /// settings, so the snapshot taken in Select draws identically.
        /// </summary>
        public override Ele Copy() {
            Ell p = new Ell(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            p.Chọn_Màu_Tô = Chọn_Màu_Tô; p.Tô_Màu = Tô_Màu; p.sonoUnaLinea = sonoUnaLinea;
            p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu; p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            p.Góc_Quay = Góc_Quay;//xoay
            p.copyGradprop(this);
            return p;
        }
        /// <summary>
        /// Takes the shared properties through copyStdProp, then the rotation; ele must really be
        /// an Ell, otherwise the cast throws InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele) {
            copyStdProp(ele, this);
            Góc_Quay = ((Ell)ele).Góc_Quay;//xoay
        }
        /// <summary>
        /// Degrees kept in the inherited _rotation field and handed to Matrix.RotateAt in Draw;
        /// with screen y pointing down, positive values turn the shape clockwise.
        /// </summary>
        [Description("Rotation angle")]
        [Category("Định nghĩa đối tượng")]
        public int Góc_Quay { get { return _rotation; } set { _rotation = value; } }
        /// <summary>
        /// Read-only label for the property grid; it returns the same text for every instance and
        /// cannot be edited.
        /// </summary>
        [Description("Ellipse")]
        [Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng { get { return "Hinh tron hoăc Hinh Ell"; } }
        /// <summary>
        /// Keeps a full copy of the current state in undoEle before the user starts changing the
        /// shape.
        /// </summary>
        public override void Select() { undoEle = Copy(); }


        /// <summary>
        /// Adds the ellipse in its unturned position; unlike Draw, no Góc_Quay matrix is applied
        /// here.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
            gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom) {
            Brush shadeBrush = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected shape gets a red pen passed through Trasparency with 120 and one unit
            // wider than its normal width, so the selection shows over the shape's own colours.
            if (Selected) { p.Color = Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1; }

            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);

            //xoay
            Matrix myMatrix = new Matrix();
            // The pivot is the box centre after offset and zoom, with the half-width from integer
            // division: X = 10, X1 = 215, dx = 0, zoom = 2 gives (10 + 205 / 2) * 2 = (10 + 102) *
            // 2 = 224.
            myMatrix.RotateAt(Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom), ((Y + dy + (Y1 - Y) / 2) * zoom)));
            gp.Transform(myMatrix);
            // When filling, the outline goes on top only if Hiện_Đường_Vẽ is set; without a fill
            // the outline is always drawn, as it is then the only thing visible.
            if (Tô_Màu) {
                g.FillPath(shadeBrush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }

            else g.DrawPath(p, gp);
            // The path and pen are GDI+ objects created on every call, so they are released here;
            // the brush is checked for null before it is disposed.
            gp.Dispose();
            p.Dispose();
            if (shadeBrush != null) shadeBrush.Dispose();
        }
    }

    /// <summary>
    /// Top ellipse and left side of a cylinder: the ellipse occupies the upper third of the box and
    /// the side drops from its vertical middle at the left edge.
    /// </summary>
    [Serializable]
    public class Trudung : Ele {

        /// <summary>
        /// Whatever corners are passed, x1 is replaced by x + 200 and Y1 is set from that width,
        /// giving a square box: x = 50, y = 30 yields X1 = 250 and Y1 = 230.
        /// </summary>
        public Trudung(int x, int y, int x1, int y1) {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();

            Góc_Quay = 0;
            rot = true; //khai báo xoay
        }
        int _startAng;
        [Description("Start angle")]
        public int StartAng { get { return _startAng; } set { _startAng = value; } }
        int _lenAng;
        [Description("Angle length")]
        public int LenAng { get { return _lenAng; } set { _lenAng = value; } }

        [Category("Định nghĩa đối tượng")]
        [Description("hình trụ đứng")]
        public string Kiểu_đối_tượng { get { return "Hình trụ đứng"; } }
        [Category("Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay { get { return _rotation; } set { _rotation = value; } }
        /// <summary>
        /// Builds a new Trudung from the current corners and copies the pen, fill and rotation
        /// settings onto it.
        /// </summary>
        public override Ele Copy() {
            Trudung p = new Trudung(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            p.Chọn_Màu_Tô = Chọn_Màu_Tô; p.Tô_Màu = Tô_Màu;
            p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            p.sonoUnaLinea = sonoUnaLinea;
            p.Góc_Quay = Góc_Quay;//xoay 

            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return p;
        }
        /// <summary>
        /// Takes shared properties and rotation from ele, which must be a Trudung or the cast
        /// throws.
        /// </summary>
        public override void CopyFrom(Ele ele) {
            copyStdProp(ele, this);
            Góc_Quay = ((Trudung)ele).Góc_Quay;
        }

        public override void Select() { undoEle = Copy(); }

        /// <summary>
        /// Adds the same top ellipse and left side as Draw, using integer sixths of the box height,
        /// but leaves them unturned.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
            gp.AddEllipse((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom), (int)((getX1() - getX() + dx) * zoom), ((getY1() - getY()) / 6 * 2 + dy) * zoom);
            gp.AddLine(new System.Drawing.Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)),
new System.Drawing.Point((int)((getX() + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom) {
            Brush shadeBrush = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected) { p.Color = Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1; }
            GraphicsPath gp = new GraphicsPath();
            // The ellipse height is two sixths of the box height with integer division done first:
            // height 200 gives 200 / 6 = 33, times 2 = 66, so before zoom the cap spans Y to Y +
            // 66.
            gp.AddEllipse((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom), (int)((getX1() - getX()) * zoom), ((getY1() - getY()) / 6 * 2) * zoom);
            // The left side runs from Y + h/6, the ellipse's vertical middle, to Y + 5h/6, where
            // the base arcs of Trudungmattd and Trudungmatsau are centred; with h = 200 that is Y
            // + 33 to Y + 166.
            gp.AddLine(new System.Drawing.Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)),
   new System.Drawing.Point((int)((getX() + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
            //xoay
            Matrix myMatrix = new Matrix();
            // Same box-centre pivot as Ell, so the cap and the side line turn together as one
            // piece.
            myMatrix.RotateAt(Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom), ((Y + dy + (Y1 - Y) / 2) * zoom)));
            gp.Transform(myMatrix);
            // Same rule as Ell: fill first, then an outline only if Hiện_Đường_Vẽ is set; with no
            // fill the outline is always drawn.
            if (Tô_Màu) {
                g.FillPath(shadeBrush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            if (shadeBrush != null) shadeBrush.Dispose();
        }

    }
    /// <summary>
    /// Front half of a cylinder base: the lower half of an ellipse whose centre lies at five sixths
    /// of the box height.
    /// </summary>
    [Serializable]
    public class Trudungmattd : Ele {
        /// <summary>
        /// Backing values for the angle and cap properties; the constructor starts them at 0 and 90
        /// degrees and LineCap.Custom for both caps.
        /// </summary>
        int _startAng, _lenAng;
        LineCap _starCap, _endCap;
        /// <summary>
        /// Vertical segment at the left edge, built in the constructor.
        /// </summary>
        Linea thu;
        /// <summary>
        /// Like Trudung, the box is forced to 200 by 200 from (x, y); thu is built from the y1
        /// argument exactly as passed.
        /// </summary>
        public Trudungmattd(int x, int y, int x1, int y1) {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            StartAng = 0; LenAng = 90;
            startCap = LineCap.Custom;
            endCap = LineCap.Custom;
            thu = new Linea(x, y + (y1 - y) / 6, x, y + 5 * (y1 - y) / 6);


        }
        [Category("Định nghĩa đối tượng")]
        [Description("Trụ đứng")]
        public string Kiểu_đối_tượng { get { return "Trụ đứng"; } }

        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line Start Cap")]
        public LineCap startCap { get { return _starCap; } set { _starCap = value; } }
        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line End Cap")]
        public LineCap endCap { get { return _endCap; } set { _endCap = value; } }
        [Description("Start angle")]
        public int StartAng { get { return _startAng; } set { _startAng = value; } }

        [Description("Angle length")]
        public int LenAng { get { return _lenAng; } set { _lenAng = value; } }
        /// <summary>
        /// Besides pen and fill settings, the copy carries the angles, both line caps and the
        /// gradient settings.
        /// </summary>
        public override Ele Copy() {
            Trudungmattd p = new Trudungmattd(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            p.Chọn_Màu_Tô = Chọn_Màu_Tô; p.Tô_Màu = Tô_Màu;
            p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            p.sonoUnaLinea = sonoUnaLinea;
            p.StartAng = StartAng; p.LenAng = LenAng;
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            p.endCap = endCap; p.startCap = startCap;
            p.copyGradprop(this);
            return p;
        }

        /// <summary>
        /// Takes shared properties, angles and caps from ele, which must be a Trudungmattd for the
        /// casts to succeed; there is no rotation to copy.
        /// </summary>
        public override void CopyFrom(Ele ele) {
            copyStdProp(ele, this);
            StartAng = ((Trudungmattd)ele).StartAng;
            LenAng = ((Trudungmattd)ele).LenAng;
            startCap = ((Trudungmattd)ele).startCap;
            endCap = ((Trudungmattd)ele).endCap;
        }

        public override void Select() { undoEle = Copy(); }

        /// <summary>
        /// Adds the lower half-arc of the base ellipse, sweeping 0 to 180 degrees.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
            gp.AddArc((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom), (int)((getX1() - getX() + dx) * zoom), (int)((2 * (getY1() - getY()) / 6 + dy) * zoom), 0, 180);
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom) {
            Brush shadeBrush = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            p.EndCap = endCap;
            p.StartCap = startCap;
            // When selected, a thin dotted ellipse over the whole box is drawn first as a frame
            // with its own pen, released at once; then the main pen turns red and widens.
            if (Selected) {
                Pen p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
                p1.Width = 0.5f;
                p1.DashStyle = DashStyle.Dot;
                g.DrawEllipse(p1, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
                p1.Dispose();
                p.Color = Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();

            // The arc's box starts at Y + 4h/6 and is 2h/6 tall, so its centre is at Y + 5h/6,
            // level with the feet of the side lines; sweeping 0 to 180 runs clockwise from the
            // right end through the bottom. With h = 200 the box top is Y + 133 and its height is
            // 66.
            gp.AddArc((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom), (int)((getX1() - getX()) * zoom), (int)((2 * (getY1() - getY()) / 6) * zoom), 0, 180);
            // A new Matrix is the identity, so this transform leaves the arc where it is.
            Matrix myMatrix = new Matrix();
            gp.Transform(myMatrix);

            // FillPath closes the open arc with its chord, so a fill covers the half-ellipse below
            // the base's centre line.
            if (Tô_Màu) {
                g.FillPath(shadeBrush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }

            else g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            if (shadeBrush != null) shadeBrush.Dispose();
        }
    }
    /// <summary>
    /// Right side of the cylinder, the counterpart to the left side that Trudung draws.
    /// </summary>
    [Serializable]
    public class Trudungmattd1 : Ele {
        int _startAng, _lenAng;
        LineCap _starCap, _endCap;
        Linea thu;
        /// <summary>
        /// Forces the same 200 by 200 box as the other cylinder pieces, so all of them line up when
        /// created at the same point.
        /// </summary>
        public Trudungmattd1(int x, int y, int x1, int y1) {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            StartAng = 0; LenAng = 90;
            startCap = LineCap.Custom;
            endCap = LineCap.Custom;
            thu = new Linea(x, y + (y1 - y) / 6, x, y + 5 * (y1 - y) / 6);
        }

        [Category("Định nghĩa đối tượng")]
        [Description("Trụ đứng")]
        public string Kiểu_đối_tượng { get { return "Trụ đứng"; } }

        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line Start Cap")]
        public LineCap startCap { get { return _starCap; } set { _starCap = value; } }
        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line End Cap")]
        public LineCap endCap { get { return _endCap; } set { _endCap = value; } }
        [Description("Start angle")]
        public int StartAng { get { return _startAng; } set { _startAng = value; } }

        [Description("Angle length")]
        public int LenAng { get { return _lenAng; } set { _lenAng = value; } }
        public override Ele Copy() {
            Trudungmattd1 p = new Trudungmattd1(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            p.Chọn_Màu_Tô = Chọn_Màu_Tô; p.Tô_Màu = Tô_Màu;
            p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            p.sonoUnaLinea = sonoUnaLinea;
            p.StartAng = StartAng; p.LenAng = LenAng;
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            p.endCap = endCap; p.startCap = startCap;
            p.copyGradprop(this);
            return p;
        }

        /// <summary>
        /// ele must be a Trudungmattd1; the angles and caps are copied after the shared properties.
        /// </summary>
        public override void CopyFrom(Ele ele) {
            copyStdProp(ele, this);
            StartAng = ((Trudungmattd1)ele).StartAng;
            LenAng = ((Trudungmattd1)ele).LenAng;
            startCap = ((Trudungmattd1)ele).startCap;
            endCap = ((Trudungmattd1)ele).endCap;
        }

        public override void Select() { undoEle = Copy(); }

        /// <summary>
        /// A vertical line at X1 from Y + h/6 to Y + 5h/6, the same span as Trudung's left side.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
            gp.AddLine(new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)),
                  new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));

        }

        public override void Draw(Graphics g, int dx, int dy, float zoom) {
            Brush shadeBrush = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // The caps are applied to the two ends of the line, which are the only open ends this
            // shape has.
            p.EndCap = endCap;
            p.StartCap = startCap;
            if (Selected) {
                Pen p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
                p1.Width = 0.5f;
                p1.DashStyle = DashStyle.Dot;
                g.DrawEllipse(p1, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
                p1.Dispose();
                p.Color = Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();

            // At the right edge with the same vertical span as the left side: h = 200 gives Y + 33
            // to Y + 166 before zoom.
            gp.AddLine(new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)),
                   new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
            Matrix myMatrix = new Matrix();
            gp.Transform(myMatrix);

            // A lone line encloses no area, so a fill adds nothing visible here and the outline is
            // what appears.
            if (Tô_Màu) {
                g.FillPath(shadeBrush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }

            else g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            if (shadeBrush != null) shadeBrush.Dispose();

        }
    }

    /// <summary>
    /// Back half of a cylinder base, drawn dotted so it reads as an edge hidden behind the body.
    /// </summary>
    [Serializable]
    public class Trudungmatsau : Ele {
        int _startAng, _lenAng;
        LineCap _starCap, _endCap;
        Linea thu;
        /// <summary>
        /// Same forced square box as the other cylinder pieces, so this arc meets the front arc and
        /// both side lines.
        /// </summary>
        public Trudungmatsau(int x, int y, int x1, int y1) {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            StartAng = 0; LenAng = 90;
            startCap = LineCap.Custom;
            endCap = LineCap.Custom;
            thu = new Linea(x, y + (y1 - y) / 6, x, y + 5 * (y1 - y) / 6);
        }
        [Category("Định nghĩa đối tượng")]
        [Description("Trụ đứng")]
        public string Kiểu_đối_tượng { get { return "Trụ đứng"; } }

        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line Start Cap")]
        public LineCap startCap { get { return _starCap; } set { _starCap = value; } }
        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line End Cap")]
        public LineCap endCap { get { return _endCap; } set { _endCap = value; } }
        [Description("Start angle")]
        public int StartAng { get { return _startAng; } set { _startAng = value; } }

        [Description("Angle length")]
        public int LenAng { get { return _lenAng; } set { _lenAng = value; } }
        public override Ele Copy() {
            Trudungmatsau p = new Trudungmatsau(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            p.Chọn_Màu_Tô = Chọn_Màu_Tô; p.Tô_Màu = Tô_Màu;
            p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            p.sonoUnaLinea = sonoUnaLinea;
            p.StartAng = StartAng; p.LenAng = LenAng;
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            p.endCap = endCap; p.startCap = startCap;
            p.copyGradprop(this);
            return p;
        }

        /// <summary>
        /// ele must be a Trudungmatsau; angles and caps are copied after the shared properties.
        /// </summary>
        public override void CopyFrom(Ele ele) {
            copyStdProp(ele, this);
            StartAng = ((Trudungmatsau)ele).StartAng;
            LenAng = ((Trudungmatsau)ele).LenAng;
            startCap = ((Trudungmatsau)ele).startCap;
            endCap = ((Trudungmatsau)ele).endCap;
        }

        public override void Select() { undoEle = Copy(); }

        /// <summary>
        /// Adds the upper half of the base ellipse; the negative sweep runs counterclockwise from
        /// the right end over the top.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
            Pen p3 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            gp.AddArc((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom), (int)((getX1() - getX() + dx) * zoom), (int)((2 * (getY1() - getY()) / 6 + dy) * zoom), 0, -180);

        }

        public override void Draw(Graphics g, int dx, int dy, float zoom) {
            Brush shadeBrush = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // The dot style is fixed here, replacing the user's Chọn_Kiểu_Đường_Vẽ, so this back
            // edge is always dotted.
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            p.EndCap = endCap;
            p.StartCap = startCap;
            if (Selected) {
                Pen p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
                p1.Width = 0.5f;
                p1.DashStyle = DashStyle.Dot;
                g.DrawEllipse(p1, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
                p1.Dispose();
                p.Color = Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            // Same box as the front arc in Trudungmattd but sweeping 0 to -180 degrees, so the two
            // halves together close the base ellipse.
            gp.AddArc((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom), (int)((getX1() - getX()) * zoom), (int)((2 * (getY1() - getY()) / 6) * zoom), 0, -180);

            Matrix myMatrix = new Matrix();
            gp.Transform(myMatrix);

            // A fill here shades the half-ellipse above the base's centre line, since FillPath
            // closes the arc with its chord.
            if (Tô_Màu) {
                g.FillPath(shadeBrush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }

            else g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            if (shadeBrush != null) shadeBrush.Dispose();
        }
    }

    /// <summary>
    /// Cone with its apex at the top middle of the box and its base half-ellipse centred at five
    /// sixths of the box height.
    /// </summary>
    [Serializable]
    public class hinhnont : Ele {

        /// <summary>
        /// The box is forced to 200 by 200 from (x, y), as with the cylinder pieces, and starts
        /// unrotated.
        /// </summary>
        public hinhnont(int x, int y, int x1, int y1) {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true; //khai báo xoay
        }

        [Category("Định nghĩa đối tượng")]
        [Description("Hình nón")]
        public string Kiểu_đối_tượng { get { return "Hình nón"; } }
        [Category("Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay { get { return _rotation; } set { _rotation = value; } }
        /// <summary>
        /// Builds a new cone from the current corners and copies pen, fill and rotation settings
        /// onto it.
        /// </summary>
        public override Ele Copy() {
            hinhnont p = new hinhnont(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            p.Chọn_Màu_Tô = Chọn_Màu_Tô; p.Tô_Màu = Tô_Màu;
            p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;

            p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;

            p.sonoUnaLinea = sonoUnaLinea;
            p.Góc_Quay = Góc_Quay;//xoay 
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return p;
        }

        /// <summary>
        /// Takes shared properties and rotation from ele, which must be a hinhnont or the cast
        /// throws.
        /// </summary>
        public override void CopyFrom(Ele ele) {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhnont)ele).Góc_Quay;
        }

        public override void Select() { undoEle = Copy(); }

        /// <summary>
        /// Builds the outline in a temporary path so the rotation applies only to this shape, then
        /// appends it unconnected to gp, leaving earlier figures in gp where they were.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
            Pen p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p1.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // The outline Draw draws, turned the same way as in Draw.
            GraphicsPath tmp = new GraphicsPath();
            // Both sides start at the apex (X + w/2, Y) and end at the base corners (X, Y + 5h/6)
            // and (X1, Y + 5h/6); w = 200 puts the apex at X + 100.
            tmp.AddLine(new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)),
           new System.Drawing.Point((int)((getX() + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
            tmp.AddLine(new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)),
          new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
            // The arc's box starts at Y + 2h/3 and is h/3 tall, centring it at Y + 5h/6, so its
            // ends at 0 and 180 degrees land on the feet of the sides; with h = 200 the box top is
            // Y + 133 and its height is 66.
            tmp.AddArc((X + dx) * zoom, (getY() + 2 * (getY1() - getY()) / 3 + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) / 3 * zoom, 0, 180);
            Matrix myMatrix = new Matrix();
            myMatrix.RotateAt(Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom), ((Y + dy + (Y1 - Y) / 2) * zoom)));
            tmp.Transform(myMatrix);
            gp.AddPath(tmp, false);
            tmp.Dispose();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom) {
            Brush shadeBrush = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected) { p.Color = Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1; }
            GraphicsPath gp = new GraphicsPath();
            // The two sides and the base arc go into one figure, so a fill shades the cone's face
            // down to the front of the base.
            gp.AddLine(new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)),
           new System.Drawing.Point((int)((getX() + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)),
          new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
            gp.AddArc((X + dx) * zoom, (getY() + 2 * (getY1() - getY()) / 3 + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) / 3 * zoom, 0, 180);
            Matrix myMatrix = new Matrix();
            // Rotation is about the box centre, as in AddGp, so the outline added there matches
            // what Draw shows.
            myMatrix.RotateAt(Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom), ((Y + dy + (Y1 - Y) / 2) * zoom)));
            gp.Transform(myMatrix);
            // Same fill and outline rule as the other shapes: the outline follows a fill only when
            // Hiện_Đường_Vẽ is set.
            if (Tô_Màu) {
                g.FillPath(shadeBrush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);
            // The path, pen and brush are created on every call and released here, with the brush
            // checked for null first.
            gp.Dispose();
            p.Dispose();
            if (shadeBrush != null) shadeBrush.Dispose();
        }
    }
}
