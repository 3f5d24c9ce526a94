/*
 * Draws a tube with a slightly flared open rim and a rounded bottom as one GraphicsPath. The path
 * is rotated about the centre of its box and then filled and/or stroked. The constructor fixes the
 * box at 20 units wide and 160 tall and starts the element selected. Copy, CopyFrom and Select
 * move the style fields and rotation between instances, with Select keeping a copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable]

    public class Ongnghiem : Ele
    {
        /// <summary>
        /// x1 becomes x + 20 and Y1 becomes y + 8 * 20 = y + 160, so the passed x1 and y1 have no
        /// effect on size.
        /// </summary>
        public Ongnghiem(
          int x, int y, int x1, int y1
        )
        {
            x1 = x + 20;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + 8 * (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0; rot = true;
            }

        [System.ComponentModel.CategoryAttribute("Định nghĩa đối tượng"),
       System.ComponentModel.DescriptionAttribute("Ống nghiệm")]
        public string Kiểu_đối_tượng
        {
            get { return "Ống nghiệm"; }
        }
        [System.ComponentModel.CategoryAttribute("Định nghĩa đối tượng"),
       System.ComponentModel.DescriptionAttribute("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Copies the style fields and rotation one by one onto an instance built at the same
        /// corner; a new style field needs a line here.
        /// </summary>
        override public Ele Copy()
        {
            Ongnghiem c = new Ongnghiem(X, Y, X1, Y1);

            c.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            c.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            c.Chọn_Màu_Tô = Chọn_Màu_Tô;
            c.Tô_Màu = Tô_Màu;
            c.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            c.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            c.sonoUnaLinea = sonoUnaLinea;
            c.Góc_Quay = Góc_Quay; c.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return c;
        }

        /// <summary>
        /// copyStdProp has already run when the cast throws InvalidCastException for an ele that is
        /// not an Ongnghiem.
        /// </summary>
        override public void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Ongnghiem)ele).Góc_Quay;
        }

        override public void Select()
        {
            undoEle = this.Copy();
        }

        /// <summary>
        /// A triangle from the box corners, shifted and zoomed, plus a 5 by 5 square at getX1() -
        /// 5, getY().
        /// </summary>
        override public void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle rc = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] 
        { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
         new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
          new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom))
         });
            gp.AddRectangle(rc);
        }

        override public void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            { p.Color = Color.Red; p.Color = Trasparency(p.Color, 120);  p.Width += 1; }
            // The outline is one figure with no StartFigure, and each line starts where the
            // previous one ended. It goes up the left wall, flares out to the top-left corner,
            // crosses the rim, flares in, runs down the right wall, then arcs back to the left
            // wall. For width 20 and height 160, the walls sit at getX() + 2 and getX1() - 1. They
            // begin 3 units below the rim (160 / 50) and end 16 units above getY1().
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(
                new Point(
                (int)((getX() + (getX1()-getX())/10 + dx) * zoom),
                (int)((getY1() -(getY1()-getY())/10 + dy) * zoom)),
                new Point(
                (int)((getX() + (getX1()-getX())/10 + dx) * zoom),
                (int)((getY() +(getY1()-getY())/50+ dy) * zoom))
                );
            gp.AddLine(
                new Point((int)((getX() + (getX1() - getX()) / 10 + dx) * zoom),
                (int)((getY() + (getY1() - getY()) / 50 + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom),
                (int)((getY() + dy) * zoom))
                );
            gp.AddLine(
                new Point(
                (int)((getX() + dx) * zoom),
                (int)((getY() + dy) * zoom)),
                new Point(
                (int)((getX1() + dx) * zoom),
                (int)((getY()+ dy) * zoom))
                );

            gp.AddLine(
                new Point(
                (int)((getX1() + dx) * zoom),
                (int)((getY() + dy) * zoom)),
                new Point(
                (int)((getX1()-(getX1()-getX())/20 + dx) * zoom),
                (int)((getY()+(getY1()-getY())/50 + dy) * zoom))
                );
            gp.AddLine(new Point(
                (int)((getX1() - (getX1()-getX())/20 + dx) * zoom),
                (int)((getY() + (getY1()-getY())/50+ dy) * zoom)),
                new Point(
                (int)((getX1()-(getX1()-getX())/20 + dx) * zoom),
                (int)((getY1()-(getY1()-getY())/10+ dy) * zoom))
                );
            // The arc's box starts at the left wall and is 17 units wide for width 20 (17 * 20 /
            // 20). It spans getY1() - 32 to getY1(), so its mid-height meets the wall ends and its
            // bottom touches getY1(). A 180-degree sweep from 0 runs clockwise on screen from the
            // right wall through the lowest point to the left wall. Filling then closes the figure
            // back to the first point.
            gp.AddArc((getX()+(getX1()-getX())/10+ dx) * zoom,
                (getY1() - 2*(getY1()-getY())/10 + dy) * zoom,
                17*(getX1()-getX())/20 * zoom,
                (getY1()-getY())/5 * zoom,
                0, 180
                );
             // Same pivot as the other shapes: the box centre in zoomed screen units. The matrix
             // is applied to the path, not to g.
             Matrix mtrx = new Matrix();
              mtrx.RotateAt(Góc_Quay, new PointF(
                      (X + dx + (X1 - X) / 2) * zoom,
                      (Y + dy + (Y1 - Y) / 2) * zoom));
                  gp.Transform(mtrx); 
                        
            // With fill on, the outline is added only when Hiện_Đường_Vẽ is set; with fill off, it
            // is always drawn.
            if (Tô_Màu)
            {
                
                    g.FillPath(b, gp);
                    if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
                
            }
            else g.DrawPath(p, gp);

            gp.Dispose(); p.Dispose();
            if (b != null) b.Dispose();
        }
    }
}
