/*
 * Draws a three-sided outline: a top edge from (X, Y) to (X1, Y), a right edge down to (X1, Y1),
 * and a bottom edge back to (X, Y1). The outline is open on the left and rotated about the box's
 * midpoint. The constructor fixes the proportions, making the box at least 50 wide and exactly
 * twice as tall as it is wide. AddGp adds a different outline to a shared path: a triangle through
 * three corners plus a small square.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace dohoagiaoan
{
    [SerializableAttribute]
    public class HaidoanthangVuonggocvoimotdoantaidaumut : Ele
    {
        public HaidoanthangVuonggocvoimotdoantaidaumut(int x, int y, int x1, int y1)
        {
            // The width X1 - X is raised to at least 50. The y1 argument is ignored: Y1 is set to
            // twice the width below Y. For example, x = 10 and x1 = 40 become X1 = 60 and Y1 = y +
            // 100.
            if (x1 < x + 50 )
            {
                x1 = x + 50;
            }
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + 2* (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Ống nghiệm")]
        public string Kiểu_đối_tượng
        {

            get
            {
                return "Ống nghiệm";
            }
        }


        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }

        }
        public override Ele Copy()
        {

            // The constructor recomputes Y1 from X1 - X, so a copy always has a height of twice
            // its width.
            HaidoanthangVuonggocvoimotdoantaidaumut r = new HaidoanthangVuonggocvoimotdoantaidaumut(X, Y, X1, Y1);
            r.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            r.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            r.Chọn_Màu_Tô = Chọn_Màu_Tô;
            r.Tô_Màu = Tô_Màu;
            r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            r.sonoUnaLinea = sonoUnaLinea;
            r.Góc_Quay = Góc_Quay;
            r.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;

        return r;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((HaidoanthangVuonggocvoimotdoantaidaumut)ele).Góc_Quay;

        }


        public override void Select()
        {
            undoEle = this.Copy();
        }



        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The small square is placed at (X1 - 5, Y) in unscaled coordinates, without dx, dy or
            // zoom.
            Rectangle r1 = new Rectangle(new Point(getX1() - 5, getY()),
                 new Size(5, 5));
            // result is the same object as gp, so both additions land in the caller's path.
            GraphicsPath result = gp;
            // The triangle corners are (X, Y), (X1, Y1) and (X1, Y), offset and zoomed but not
            // rotated.
            Point[] p = new Point[3];
            p[0] = new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom));
            p[1] = new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom));
            p[2] = new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom));
            result.AddPolygon(p);
            gp.AddRectangle(r1);
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width += 1.0F;
            }
            GraphicsPath gp = new GraphicsPath();
            // The three AddLine calls share end points, so they join into one open figure.
            gp.AddLine(new PointF((float)((getX() + dx) * zoom),
                 (float)((getY() + dy) * zoom)),
                 new PointF((float)((getX1() + dx) * zoom),
                 (float)((getY() + dy) * zoom)));
            gp.AddLine(new PointF((float)((getX1() + dx) * zoom),
                 (float)((getY() + dy) * zoom)),
                 new PointF((float)((getX1() + dx) * zoom),
                 (float)((getY1() + dy) * zoom)));
            gp.AddLine(new PointF((float)((getX1() + dx) * zoom),
                 (float)((getY1() + dy) * zoom)),
                 new PointF((float)((getX() + dx) * zoom),
                 (float)((getY1() + dy) * zoom)));

            Matrix mx = new Matrix();
            // The pivot is the midpoint of (X, Y) and (X1, Y1), offset by dx, dy and scaled by
            // zoom.
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            // Filling closes the open figure along the missing left edge, while the drawn outline
            // stays open.
            if (Tô_Màu)
            {
                g.FillPath(brush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(myPen, gp);
            }
            else
                g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (brush != null)
                brush.Dispose();
        }
    }
}
