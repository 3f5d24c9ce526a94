/*
 * An element is drawn as a hatched bar, a slanted string and a round bob inside a box at least 150
 * units each way. The constructor enforces that minimum and starts the element selected. Copy,
 * CopyFrom and Select follow the shared Ele pattern. Draw turns everything about the box centre:
 * the bar and the string go through the graphics transform, and the bob goes through a path that
 * can be filled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace dohoagiaoan
{
    [Serializable]
    public class conlacdon : Ele
    {
        /// <summary>
        /// If either side is under 150, both sides are reset to 150 and the given x1 and y1 are
        /// dropped, so (0, 0, 200, 100) becomes a 150 by 150 box. A box at least 150 each way is
        /// kept as given.
        /// </summary>
        public conlacdon(int x, int y, int x1, int y1)
        {
            if (x1 - x < 150 || y1 - y < 150)
            {
                x1 = x + 150;
                y1 = y + (x1 - x);
            }
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y1;
            this.Selected = true;
            this.endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [Category("Định nghĩa đối tượng"),Description("Con lắc đơn")]
        public string Kiểu_đối_tượng
        {
            get { return "Con lắc dơn"; }
         }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
        {

            conlacdon copy = new conlacdon(this.X, this.Y, this.X1, this.Y1);
            copy.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            copy.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            copy.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            copy.Tô_Màu = this.Tô_Màu;
            copy.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            copy.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            copy.sonoUnaLinea = this.sonoUnaLinea;
            copy.Góc_Quay = this.Góc_Quay;
            copy.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return copy;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // ele must be a conlacdon. A wrong type throws at the cast, after copyStdProp has
            // already copied the shared properties.
            this.Góc_Quay = ((conlacdon)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// The region is the triangle through the top-left, bottom-right and top-right corners of
        /// the box, plus a 5 by 5 square at the top right.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle rec = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() +dy) * zoom)),
                new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) *zoom)),
                 new Point((int)((getX1()+dx) * zoom), (int)((getY()+dy) * zoom))});

            gp.AddRectangle(rec);

        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush myBrush = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            GraphicsPath gp = new GraphicsPath();
            Matrix ma = new Matrix();
            ma.RotateAt(Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            GraphicsState gs = g.Save();
            g.MultiplyTransform(ma);
            Rectangle rec = new Rectangle(new Point((int)((getX() + dx) * zoom), (int)((getY1() - 50 + dy) * zoom)), new Size((int)((X1 - X) * zoom), (int)(30 * zoom)));
            int i;
            // Diagonal strokes run 10 right and 10 down, one every 10 units, starting 10 past w/8.
            // For w = 150 that gives 10 strokes, with starts from X+28 to X+118.
            for (i = 10; i < 6 * (X1 - X) / 8 - 10; i += 10)
            {
                g.DrawLine(myPen, new Point((int)((getX() + (X1 - X) / 8 + i + dx) * zoom), (int)((getY() + dy) * zoom)),
                    new Point((int)((getX() + (X1 - X) / 8 + i + 10 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)));
            }
            // The bar runs along Y+10 from w/8 to 7w/8, which is 18 to 131 for w = 150.
            g.DrawLine(myPen, new Point((int)((getX() + (X1 - X) / 8 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)),
                   new Point((int)((getX() + 7 * (X1 - X) / 8 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)));
            // The string leaves the bar at its midpoint and ends at (X + w/8, Y1 - 20), the top
            // centre of the bob added below.
            g.DrawLine(myPen, new Point((int)((getX() + (X1 - X) / 2 + dx) * zoom), (int)((getY() + 10 + dy) * zoom)),
                new Point((int)((getX() + (X1 - X) / 8 + dx) * zoom), (int)((getY1() - 20 + dy) * zoom)));
            g.Restore(gs);
            // Only the 20-unit bob goes into gp. It alone is filled, while the bar and string are
            // drawn directly, turned by the graphics transform.
            gp.AddEllipse((int)((X + (X1 - X) / 8 - 10 + dx) * zoom), (int)((Y1 - 20 + dy) * zoom), (int)(20 * zoom), (int)(20 * zoom));
            gp.Transform(ma);
            if (Tô_Màu)
            {
                g.FillPath(myBrush, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(myPen, gp);
            }
            else g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (myBrush != null) myBrush.Dispose();
        }

    }
}
