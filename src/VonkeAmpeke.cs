/*
 * Defines two meter symbols as Ele shapes built on the same pattern: a circle with a V inside and
 * a circle with an A inside. Each class builds its strokes from getX(), getY(), getX1() and
 * getY1(), shifted by dx and dy and scaled by zoom. Draw rotates the path by Góc_Quay about the
 * box centre, then fills or strokes it. AddGp appends the same strokes unrotated to a caller's
 * path. Copy, CopyFrom and Select move style and rotation between instances of the same class, and
 * Select keeps a copy in undoEle.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

namespace dohoagiaoan
{
    /// <summary>
    /// Ellipse filling the box, with two strokes meeting near the bottom centre to form a V.
    /// </summary>
    [System.Serializable]
    public class Vonke : Ele
    {
        private int _startAng, _lenAng;
        /// <summary>
        /// Stores the corners as given, with rotation 0 and Selected set.
        /// </summary>
        public Vonke(int x, int y, int x1, int y1)
        {
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;

        }

        [Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }

        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }

        [Category("Định nghĩa đối tượng"),
        Description("Vôn kế")]
        public string ObjectType
        {
            get { return "vôn kế"; }
        }
        /// <summary>
        /// Degrees, kept in the inherited _rotation field and passed to Matrix.RotateAt by Draw.
        /// </summary>
        [Category("Định nghĩa đối tượng"),
        Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return this._rotation; }
            set { _rotation = value; }
        }


        /// <summary>
        /// Builds a new Vonke on the same corners, copying style flags and rotation. It starts
        /// selected because of the constructor.
        /// </summary>
        public override Ele Copy()
        {
            Vonke r = new Vonke(X, Y, X1, Y1);
            r.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            r.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            r.Chọn_Màu_Tô = Chọn_Màu_Tô;
            r.Tô_Màu = Tô_Màu;
            r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            r.sonoUnaLinea = sonoUnaLinea;
            r.Góc_Quay = Góc_Quay;
            r.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return r;
        }
        /// <summary>
        /// Copies shared properties, then the rotation. The cast throws InvalidCastException if ele
        /// is not a Vonke.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Vonke)ele).Góc_Quay;
        }


        /// <summary>
        /// Replaces undoEle with a copy taken at the time of selection.
        /// </summary>
        public override void Select()
        {
            this.undoEle = Copy(); ;
        }

        /// <summary>
        /// Adds the V strokes and the ellipse to the caller's path without rotation.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            //Hình tròn
            int w = getX1() - getX(), h = getY1() - getY();
            // w and h are ints, so h * 38 / 40, 4 * w / 5 and w / 5 truncate before zoom is
            // applied. For a box from 0 to 100 by 0 to 80, the V runs from (50,76) at the bottom
            // up to (80,16) and (20,16).
            gp.AddLine(new Point((int)((getX() + w / 2 + dx) * zoom), (int)((getY() + h * 38 / 40 + dy) * zoom)),
                new Point((int)((getX() + 4 * w / 5 + dx) * zoom), (int)((getY() + (h / 5) + dy) * zoom)));
            // The ellipse corner is truncated to whole units after zoom, while its size stays
            // fractional. AddEllipse makes its own closed figure, so the two V strokes sit in
            // separate figures and are not joined.
            gp.AddEllipse((float)(int)((getX() + dx) * zoom), (float)(int)((getY() + dy) * zoom), w * zoom, h * zoom);
            gp.AddLine(new Point((int)((getX() + w / 2 + dx) * zoom), (int)((getY() + h * 38 / 40 + dy) * zoom)),
                new Point((int)((getX() + (w / 5) + dx) * zoom), (int)((getY() + (h / 5) + dy) * zoom)));

        }

        /// <summary>
        /// Builds the V and ellipse, rotates them about the box centre, paints them, and disposes
        /// the objects it created.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
            // A selected meter gets a red pen passed through Trasparency with 120, one unit wider.
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width++;

            }
            GraphicsPath gp = new GraphicsPath();
            //Hình tròn
            int w = getX1() - getX(), h = getY1() - getY();
            gp.AddLine(new Point((int)((getX() + w / 2 + dx) * zoom), (int)((getY() + h * 38 / 40 + dy) * zoom)), 
                new Point((int)((getX()+ 4 * w / 5 + dx) * zoom), (int)((getY() + (h / 5) + dy) * zoom)));
            gp.AddEllipse((float)(int)((getX() + dx) * zoom), (float)(int)((getY() + dy) * zoom), w * zoom, h * zoom);
            gp.AddLine(new Point((int)((getX() + w / 2 + dx) * zoom), (int)((getY() + h * 38 / 40 + dy) * zoom)), 
                new Point((int)((getX() + (w / 5) + dx) * zoom), (int)((getY() + (h / 5) + dy) * zoom)));
            Matrix matrix = new Matrix();
            // The pivot is the box centre from X, Y, X1 and Y1, computed with integer halves and
            // scaled like the path.
            matrix.RotateAt(this.Góc_Quay, new System.Drawing.PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom));
            gp.Transform(matrix);
            // Fills when Tô_Màu is set, adding the outline only if Hiện_Đường_Vẽ is also set.
            // Otherwise it draws only the outline.
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else
                g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            if (br != null)
                br.Dispose();
        }
    }
    /// <summary>
    /// Ellipse filling the box, with two legs from a top point and a crossbar forming an A.
    /// </summary>
    [System.Serializable]
    public class Ampe : Ele
    {
        private int _startAng, _lenAng;
        /// <summary>
        /// Stores the corners as given, with rotation 0 and Selected set.
        /// </summary>
        public Ampe(int x, int y, int x1, int y1)
        {
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;

        }

        [Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }

        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }
        [Category("Định nghĩa đối tượng"),
        Description("Am pe kế")]
        public string ObjectType
        {
            get { return "Am pe kế"; }
        }
        /// <summary>
        /// Degrees, kept in _rotation and used by Draw for Matrix.RotateAt.
        /// </summary>
        [Category("Định nghĩa đối tượng"),
        Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return this._rotation; }
            set { _rotation = value; }
        }


        /// <summary>
        /// Builds a new Ampe on the same corners, copying style flags and rotation. It starts
        /// selected because of the constructor.
        /// </summary>
        public override Ele Copy()
        {
            Ampe r = new Ampe(X, Y, X1, Y1);
            r.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            r.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            r.Chọn_Màu_Tô = Chọn_Màu_Tô;
            r.Tô_Màu = Tô_Màu;
            r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            r.sonoUnaLinea = sonoUnaLinea;
            r.Góc_Quay = Góc_Quay;
            r.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return r;
        }
        /// <summary>
        /// Copies shared properties through copyStdProp, then the rotation. The cast throws
        /// InvalidCastException for any other element type.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Ampe)ele).Góc_Quay;
        }


        /// <summary>
        /// Replaces undoEle with a copy taken when selected.
        /// </summary>
        public override void Select()
        {
            this.undoEle = Copy(); ;
        }

        /// <summary>
        /// Adds the ellipse and the A strokes without rotation, in the same order as Draw.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddEllipse((float)(int)((getX() + dx) * zoom), (float)(int)((getY() + dy) * zoom), (getX1() - getX()) * zoom, (getY1() - getY()) * zoom);
            // The left leg runs from the top point (w/2, h/20) to the foot (w/5, 4h/5). For a box
            // from 0 to 100 by 0 to 80, that is (50,4) to (20,64).
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 20 + dy) * zoom)),
                new Point((int)((getX() + (getX1() - getX()) / 5 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
            // The crossbar shares the left leg's open figure, so GraphicsPath joins the foot
            // (20,64) to the crossbar start (32,40), a point on that leg. The crossbar ends at
            // (67,40), because 27 * 100 / 40 truncates, just beside the right leg at x = 68.
            gp.AddLine(new Point((int)((getX() + 13 * (getX1() - getX()) / 40 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new Point((int)((getX() + 27 * (getX1() - getX()) / 40 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            // The right leg starts again at the top point. The join from the crossbar end
            // therefore runs up close beside this leg to (50,4), and the leg then descends to
            // (80,64).
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 20 + dy) * zoom)),
                new Point((int)((getX()   + 4 * (getX1() - getX()) / 5 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
        }

        /// <summary>
        /// Builds the ellipse and the A, rotates them about the box centre, paints them, and
        /// disposes the objects it created.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width++;

            }
            GraphicsPath gp = new GraphicsPath();

            // The ellipse corner is truncated after zoom while the width and height stay
            // fractional.
            gp.AddEllipse((float)(int)((getX() + dx) * zoom), (float)(int)((getY() + dy) * zoom), (getX1() - getX()) * zoom, (getY1() - getY()) * zoom);
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 20 + dy) * zoom)),
                new Point((int)((getX() + (getX1() - getX()) / 5 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 13 * (getX1() - getX()) / 40 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new Point((int)((getX() + 27 * (getX1() - getX()) / 40 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 20 + dy) * zoom)),
                new Point((int)((getX() + 4 * (getX1() - getX()) / 5 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));

            Matrix matrix = new Matrix();
            // The pivot uses integer halves of X1 - X and Y1 - Y, shifted by dx and dy and scaled
            // by zoom.
            matrix.RotateAt(this.Góc_Quay, new System.Drawing.PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom));
            gp.Transform(matrix);
            // Fills when Tô_Màu is set, outlining too if Hiện_Đường_Vẽ is set. Otherwise it
            // outlines only.
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else
                g.DrawPath(p, gp);
            // The path and pen are always disposed, and the brush only when it is not null.
            gp.Dispose();
            p.Dispose();
            if (br != null)
                br.Dispose();
        }
    }

    
}
