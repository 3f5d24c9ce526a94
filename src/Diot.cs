/*
 * Draws a diode symbol inside the element's box: a left lead, a right-pointing triangle between
 * two vertical bars, and a right lead, all along the horizontal centre line. Draw builds the
 * strokes from getX(), getY(), getX1() and getY1(), shifted by dx and dy and scaled by zoom. It
 * then rotates them by Góc_Quay about the box centre and fills or strokes the path. AddGp appends
 * the same strokes, unrotated, to a path the caller supplies. Copy, CopyFrom and Select move style
 * and rotation between instances, and Select keeps a snapshot in undoEle.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

namespace dohoagiaoan
{
    [System.Serializable]
    public class Diot : Ele
    {
        private int _startAng, _lenAng;
        /// <summary>
        /// Stores the two corners as given and starts with rotation 0. Selected is set to true, so
        /// a newly built diode is drawn with the red selection pen until Selected is cleared.
        /// </summary>
        public Diot(int x, int y, int x1, int y1)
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
        Description("Diốt")]
        public string ObjectType
        {
            get { return "Diốt"; }
        }
        /// <summary>
        /// Góc_Quay is read and written through the inherited _rotation field and is in degrees,
        /// because Draw passes it straight to Matrix.RotateAt.
        /// </summary>
        [Category("Định nghĩa đối tượng"),
        Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return this._rotation; }
            set { _rotation = value; }
        }


        /// <summary>
        /// Builds a new Diot from the same corners, then copies the style flags and the rotation.
        /// The copy starts out selected because the constructor sets Selected.
        /// </summary>
        public override Ele Copy()
        {
            Diot r = new Diot(X, Y, X1, Y1);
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
        /// Takes the shared properties through copyStdProp, then the rotation. The cast throws
        /// InvalidCastException when ele is not a Diot.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Diot)ele).Góc_Quay;
        }


        /// <summary>
        /// Each call replaces undoEle with a fresh copy, so the snapshot holds the state at the
        /// moment of the latest selection.
        /// </summary>
        public override void Select()
        {
            this.undoEle = Copy(); ;
        }
        
        /// <summary>
        /// Appends the strokes in the same order as Draw but applies no rotation. The path belongs
        /// to the caller, who also disposes it.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddLine((int)((getX() + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom),
                (int)((getX() + ((getX1() - getX()) * 2) / 5 + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom));

            gp.AddLine((int)((getX() + (2 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + dy) * zoom),
                 (int)((getX() + (2 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY1() + dy) * zoom)); 
            gp.AddLine((int)((getX() + (2 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + dy) * zoom),
                (int)((getX()  + (3 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom));
            gp.AddLine((int)((getX() + (2 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY1() + dy) * zoom),
                (int)((getX()  + (3 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom));
            gp.AddLine((int)((getX() + (3 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom),
                (int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)); 
                gp.AddPolygon(new Point[] { new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
        new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
        new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))});
            gp.AddLine((int)((getX() + (3 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + dy) * zoom),
               (int)((getX() + (3 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY1() + dy) * zoom));
            


        }

        /// <summary>
        /// Builds the path at screen scale, rotates it, and paints it with the current style. It
        /// then disposes the brush, pen and path it created.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = this.chọn_Kiểu_Đường_Vẽ;
            // A selected diode is outlined in red passed through Trasparency with 120, and the pen
            // is one unit wider than usual.
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width++;

            }
            GraphicsPath gp = new GraphicsPath();
            // With w = getX1() - getX() and h = getY1() - getY(), the left lead runs from the left
            // edge to 2w/5 at height h/2. For a box from 0 to 100 by 0 to 40 at zoom 1, that is
            // (0,20) to (40,20).
            gp.AddLine((int)((getX() + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom), 
                (int)((getX() + ((getX1() - getX()) * 2) / 5 + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom));

            // GraphicsPath joins consecutive AddLine calls in one figure to the previous end
            // point. In this order each join lies on a stroke already present: the lead ends on
            // the bar at 2w/5, and the bar's lower end links back to its top.
            gp.AddLine((int)((getX() + (2 * (getX1() - getX()) / 5) + dx) * zoom),(int)((getY() + dy) * zoom),
                 (int)((getX() + (2 * (getX1() - getX()) / 5) + dx) * zoom),(int)((getY1() + dy) * zoom)); 

            // The two sides run from the ends of the first bar to (3w/5, h/2), forming a triangle
            // whose tip is at (60,20) in the example.
            gp.AddLine((int)((getX() + (2 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + dy) * zoom), 
                (int)((getX() + (3 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom));
            gp.AddLine((int)((getX() + (2 * (getX1() - getX()) / 5) + dx) * zoom),(int)((getY1() + dy) * zoom),
                (int)((getX() + (3 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom));
            gp.AddLine((int)((getX() + (3 * (getX1() - getX()) / 5) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom),
                (int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom));
            gp.AddPolygon(new Point[] { new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
        new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
        new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))});
            // This second bar at 3w/5 follows a closed polygon, so it starts a new figure and is
            // not joined to the right lead.
            gp.AddLine((int)((getX() + (3 * (getX1() - getX()) / 5) + dx) * zoom),(int)((getY() + dy) * zoom),
               (int)((getX() + (3 * (getX1() - getX()) / 5) + dx) * zoom),(int)((getY1() + dy) * zoom));
            Matrix matrix = new Matrix();
            // The pivot is the box centre, computed from X, Y, X1 and Y1 with integer halves and
            // shifted and scaled like the path.
            matrix.RotateAt(this.Góc_Quay, new System.Drawing.PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom));
            gp.Transform(matrix);
            // With Tô_Màu set, the path is filled, with open figures treated as closed, and
            // outlined only when Hiện_Đường_Vẽ is also set. Otherwise only the outline is drawn.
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
            // The brush is disposed only after a null check, while the pen and path created here
            // are always disposed.
            if (br != null)
                br.Dispose();
        }
    }
}
