/*
 * Draws a truncated cone: a small top ellipse, two slanted sides and the front half of a base
 * ellipse, all placed by fractions of the bounding box and rotated about the box centre by
 * Góc_Quay. Draw builds these into one path, rotates it, and then fills or strokes it. AddGp
 * builds the same figures, plus the back half of the base, in a temporary path, rotates that path
 * and appends it to the caller's path. Copy and CopyFrom carry style and rotation, and Select
 * keeps a copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class hinhnoncutt : Ele
    {


        /// <summary>
        /// The passed x1 and y1 are discarded, so the box always starts 200 by 200 at (x, y).
        /// </summary>
        public hinhnoncutt(int x, int y, int x1, int y1)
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

        [Category("Định nghĩa đối tượng"),
       Description("Hình nón cụt")]
        public string Kiểu_đối_tượng
        {
            get { return ("Hình nón cụt "); }
        }


        [Category("Định nghĩa đối tượng"),
       Description("Rotation angle")]
        public int Góc_Quay
        {

            get { return _rotation; }

            set { _rotation = value; }

        }
        public override Ele Copy()
        {
            hinhnoncutt e;
            e = new hinhnoncutt(X, Y, X1, Y1);
            e.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = Chọn_Màu_Tô;
            e.Tô_Màu = Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = sonoUnaLinea;
            e.Góc_Quay = Góc_Quay;
            e.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return e;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other Ele subtype, after copyStdProp has
        /// already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhnoncutt)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = this.Copy();
        }

        /// <summary>
        /// Adds the back half of the base ellipse (sweep 0 to -180) and the outline that Draw
        /// draws, turned the same way as in Draw.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Pen penColor = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            penColor.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // Building in tmp means the rotation applies only to these figures and not to whatever
            // gp already holds.
            GraphicsPath tmp = new GraphicsPath();
            // A start of 0 with a sweep of -180 runs counter-clockwise from the right end over the
            // top: the half of the base that Draw leaves out.
            tmp.AddArc((X + dx) * zoom, (getY() + 2 * (getY1() - getY()) / 3 + dy) * zoom, (X1 - X) * zoom, ((Y1 - Y) / 3) * zoom, 0, -180);
            tmp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 12 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)));
            tmp.AddEllipse((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom), (2 * (getX1() - getX()) / 4) * zoom, ((getY1() - getY()) / 6) * zoom);
            tmp.AddLine(new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 12 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)));
            tmp.AddPolygon(new Point[3] { new Point((int)((getX1() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)) });
            // A start of 0 with a sweep of 180 runs clockwise from the right end through the
            // bottom to the left end, giving the front half of the base.
            tmp.AddArc((X + dx) * zoom, (getY() + 2 * (getY1() - getY()) / 3 + dy) * zoom, (X1 - X) * zoom, ((Y1 - Y) / 3) * zoom, 0, 180);
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmp.Transform(m);
            // Passing false for connect keeps tmp's first figure from being joined to the last
            // figure already in gp.
            gp.AddPath(tmp, false);
            tmp.Dispose();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush fillColor = getBrush(dx, dy, zoom);
            Pen penColor = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            penColor.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)	// show selected Ele
            {
                penColor.Color = Color.Red;				// colore di highlight	
                penColor.Color = Trasparency(penColor.Color, 120);
                penColor.Width = (penColor.Width) + 1;
            }


            GraphicsPath gp = new GraphicsPath();
            // For a 0-to-200 box at zoom 1, the left side runs from (50,16) to (0,166). The top
            // point uses a twelfth of the height, about half of the top ellipse's height, so the
            // side starts near the ellipse's middle.
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 12 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)));
            // The top ellipse is half the box wide and a sixth of it tall, independent of the
            // scroll offset.
            gp.AddEllipse((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom), (2 * (getX1() - getX()) / 4) * zoom, ((getY1() - getY()) / 6) * zoom);
            // The right side mirrors the left, from (150,16) to (200,166). The ellipse before it
            // is a closed figure, so this line starts a new figure instead of joining it.
            gp.AddLine(new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 12 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)));
            gp.AddPolygon(new Point[3] { new Point((int)((getX1() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (5 * (getY1() - getY()) / 6) + dy) * zoom)) });
            // The front half of the base ellipse spans the full box width from (0,166) to
            // (200,166) in the 0-to-200 box, where both sides end.
            gp.AddArc((X + dx) * zoom, (getY() + 2 * (getY1() - getY()) / 3 + dy) * zoom, (X1 - X) * zoom, ((Y1 - Y) / 3) * zoom, 0, 180);




            Matrix m = new Matrix();
            // The pivot is the box centre in screen units, (100,100) for the 0-to-200 box.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            // With fill on, the outline appears only when Hiện_Đường_Vẽ is true; with fill off, it
            // is always stroked.
            if (Tô_Màu)
            {
                g.FillPath(fillColor, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(penColor, gp);
            }
            else
                g.DrawPath(penColor, gp);

            gp.Dispose();
            penColor.Dispose();
            if (fillColor != null)
                fillColor.Dispose();
        }
    }
}
