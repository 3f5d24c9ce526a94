/*
 * Draws a variable capacitor symbol: two leads ending on two parallel vertical plates near the
 * middle of the box, crossed by a diagonal arrow through the box centre. Draw and AddGp compute
 * the strokes from getX(), getY(), getX1() and getY1(), with offset dx, dy and factor zoom. Both
 * call veduongmuiten to add the arrow. Draw then rotates the path by Góc_Quay about the box centre
 * and fills or strokes it, while AddGp leaves its geometry unrotated. Copy, CopyFrom and Select
 * move style and rotation between instances, and Select stores a copy in undoEle.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Tudienbt : Ele
    {

        private int _startAng, _lenAng;
        /// <summary>
        /// Stores the corners as given, with rotation 0 and Selected set, so a new capacitor is
        /// drawn with the selection pen.
        /// </summary>
        public Tudienbt(int x, int y, int x1, int y1)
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
        Description("Tụ điện biến thiên")]
        public string ObjectType
        {
            get { return "Tụ điện biến thiên"; }
        }
        /// <summary>
        /// Degrees stored in the inherited _rotation field; Draw hands the value to Matrix.RotateAt
        /// unchanged.
        /// </summary>
        [Category("Định nghĩa đối tượng"),
        Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return this._rotation; }
            set { _rotation = value; }
        }


        /// <summary>
        /// Creates a new Tudienbt on the same corners and copies style flags and rotation. The copy
        /// starts selected because the constructor sets Selected.
        /// </summary>
        public override Ele Copy()
        {
            Tudienbt r = new Tudienbt(X, Y, X1, Y1);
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
        /// InvalidCastException if ele is another element type.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Tudienbt)ele).Góc_Quay;
        }


        /// <summary>
        /// Overwrites undoEle with a copy taken at selection time.
        /// </summary>
        public override void Select()
        {
            this.undoEle = Copy(); ;
        }
        /// <summary>
        /// Adds a straight arrow of length dai centred on (xtam, ytam). The angle goc is measured
        /// in radians from the upward vertical and turns clockwise on screen, so at goc = π/4 the
        /// head points up and to the right.
        /// </summary>
        private void veduongmuiten(GraphicsPath myPath, int xtam, int ytam, int dai, float goc)
        {
            long r, c, x, y;
            long deltaX, deltaY, tucy, mauso;
            // dai / 2 is integer division, done before the sine and cosine. Convert.ToInt32 rounds
            // to the nearest integer, with ties going to even. For dai = 80 and goc = π/4, 40 ×
            // 0.7071 gives 28 for both offsets.
            tucy = Convert.ToInt32(dai / 2 * Math.Sin(goc));
            mauso = Convert.ToInt32(dai / 2 * Math.Cos(goc));

            deltaX = tucy;
            deltaY = mauso;
            // The tail (r, c) and the tip (x, y) lie opposite each other about the centre. With
            // centre (50,20) and the offsets above, the tail is (22,48) and the tip is (78,-8).
            r = xtam - deltaX;
            c = ytam + deltaY;
            x = xtam + deltaX;
            y = ytam - deltaY;
            myPath.AddLine((int)r, (int)c, (int)x, (int)y);
            myPath.AddPolygon(new Point[] { new Point((int)x, (int)y), new Point((int)x, (int)y), new Point((int)x, (int)y) });
            // The head's base point lies 5 units back from the tip along the shaft, and the barbs
            // lie 3 units to each side along the perpendicular (cos, sin). These sizes do not
            // scale with zoom. At π/4 the offsets round to 4 and 2, giving a base of (74,-4) and
            // barbs at (72,-6) and (76,-2).
            tucy = Convert.ToInt32(5 * Math.Sin(goc));
            mauso = Convert.ToInt32(5 * Math.Cos(goc));
            deltaX = tucy;
            deltaY = mauso;

            int huk = ((int)x - (int)deltaX), huy = ((int)y + (int)deltaY);
            tucy = Convert.ToInt32(3 * Math.Cos(goc));
            mauso = Convert.ToInt32(3 * Math.Sin(goc));
            deltaX = tucy;
            deltaY = mauso;
            r = huk - deltaX;
            c = huy - deltaY;
            // The barbs are added as left barb to tip, then tip to right barb. The join
            // GraphicsPath inserts between the two lines therefore has zero length.
            myPath.AddLine((int)r, (int)c, (int)x, (int)y);
            r = huk + deltaX;
            c = huy + deltaY;
            myPath.AddLine((int)x, (int)y, (int)r, (int)c);
        }
        /// <summary>
        /// Adds the capacitor strokes and the arrow without rotation. It begins with a vertical
        /// segment on the left edge from h/6 to 5h/6, and the next lead is joined to that segment's
        /// lower end along the left edge.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            
            //duong noi hai ban cua tu
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 6) + dy) * zoom)),
       new Point((int)((getX() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)));
            //Tao ban tu
            gp.AddLine((int)((getX() + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom),
                (int)((getX() + 9 * (getX1() - getX()) / 20 + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom));
            gp.AddLine((int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY() + dy) * zoom),
                (int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom)),
        new Point((int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom)),
        new Point((int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom))});
            gp.AddLine((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom),
                (int)((getX() + 11 * (getX1() - getX()) / 20 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom));
            gp.AddLine((int)((getX() + (11 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY() + dy) * zoom),
                (int)((getX() + (11 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom)),
        new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom)),
        new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom))});
            // The arrow length is twice the zoomed box height, so at 45 degrees the arrow reaches
            // above and below the box.
            veduongmuiten(gp, (int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom), (int)(((getY1() - getY()) * zoom) * 2), (float)(Math.PI / 4));
        }
        /// <summary>
        /// Builds the path, rotates it about the box centre, paints it with the current style, and
        /// disposes what it created.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = this.chọn_Kiểu_Đường_Vẽ;
            // A selected capacitor uses a red pen passed through Trasparency with 120, one unit
            // wider.
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color,120);
                p.Width++;

            }
            GraphicsPath gp = new GraphicsPath();
            // For a box from 0 to 100 by 0 to 40 at zoom 1, the left lead runs from (0,20) to
            // (45,20), and the plate stands at x = 45 from y 0 to 40. With plates at 9w/20 and
            // 11w/20, the gap between them is w/10.
            gp.AddLine((int)((getX() + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom),
                (int)((getX() + 9 * (getX1() - getX()) / 20 + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom));
            gp.AddLine((int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY() + dy) * zoom),
                (int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom)),
        new Point((int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom)),
        new Point((int)((getX() + (9 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom))});
            // The right lead runs inward from the right edge, so the join GraphicsPath adds from
            // its inner end to the plate's top lies along the plate at 11w/20.
            gp.AddLine((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom),
                (int)((getX() + 11 * (getX1() - getX()) / 20 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom));
            gp.AddLine((int)((getX() + (11 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY() + dy) * zoom),
                (int)((getX() + (11 * (getX1() - getX()) / 20) + dx) * zoom), (int)((getY1() + dy) * zoom));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom)),
        new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom)),
        new Point((int)((getX() + (getX1() - getX()) + dx) * zoom), (int)((getY() + ((getY1() - getY()) / 2) + dy) * zoom))});
            // The arrow is centred on the box centre with length 2h, matching AddGp.
            veduongmuiten(gp, (int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom), (int)(((getY1() - getY()) * zoom) * 2), (float)(Math.PI / 4));
            Matrix matrix = new Matrix();
            // The pivot uses X, Y, X1 and Y1 with integer halves, in the same offset and zoom
            // space as the path.
            matrix.RotateAt(this.Góc_Quay, new System.Drawing.PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom));
            gp.Transform(matrix);
            // Fills when Tô_Màu is set and adds the outline only if Hiện_Đường_Vẽ is also set.
            // Otherwise it draws the outline alone.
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
            // Only the brush gets a null check before disposal.
            if (br != null)
                br.Dispose();
        }
    }
}
