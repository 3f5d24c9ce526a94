/*
 * Draws a square-framed outline from the X, Y, X1, Y1 box: an outer wall around a cavity that
 * opens through a gap in its left side, a vertical bar inside the cavity, and a rod running from
 * the left edge through the gap to that bar. Draw builds the wall and the bar as a GraphicsPath,
 * rotates it by Góc_Quay about the box centre, and fills or strokes it. The rod is stroked
 * directly under the same rotation. AddGp contributes a separate triangle and a small square to a
 * caller's path, and Copy, CopyFrom and Select carry Góc_Quay along with the shared properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable]
    public class Pittongngang : Ele
    {
        /// <summary>
        /// The x1 and y1 arguments do not set the size: every instance starts as a 200 by 200 box
        /// at (x, y), selected, with rotation 0 and rot set.
        /// </summary>
        public Pittongngang(int x, int y, int x1, int y1)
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

        [Category("Định nghĩa đối tượng")]
        [Description("Pít tông")]
        public string Kiểu_đối_tượng
        {
            get { return "Pít tông"; }
        }

        /// <summary>
        /// Stored in the inherited _rotation field. Draw passes it to Matrix.RotateAt in degrees;
        /// AddGp does not read it.
        /// </summary>
        [Category("Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            // Because the constructor fixes the size, the clone is 200 by 200 from X, Y and starts
            // selected, whatever this shape's current box.
            Pittongngang newEle =
                new Pittongngang(X, Y, X1, Y1);

            newEle.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            newEle.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            newEle.Chọn_Màu_Tô = Chọn_Màu_Tô;
            newEle.Tô_Màu = Tô_Màu;
            newEle.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;

            newEle.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;

            newEle.sonoUnaLinea = sonoUnaLinea;
            newEle.Góc_Quay = Góc_Quay;
            newEle.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;

            return newEle;
        }


        public override void CopyFrom(Ele ele)
        {
            // copyStdProp runs before the cast, so a non-Pittongngang argument has its standard
            // properties copied before InvalidCastException is thrown.
            copyStdProp(ele, this);

            Góc_Quay = ((Pittongngang)ele).Góc_Quay;
        }

        public override void Select()
        {
            // Each selection stores a fresh copy in undoEle and replaces any earlier one.
            undoEle = Copy();
        }

        /// <summary>
        /// Adds a triangle through the box's top-left, bottom-right and top-right corners, offset
        /// and zoomed like Draw's points. It also adds a 5 by 5 square at (X1 - 5, Y), which is
        /// built from getX1() and getY() alone, with no dx, dy or zoom.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy,
                                   float zoom)
        {
            #region Tay Pittơng
            Rectangle rect = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[]
            { new Point((int) ((getX() + dx) * zoom),
                        (int) ((getY() + dy) * zoom)),
              new Point((int) ((getX1() + dx) * zoom),
                        (int) ((getY1() + dy) * zoom)),
              new Point((int) ((getX1() + dx) * zoom),
                        (int) ((getY() + dy) * zoom))});
            gp.AddRectangle(rect);
            #endregion
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush myBrush = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;

            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);

                myPen.Width += 1;
            }

            GraphicsPath gp = new GraphicsPath();
            #region Nắp pittông
            // The wall is one polygon in units of w/18 and h/12. It traces the outside, then the
            // inside of the cavity (3w/18 to 17w/18, h/12 to 11h/12), leaving a gap on the left
            // between 5.5h/12 and 6.5h/12, so a fill leaves the cavity empty. For 200 by 200,
            // integer division gives 22, 33, 188, 16 and 183. The terms 5.5h/12 and 6.5h/12 are
            // doubles, 91.67 and 108.33, which are truncated by the int cast.
            gp.AddPolygon(new Point[]{
                            new Point((int) ((getX() + 2*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 5.5*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int) ((getX() + 2*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY()  + dy) * zoom)),
                            new Point((int) ((getX1() + dx) * zoom),
                                      (int) ((getY() + dy) * zoom)),
                            new Point((int) ((getX1() + dx) * zoom),
                                      (int) ((getY1() + dy) * zoom)),
                            new Point((int)((getX() + 2*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY1()  + dy) * zoom)),
                            new Point((int)((getX() + 2*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 6.5*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 3*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 6.5*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 3*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 11*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 17*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 11*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 17*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + (this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 3*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + (this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 3*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 5.5*(this.Y1-this.Y)/12 + dy) * zoom))});
            // Vertical bar inside the cavity, from 8w/18 to 9w/18 (88 to 100 for width 200),
            // spanning the cavity's full height.
            gp.AddPolygon(new Point[]{
                            new Point((int)((getX() + 8*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + (this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 9*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + (this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 9*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 11*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 8*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 11*(this.Y1-this.Y)/12 + dy) * zoom))});
            Matrix transformationMatrix = new Matrix();
            transformationMatrix.RotateAt(Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            // The rod is drawn straight away with the pen and is never added to gp, so the fill
            // below does not affect it. It is drawn under the same rotation as gp.
            GraphicsState gs = g.Save();
            // Restore removes this rotation from g again. gp is rotated by its own Transform
            // below, so leaving the matrix on g would rotate the path twice.
            g.MultiplyTransform(transformationMatrix);
            // The rod runs from X to 8w/18, between 5.5h/12 and 6.5h/12, so it passes through the
            // wall's gap and ends at the bar's left edge.
            g.DrawPolygon(myPen, new Point[]{
                            new Point((int)((getX() + dx) * zoom),
                                      (int) ((getY() + 5.5*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 8*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 5.5*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + 8*(this.X1-this.X)/18 + dx) * zoom),
                                      (int) ((getY() + 6.5*(this.Y1-this.Y)/12 + dy) * zoom)),
                            new Point((int)((getX() + dx) * zoom),
                                      (int) ((getY() + 6.5*(this.Y1-this.Y)/12 + dy) * zoom))});
            g.Restore(gs);
            #endregion
            gp.Transform(transformationMatrix);
            // With Tô_Màu set, the wall and bar are filled and are outlined only if Hiện_Đường_Vẽ
            // is true. The rod was already stroked in either case.
            if (Tô_Màu)
            {
                g.FillPath(myBrush, gp);
				if( Hiện_Đường_Vẽ )g.DrawPath(myPen, gp);
            }
            else
                g.DrawPath(myPen, gp);

            // The null check lets getBrush return null without failing here.
            gp.Dispose();
            myPen.Dispose();
            if (myBrush != null)
                myBrush.Dispose();

            
        }
    }
}
