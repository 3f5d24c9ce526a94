/*
 * Draws one six-point polygon shaped as a slanted band across the top that turns into a vertical
 * leg down the right side. The shape is scaled from the element's box, rotated about the box
 * centre, and filled or outlined. The constructor fixes the height from the width. Copy rebuilds
 * an instance and copies style and rotation, and Select stores that copy in undoEle. AddGp adds a
 * triangle over the upper-right half of the box. The rotation is applied only to the path, so the
 * Graphics state is never changed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Ongtruyenchatlong : Ele
    {
        public Ongtruyenchatlong(int x, int y, // start position
                           int x1, int y1) // end position
        {
            // Widths under 100 are raised to 100, and the height is always 1.2 times the width, so
            // the y1 argument is not used. A start of (0,0) with x1 = 150 gives Y1 = 180.
            if(x1-x<100)
                x1 = x+100;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + (int)(1.2 * (x1 - x));
            this.Selected = true;
            this.endMoveRedim();
            this.Góc_Quay = 0;
            this.rot = true;
        }
        [Description("Ống truyền chất lỏng"), Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng { get { return "Ống truyền chất lỏng"; } }


        [Description("Rotation angle")]
        [Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return this._rotation; }
            set { this._rotation = value; }
        }

        
        public override Ele Copy()
        {
            // The copy is built through the constructor, so its height is recomputed from its
            // width.
            Ongtruyenchatlong e = new Ongtruyenchatlong(this.X, this.Y, this.X1, this.Y1);

            e.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            e.Tô_Màu = this.Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = this.sonoUnaLinea;
            e.Góc_Quay = this.Góc_Quay;
            e.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return e;

        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast requires ele to be an Ongtruyenchatlong. Other types throw after
            // copyStdProp has already run.
            this.Góc_Quay = ((Ongtruyenchatlong)ele).Góc_Quay;
        }
        public override void Select()
        {
            this.undoEle = (Ele)this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle eltl = new Rectangle(new Point(this.getX1() - 5, this.getY()), new Size(5, 5));
            // The triangle (X,Y), (X1,Y1), (X1,Y) covers the part of the box above its diagonal.
            // It is not rotated.
            gp.AddPolygon(
                new Point[3] {                                 
					new Point((int) ( ( this.getX() + dx) * zoom) , (int) ( ( this.getY() + dy) * zoom) ),
					new Point((int) ( ( this.getX1() + dx) * zoom) , (int) ( ( this.getY1() + dy) * zoom) ),
					new Point((int) ( ( this.getX1() + dx) * zoom) , (int) ( ( this.getY() + dy) * zoom) )
				}
                );

            //add other shapes
            gp.AddRectangle(eltl);
        }

        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
        {
            Brush hBrush = null;
            Pen newp;
            hBrush = this.getBrush(dx, dy, zoom);
            newp = new Pen(this.Màu_Bút_Vẽ, this.scaledPenWidth(zoom));
            newp.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;

            // A selected element is drawn with a red pen, passed through Trasparency with 120 and
            // made one unit wider.
            if (Selected)
            {
                newp.Color = Color.Red;
                newp.Color = Trasparency(newp.Color, 120);
                newp.Width = newp.Width + 1.0f;
            }
            GraphicsPath gp = new GraphicsPath();
            Matrix m;
            // Corners are fractions of width W and height H: 7/42 is a sixth of W, 5/25 a fifth of
            // H, 15/50 three tenths and 5/50 a tenth. For W = 150 and H = 180 the points from the
            // top-left corner are (25,0), (150,36), (150,180), (125,180), (125,54) and (0,18),
            // which gives a 25-wide leg down the right side.
            gp.AddPolygon(
                new PointF[6] {                                 
					new PointF((float)((getX()+7*(getX1()-getX())/42  + dx) * zoom) , (float)( ( getY() + dy) * zoom) ),
					new PointF((float)((getX1()+dx) * zoom) , (float)(( getY() + 5*(getY1()-getY())/25 + dy) * zoom) ),
					new PointF((float)((getX1()+dx) * zoom) , (float)( ( getY1() + dy) * zoom) ),
                    new PointF((float)((getX1()-7*(getX1()-getX())/42  + dx) * zoom) , (float)( ( getY1() + dy) * zoom) ),
                    new PointF((float)((getX1()-7*(getX1()-getX())/42  + dx) * zoom) , (float)( ( getY() + 15 *(getY1()-getY())/50+ dy) * zoom) ),
					new PointF((float)((getX()+dx) * zoom) , (float)( ( getY() + 5*(getY1()-getY())/50  + dy) * zoom) )
				}
                );

            m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // Rotating the path's points leaves the Graphics transform untouched, so no Save or
            // Restore is needed.
            gp.Transform(m);
            if (this.Tô_Màu)
            {
                g.FillPath(hBrush, gp);
                if (this.Hiện_Đường_Vẽ) g.DrawPath(newp, gp);
            }
            else
                g.DrawPath(newp, gp);
            gp.Dispose();

            newp.Dispose();

            if (hBrush != null) hBrush.Dispose();
        }
    }
}
