/*
 * Draws a spring and pulley setup. A zigzag spring hangs beside one circle, and a vertical post
 * with two braces holds a second circle. A cord joins the circles and a string drops to a square
 * block. The lines and circles go directly to g under a rotation about the box centre, while the
 * block alone goes into a GraphicsPath that the same matrix rotates before filling and/or
 * stroking. The constructor fixes a 200 by 200 box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable]

    public class Vattreovaloxo : Ele
    {
        /// <summary>
        /// x1 becomes x + 200 and Y1 becomes y + 200, so the passed x1 and y1 do not set the size.
        /// </summary>
        public Vattreovaloxo(
          int x, int y, int x1, int y1
        )
        {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);

            Selected = true;
            endMoveRedim();
            Góc_Quay = 0; rot = true;
            
        }
        [System.ComponentModel.CategoryAttribute("Định nghĩa đối tượng"),
        System.ComponentModel.DescriptionAttribute("Vật treo và lo xo thẳng đứng")]
        public string Kiểu_đối_tượng
        {
            get { return "Vật treo và lo xo thẳng đứng"; }
        }
        [System.ComponentModel.CategoryAttribute("Định nghĩa đối tượng"),
        System.ComponentModel.DescriptionAttribute("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        override public Ele Copy()
        {
            Vattreovaloxo c = new Vattreovaloxo(X, Y, X1, Y1);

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

        override public void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Vattreovaloxo)ele).Góc_Quay;
        }

        override public void Select()
        {
            undoEle = this.Copy();
        }

        /// <summary>
        /// The rectangle runs from getX() to 30 units past X1 over the full box height, shifted and
        /// zoomed. The extra 30 covers the right circle, which reaches X1 + 10, and the block,
        /// which reaches X1 + 20.
        /// </summary>
        override public void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle rc = new Rectangle(
                (int)((getX() + dx) * zoom),
                (int)((Y + dy) * zoom),  (int)((X1 - X +30) * zoom), (int)((Y1 - Y) * zoom));
            gp.AddRectangle(rc);
        }

        override public void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            { p.Color = Color.Red; p.Color = Trasparency(p.Color, 120);  p.Width += 1; }
            // Only the weight block is added to gp. Every line and circle below goes straight to
            // g, so the fill at the end acts on the block alone; they turn with the g transform.
            GraphicsPath gp = new GraphicsPath();
      // The pivot is the box centre in zoomed screen units, from integer halves of X1 - X and Y1 -
      // Y.
      Matrix mtrx = new Matrix();
      mtrx.RotateAt(Góc_Quay, new PointF(
              (X + dx + (X1 - X) / 2) * zoom,
              (Y + dy + (Y1 - Y) / 2) * zoom));
            // g.Save records the state so that g.Restore can later drop the rotation multiplied in
            // next.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(mtrx);
           
           
                // A post at getX() + 21 runs from top to bottom. A slanted brace from its top and
                // a level arm at mid-height both end at getX1(), where the second circle is
                // centred.
                g.DrawLine(p,
                 new Point(
                (int)((getX() + 21 + dx) * zoom),
                (int)((getY() + dy) * zoom)),
                 new Point(
                (int)((getX() + 21 + dx) * zoom),
                (int)((getY1() + dy) * zoom)
                )
                 );
                g.DrawLine(p,
                new Point(
                (int)((getX() + 21 + dx) * zoom),
                (int)((getY() + dy) * zoom)),
                new Point(
                (int)((getX1() + dx) * zoom),
                 (int)((getY() + (Y1 - Y) / 2 + dy) * zoom))
                );
                g.DrawLine(p,
               new Point(
               (int)((getX() + 21 + dx) * zoom),
               (int)((getY() + (Y1 - Y) / 2 + dy) * zoom)),
               new Point(
               (int)((getX1() + dx) * zoom),
                (int)((getY() + (Y1 - Y) / 2 + dy) * zoom))
               );

                // Spring top hook: from the spring's left edge at a quarter height, it slants up
                // 10 units to x + 10, then rises to getY(). That point is the leftmost point of
                // the first circle, centred at getX() + 20, Y.
                g.DrawLine(p,
               (X + dx) * zoom,
               (Y + (Y1 - Y) / 4 + dy) * zoom,
               (X + 10 + dx) * zoom,
               (Y + (Y1 - Y) / 4 - 10 + dy) * zoom);

                g.DrawLine(p,
                (X + 10 + dx) * zoom,
                (Y + (Y1 - Y) / 4 - 10 + dy) * zoom,
                (X + 10 + dx) * zoom,
                (Y + dy) * zoom);
                // Each pass draws one 20-unit tooth out to X + 20 and back, starting at a quarter
                // of the height while day stays below height - 20. With height 200, day takes 50,
                // 70, ..., 170: seven teeth, the last ending at Y + 190.
                int hang;
                int day;
                hang = Y1 - Y;
                int begin = 10;
                day = hang / 4;
                for (; day < hang - 20; day += 20)
                {
                    g.DrawLine(p,
                        (X + dx) * zoom,
                        (Y + day + dy) * zoom,
                        (X + 20 + dx) * zoom,
                        (Y + day + 10 + dy) * zoom);
                    g.DrawLine(p,
                        (X + 20 + dx) * zoom,
                        (Y + day + 10 + dy) * zoom,
                        (X + dx) * zoom,
                       (Y + day + 20 + dy) * zoom);
                    // begin holds the unzoomed y of the last tooth's end, with dy included, for
                    // the closing line below. If the loop never runs, which happens when a quarter
                    // of the height is not below height - 20, begin stays 10.
                    begin = Y + day + 20 + dy;

                }

                // A 20-unit base bar at getY1() with a 5-unit stem rising from its middle.
                g.DrawLine(p,
                 new Point(
                (int)((getX() + dx) * zoom),
                (int)((getY1() + dy) * zoom)),
                 new Point(
                (int)((getX() + 20 + dx) * zoom),
                (int)((getY1() + dy) * zoom)
                )
                 );

                g.DrawLine(p,
                       new Point(
                      (int)((getX() + 10 + dx) * zoom),
                      (int)((getY1() + dy) * zoom)),
                       new Point(
                      (int)((getX() + 10 + dx) * zoom),
                      (int)((getY1() - 5 + dy) * zoom))
                       );

                // Links the last tooth end at begin to the stem top. For height 200 this runs from
                // Y + 190 to Y + 195.
                g.DrawLine(p,
                      new Point(
                     (int)((getX() + dx) * zoom),
                     (int)(begin * zoom)),
                      new Point(
                     (int)((getX() + 10 + dx) * zoom),
                     (int)((getY1() - 5 + dy) * zoom))
                      );
                
                
                // A cord across the tops of the two circles. Its end points lie about 10 units
                // from each centre: (6, -8.5) from (X + 20, Y) and (5, -9) from (X1, mid-height).
                // This places each end on a rim.
                g.DrawLine(p,
                         new Point(
                        (int)((getX() + 26 + dx) * zoom),
                        (int)((Y - 8.5 + dy) * zoom)),
                         new Point(
                        (int)((getX1() + 5 + dx) * zoom),
                        (int)((getY() + (Y1 - Y) / 2 - 9 + dy) * zoom)
                        )
                         );

                // Both circles are 20 by 20 boxes, so each has radius 10.
                g.DrawEllipse(p,
                     (int)((getX() + 10 + dx) * zoom),
                  (int)((Y - 10 + dy) * zoom),
                     (int)((20) * zoom), (int)((20) * zoom)
                  );

                g.DrawEllipse(p,
                    (int)((getX1() - 10 + dx) * zoom),
                 (int)((Y + (Y1 - Y) / 2 - 10 + dy) * zoom),
                    (int)((20) * zoom), (int)((20) * zoom)
                 );

                // The string runs at getX1() + 10, the second circle's rightmost x, from
                // mid-height down to the block top at Y + 3/4 height - 15. That is Y + 135 for
                // height 200.
                g.DrawLine(p,
                         new Point(
                        (int)((getX1() + 10 + dx) * zoom),
                        (int)((Y + 3 * (Y1 - Y) / 4 - 15 + dy) * zoom)),
                         new Point(
                        (int)((getX1() + 10 + dx) * zoom),
                        (int)((Y + (Y1 - Y) / 2 + dy) * zoom)
                        )
                         );
                // Restore must come before the path is drawn. gp already receives mtrx through
                // gp.Transform, so drawing it under the rotated g would turn the block twice.
                g.Restore(gs);
                // The block is a 20 by 20 square whose top centre meets the string at getX1() +
                // 10.
                Rectangle rc = new Rectangle(
                     (int)((getX1() + dx) * zoom),
                  (int)((Y + 3 * (Y1 - Y) / 4 - 15 + dy) * zoom),
                     (int)((20) * zoom), (int)((20) * zoom)
                  );

                gp.AddRectangle(rc);
 
          gp.Transform(mtrx);



            // With fill on, the block outline is drawn only when Hiện_Đường_Vẽ is set; with fill
            // off, it is always stroked.
            if (Tô_Màu)
            {
               
                    g.FillPath(b, gp);
                    if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
               
            }
            else g.DrawPath(p, gp);

            // The path, pen and brush are created on every call and released here; b is checked
            // for null first.
            gp.Dispose(); p.Dispose();
            if (b != null) b.Dispose();
        }
    }
}
