/*
 * Two lab vessels, a bottle and a beaker, are drawn as Ele elements that share one life cycle. The
 * constructor fixes the box from the top-left point and starts the element selected. Copy rebuilds
 * the element from its corner and copies the styling properties. CopyFrom pulls the same
 * properties from another element of its type, and Select stores a Copy in undoEle. AddGp adds an
 * unrotated region to a caller's path, while Draw builds the shape again, turns it by Góc_Quay
 * about the box centre and fills or outlines it, mapping each model point as (value + offset) *
 * zoom.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace dohoagiaoan
{
    //lọ đựng dung dịch

    [Serializable]
    public class Lodungdungdichkieuthuong : Ele
    {
        /// <summary>
        /// When true, Draw hatches liquid through hamvenuoc, but only while Tô_Màu is also set.
        /// </summary>
        private bool _chuadungdich = false;
        /// <summary>
        /// x1 is overwritten and y1 is never read, so the box is always 100 wide and 150 tall: (10,
        /// 20, …) gives X1 = 110 and Y1 = 170.
        /// </summary>
        public Lodungdungdichkieuthuong(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = (int)(y + 1.5*(x1 - x));
            this.Selected = true;
            this.endMoveRedim();
            Góc_Quay = 0;
            rot = true;

        }

        [Category("Định nghĩa đối tượng"),Description("Lọ đựng dung dịch")]
        public string Kiểu_đối_tượng
        {
            get { return "Lọ đựng đung dịch"; }
            
        }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        [Category("Định nghĩa đối tượng"), Description("Lọ đựng dung dịch")]
        public bool Chứa_Dung_Dịch
        {
            get { return _chuadungdich; }
            set { _chuadungdich = value; }
        }
        /// <summary>
        /// Builds a new bottle at the same corner, then copies the drawing properties, the angle
        /// and the liquid flag onto it.
        /// </summary>
        public override Ele Copy()
        {
            
            Lodungdungdichkieuthuong copy = new Lodungdungdichkieuthuong(this.X, this.Y, this.X1, this.Y1);
            copy.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            copy.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            copy.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            copy.Tô_Màu = this.Tô_Màu;
            copy.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            copy.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            copy.sonoUnaLinea = this.sonoUnaLinea;
            copy.Góc_Quay = this.Góc_Quay;
            copy.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            copy.Chứa_Dung_Dịch = this.Chứa_Dung_Dịch;
            return copy;
        }
        /// <summary>
        /// ele must be a Lodungdungdichkieuthuong. The cast runs after copyStdProp, so a wrong type
        /// throws InvalidCastException with the shared properties already copied.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
                this.Góc_Quay = ((Lodungdungdichkieuthuong)ele).Góc_Quay;
                this.Chứa_Dung_Dịch = ((Lodungdungdichkieuthuong)ele).Chứa_Dung_Dịch;

        }
        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Heights step in twentieths of the box height h, and the neck is set in by 5/56 of the
        /// width w, all with integer division before zoom. With w = 100 and h = 150, the lip runs
        /// from Y to Y+7 and the neck sits 8 in between Y+15 and Y+30. The shoulders return to full
        /// width at Y+45, and the bottom corners are cut 8 across and 7 up.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY1() -(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY() +6*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX()+5*(getX1() - getX())/56 + dx) * zoom), (int)((getY() +4*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX()+5*(getX1() - getX())/56 + dx) * zoom), (int)((getY()+2*(getY1() - getY())/20 + dy) * zoom)),
                 new Point((int)((getX() + dx) * zoom), (int)((getY()+(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
                new Point((int)((getX1()+dx) * zoom), (int)((getY()+dy) * zoom)),
                 new Point((int)((getX1()+dx) * zoom), (int)((getY()+(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()-5*(getX1() - getX())/56 + dx) * zoom), (int)((getY()+2*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()-5*(getX1() - getX())/56 + dx) * zoom), (int)((getY()+4*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()+dx) * zoom), (int)((getY()+6*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()+dx) * zoom), (int)((getY() +19*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()-5*(getX1() - getX())/56 + dx) * zoom), (int)((getY1()+dy) * zoom)),
                new Point((int)((getX()+5*(getX1() - getX())/56 + dx) * zoom), (int)((getY1()+dy) * zoom)),
                new Point((int)((getX()+dx) * zoom), (int)((getY1() -(getY1() - getY())/20 + dy) * zoom)),});
             // The lip band is added again as its own figure, h/20 tall across the full width.
             gp.AddRectangle(new Rectangle(new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Size((int)((getX1() - getX()) * zoom),(int)((getY1() - getY())/20 * zoom))));
          

        }
        /// <summary>
        /// The polygon below repeats the one in AddGp, so a change to the shape must be made in
        /// both places.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush myBrush = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected element swaps its pen colour for red passed through Trasparency with 120
            // and widens the pen by one.
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY1() -(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY() +6*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX()+5*(getX1() - getX())/56 + dx) * zoom), (int)((getY() +4*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX()+5*(getX1() - getX())/56 + dx) * zoom), (int)((getY()+2*(getY1() - getY())/20 + dy) * zoom)),
                 new Point((int)((getX() + dx) * zoom), (int)((getY()+(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
                new Point((int)((getX1()+dx) * zoom), (int)((getY()+dy) * zoom)),
                 new Point((int)((getX1()+dx) * zoom), (int)((getY()+(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()-5*(getX1() - getX())/56 + dx) * zoom), (int)((getY()+2*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()-5*(getX1() - getX())/56 + dx) * zoom), (int)((getY()+4*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()+dx) * zoom), (int)((getY()+6*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()+dx) * zoom), (int)((getY() +19*(getY1() - getY())/20 + dy) * zoom)),
                new Point((int)((getX1()-5*(getX1() - getX())/56 + dx) * zoom), (int)((getY1()+dy) * zoom)),
                new Point((int)((getX()+5*(getX1() - getX())/56 + dx) * zoom), (int)((getY1()+dy) * zoom)),
                new Point((int)((getX()+dx) * zoom), (int)((getY1() -(getY1() - getY())/20 + dy) * zoom)),});

            gp.AddRectangle(new Rectangle(new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Size((int)((getX1() - getX()) * zoom),(int)((getY1() - getY())/20 * zoom))));
            Matrix ma = new Matrix();
            // The pivot is the box centre in screen coordinates, and the angle is in degrees. (X1
            // - X) / 2 is integer division, so for width 100 the pivot x is (X + dx + 50) * zoom.
            ma.RotateAt(Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y)/ 2) * zoom));
            gp.Transform(ma);
            if (Tô_Màu)
            {
                g.FillPath(myBrush, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(myPen, gp);
                // The liquid strokes are beige whether or not the bottle is selected. An unfilled
                // bottle never shows them.
                myPen.Color =Color.Beige ;
                hamvenuoc(g, myPen, dx, dy, zoom);
            }
            
            else
            {
             g.DrawPath(myPen, gp);
            }
            
            gp.Dispose();
            myPen.Dispose();
            // getBrush can return null, hence the check before disposing it.
            if (myBrush != null) myBrush.Dispose();
        }
        /// <summary>
        /// Draws nothing unless Chứa_Dung_Dịch is set. Otherwise it draws short dashes in the lower
        /// part, then two arcs near the bottom.
        /// </summary>
        private void hamvenuoc(Graphics g, Pen myPen, int dx, int dy, float zoom)
        {

            if (Chứa_Dung_Dịch)
            {
                // The dashes need a box taller than it is wide, which the constructor's 100 by 150
                // size gives. The arcs are drawn either way.
                if (getY1() - getY() > getX1() - getX())
                {
                    int j1 = (getX1() - getX()) - 5;
                    int k = 0;
                    // Rows run every 3 units from 7/9 of the height to the bottom. Each row starts
                    // 2 further right and ends 2 further left than the one above, so the band
                    // narrows downward. With w = 100 and h = 150 there are 12 rows, from 116 to
                    // 149. The first has 12 dashes from 0 to 88; the last starts at 22, ends by 73
                    // and has 7.
                    for (int j = 7 * (getY1() - getY()) / 9; j < (getY1() - getY()); j = j + 3)
                    {
                        for (int i = k; i <= j1; i = i + 8)
                        {
                            g.DrawLine(myPen, (int)((getX() + i + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX() + i + 5 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                        }
                        k = k + 2;
                        j1 = j1 - 2;
                    }
                }
                // Both ellipses are 6/8 of the width across and 4/9 of the height tall, with their
                // bottoms on Y1. This arc is the lower-right quarter of one shifted right, and the
                // next is the lower-left quarter of one set 2 in from X. For 100 by 150 they are
                // 75 by 66 and reach Y1 near X+60 and X+40.
                g.DrawArc(myPen, (getX() + 2 * (getX1() - getX()) / 8 - 2 + dx) * zoom, (getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom, 6 * (getX1() - getX()) / 8 * zoom, 4 * (getY1() - getY()) / 9 * zoom, 0f, 90f);
                g.DrawArc(myPen, (getX() + 2 + dx) * zoom, (getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom, 6 * (getX1() - getX()) / 8 * zoom, 4 * (getY1() - getY()) / 9 * zoom, 180f, -90f);

            }
        }
    }
    //cac co chua
        [Serializable]
    public class Cocchua1 : Ele
    {
        /// <summary>
        /// x1 is overwritten and y1 is never read, so the beaker is always a 200 by 200 square from
        /// (x, y).
        /// </summary>
        public Cocchua1(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + (x1 - x);
            this.Selected = true;
            this.endMoveRedim();
            Góc_Quay = 0;
            rot = true;

        }
        [Category("Định nghĩa đối tượng"),Description("Cốc chứa dung dịch")]
        public string Kiểu_đối_tượng
        {
            get { return "Cốc chứa dung dịch"; }
            
        }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
        {

           Cocchua1 copy = new Cocchua1(this.X, this.Y, this.X1, this.Y1);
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
        /// <summary>
        /// ele must be a Cocchua1. A wrong type throws at the cast, after copyStdProp has already
        /// run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            this.Góc_Quay = ((Cocchua1)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// The beaker's box, with a 5 by 5 square at the top right.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle rec = new Rectangle(new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + dy) * zoom)), new Size((int)(5 * zoom), (int)(5 * zoom)));
            // This region is the whole box, so it also covers the flared lip and the corners
            // beside the rounded bottom that Draw outlines.
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() +dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY1() + dy) * zoom)),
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
            // The outline starts at the foot of the left wall, 5 in from X and 10 above Y1. It
            // rises to a lip that flares out to the box corners, crosses the top and comes down
            // the right wall to the same height.
            gp.AddLine(new Point((int)((getX() + 5 + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)),new Point((int)((getX() + 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)));
            gp.AddLine(new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)),new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)),new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)));
            // Two 20 by 20 quarter arcs round the bottom corners, meeting Y1 at X1-15 and X+15,
            // with a line between them.
            gp.AddArc((X1 - 25 + dx) * zoom, (Y1 - 20 + dy) * zoom, 20 * zoom, 20 * zoom, 0f, 90f);
           gp.AddLine(new Point((int)((getX() + 15 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() - 15 + dx) * zoom), (int)((getY1() + dy) * zoom)));
           gp.AddArc((X + 5 + dx) * zoom, (Y1 - 20 + dy) * zoom, 20 * zoom, 20 * zoom, 90f, 90f);
            int j;
            Matrix ma = new Matrix();
            ma.RotateAt(Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            // The hatching is drawn through the graphics transform rather than the path, so the
            // state is saved and restored around it. Later calls then draw unrotated.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(ma);
            // Rows start halfway down and repeat every 10 while at least 5 above the bottom. Each
            // row holds a tick by the right wall and pairs of 5-long dashes, the second 3 right
            // and 5 down. A 200 square gives rows 100 to 190 with 23 pairs each.
            for (j = (getY1() - getY()) / 2; j <= (getY1() - getY() - 5); j += 10)
            {
                g.DrawLine(myPen, (int)((getX1() - 5 + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX1() - 10 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                for (int i = 5; i <= (getX1() - getX() - 12); i += 8)
                {
                    g.DrawLine(myPen, (int)((getX() + i + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX() + i + 5 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                    g.DrawLine(myPen, (int)((getX() + i + 3 + dx) * zoom), (int)((getY() + j + 5 + dy) * zoom), (int)((getX() + i + 8 + dx) * zoom), (int)((getY() + j + 5 + dy) * zoom));
                }
            }
            g.Restore(gs);
            gp.Transform(ma);
            // The fill covers the first pass of hatching, so a filled beaker draws it again in red
            // on top. An unfilled beaker keeps the first pass in the pen colour.
            if (Tô_Màu)
            {
                g.FillPath(myBrush, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(myPen, gp);
                myPen.Color = Color.Red;
                gs = g.Save();
                g.MultiplyTransform(ma);
                for (j = (getY1() - getY()) / 2; j <= (getY1() - getY() - 5); j += 10)
                {
                    g.DrawLine(myPen, (int)((getX1() - 5 + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX1() - 10 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                    for (int i = 5; i <= (getX1() - getX() - 12); i += 8)
                    {
                        g.DrawLine(myPen, (int)((getX() + i + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX() + i + 5 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                        g.DrawLine(myPen, (int)((getX() + i + 3 + dx) * zoom), (int)((getY() + j + 5 + dy) * zoom), (int)((getX() + i + 8 + dx) * zoom), (int)((getY() + j + 5 + dy) * zoom));
                    }
                }
                g.Restore(gs);
            }
            else g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (myBrush != null) myBrush.Dispose();





        }
    }
}
