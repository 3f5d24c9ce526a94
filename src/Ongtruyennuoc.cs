/*
 * Draws a single closed outline, rotated by Góc_Quay degrees about the center of its box, and
 * fills it when Tô_Màu is set. Draw builds the outline in a GraphicsPath and rotates the path with
 * a matrix before filling or stroking it, so the Graphics transform stays unchanged. The
 * constructor keeps the caller's width if it is at least 150 and sets the height to two thirds of
 * it. AddGp adds a right triangle over the box and a small corner square. Copy, CopyFrom and
 * Select give the duplicate and the undo snapshot.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable()]
    public class Ongtruyennuoc : Ele
    {
        public Ongtruyennuoc(int x, int y, int x1, int y1)
        {

            // A width below 150 is raised to 150, and the y1 argument is ignored. The height is 2
            // * width / 3 in integer division, so width 150 gives height 100 and width 200 gives
            // 133.
            if (x1 - x < 150) x1 = x + 150;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + 2 * (x1 - x) / 3;
            this.Selected = true;
            this.endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        #region Display Property

        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Ống truyền chất lỏng")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Ống truyền chất lỏng";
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
            // Passing X1 keeps the current width as long as it is at least 150, and Y1 is
            // recomputed from that width.
            Ongtruyennuoc _ele = new Ongtruyennuoc(X, Y, X1, Y1);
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
            // ele must be an Ongtruyennuoc; any other Ele makes the cast throw
            // InvalidCastException.
            Góc_Quay = ((Ongtruyennuoc)ele).Góc_Quay;
        }
        public override void Select()
        {
            this.undoEle = this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {

            {
                Rectangle r = new Rectangle(new System.Drawing.Point(this.getX1() - 5, this.getY()), new Size(5, 5));
                // path is another name for gp, so the polygon and the square both go into the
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
            #region display shapes

            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom)); pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                // Selection changes the pen to translucent red, one unit wider.
                pen.Color = System.Drawing.Color.Red; pen.Color = Trasparency(pen.Color, 120); pen.Width += 1;
            }
            GraphicsPath path = new GraphicsPath();
            {
                // For width 150 and height 100, the top edge runs from X to X+135. The arc's box
                // starts at X+120 and is 30 wide and 40 tall; it sweeps from 270 through 90
                // degrees and rounds the corner from the top down to (X1, Y+20).
                path.AddLine(new PointF((float)((getX() + dx) * zoom), (float)((getY() + dy) * zoom)), new PointF((float)((getX() + 9 * (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + dy) * zoom)));
                path.AddArc((float)((getX() + 8 * (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + dy) * zoom), (float)(2 * (getX1() - getX()) / 10 * zoom), (float)(2 * (getY1() - getY()) / 5 * zoom), 270, 90);
                // The right side then slants down to (X+90, Y1) and back up to (X+78, Y+80). The
                // 5.2 and 8.5 factors make those x values double arithmetic rather than integer.
                path.AddLine(new PointF((float)((getX1() + dx) * zoom), (float)((getY() + (getY1() - getY()) / 5 + dy) * zoom)), new PointF((float)((getX() + 6 * (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() + dy) * zoom)));
                path.AddLine(new PointF((float)((getX() + 6 * (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() + dy) * zoom)), new PointF((float)((getX() + 5.2 * (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 5 + dy) * zoom)));
                // This segment starts at (X+127.5, Y+20), and the path joins it to the previous
                // end with a straight line, which closes the wedge. It then runs left to X and up
                // to the starting point.
                path.AddLine(new PointF((float)((getX() + 8.5 * (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + (getY1() - getY()) / 5 + dy) * zoom)), new PointF((float)((getX() + dx) * zoom), (float)((getY() + (getY1() - getY()) / 5 + dy) * zoom)));
                path.AddLine(new PointF((float)((getX() + dx) * zoom), (float)((getY() + (getY1() - getY()) / 5 + dy) * zoom)), new PointF((float)((getX() + dx) * zoom), (float)((getY() + dy) * zoom)));
                Matrix m = new Matrix();
                // The rotation about the box center is applied to the path coordinates, so the
                // fill and the outline turn together without changing g's transform.
                m.RotateAt(Góc_Quay, new PointF((float)((X + dx + (X1 - X) / 2) * zoom), (float)((Y + dy + (Y1 - Y) / 2) * zoom)));
                path.Transform(m);
                // The outline is added after a fill only when Hiện_Đường_Vẽ is set, while unfilled
                // shapes always get the outline.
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
                // The pen and path are released here. The brush is disposed only when getBrush
                // returned one.
                path.Dispose();
                pen.Dispose();
                #endregion
                if (brush != null) brush.Dispose();
            }
        }
        #endregion
    }
}
