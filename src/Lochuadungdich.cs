/*
 * Draws a flask-shaped vessel: a narrow neck with short lip strokes on top of a wider body with
 * slanted shoulders and a slanted base. Draw builds this outline as a GraphicsPath, rotates it
 * about the centre of the X, Y to X1, Y1 box, then fills and/or strokes it. The constructor fixes
 * the box at 100 by 200 units from the given corner and starts the element selected. Copy,
 * CopyFrom and Select carry the style fields and rotation between instances, and Select keeps a
 * copy in undoEle. AddGp supplies a separate triangle-plus-square path, while Draw rebuilds its
 * own outline on every call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Serializing an instance also takes in the fields it inherits from Ele, including _rotation
    /// behind Góc_Quay.
    /// </summary>
    [Serializable]

    public class Lochuadungdich : Ele
    {
        /// <summary>
        /// The x1 and y1 arguments do not set the size: x1 is replaced with x + 100 and Y1 follows
        /// as y + 2 * 100. For x = 10, y = 20 the box runs from 10,20 to 110,220.
        /// </summary>
        public Lochuadungdich(
          int x, int y, int x1, int y1
        )
        {
            x1 = x + 100;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + 2 * (x1 - x);

            // New elements start selected, so the first Draw uses the red selection pen, and
            // rotation starts at 0 degrees.
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0; rot = true;
        }

        /// <summary>
        /// Read-only, since there is no setter; the attributes place it under the given category
        /// when shown in a property grid.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Định nghĩa đối tượng"),
       System.ComponentModel.DescriptionAttribute("Lọ chứa")]
        public string Kiểu_đối_tượng
        {
            get { return "Lọ chứa"; }
        }
        /// <summary>
        /// Stores the inherited _rotation in degrees. Draw passes it to Matrix.RotateAt, so
        /// positive values turn the shape clockwise on screen, where y grows downward.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Định nghĩa đối tượng"),
       System.ComponentModel.DescriptionAttribute("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Builds a new instance from the same corner values, and the constructor then recomputes
        /// X1 and Y1. It copies the pen, fill, dash, rotation and outline settings one by one, so a
        /// new style field needs a line here to reach copies and the undo snapshot.
        /// </summary>
        override public Ele Copy()
        {
            Lochuadungdich c = new Lochuadungdich(X, Y, X1, Y1);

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
        /// copyStdProp runs first, and then the cast throws InvalidCastException if ele is any
        /// other Ele subtype.
        /// </summary>
        override public void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Lochuadungdich)ele).Góc_Quay;
        }

        /// <summary>
        /// Snapshots the element at the moment it is selected into undoEle.
        /// </summary>
        override public void Select()
        {
            undoEle = this.Copy();
        }

        /// <summary>
        /// Appends a triangle through (X, Y), (X1, Y1) and (X1, Y), shifted by dx, dy and scaled by
        /// zoom. It then adds a 5 by 5 square whose corner is at getX1() - 5, getY().
        /// </summary>
        override public void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle rc = new Rectangle(new Point(getX1()-5,getY()), new Size(5,5));
            gp.AddPolygon(new Point[] 
        { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
         new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
          new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom))
         });
            gp.AddRectangle(rc);
        }
        override public void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // When selected, the pen colour is replaced with red passed through Trasparency with
            // 120 and the pen is widened by one. The dash style set just before is kept.
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            { p.Color = Color.Red; p.Color = Trasparency(p.Color, 120);  p.Width += 1; }
            // Neck positions come from integer fifths of X1 - X. With the default width 100 the
            // neck walls sit at getX() + 40 and getX() + 60, and the neck ends at getY() + 100,
            // half of 200. The + 0.5 and + 1 offsets make each expression a double, and the (int)
            // cast truncates only after multiplying by zoom.
            GraphicsPath gp = new GraphicsPath();

            // Left lip, each stroke in its own figure so StartFigure keeps it from joining its
            // neighbours: a 3-unit horizontal half a unit below the top, and a short slant down to
            // the neck wall.
            gp.StartFigure(); gp.AddLine(
                        new Point(
                       (int)((getX() +2*(X1 - X)/5-3+ dx) * zoom),
                       (int)(((getY() +0.5) + dy) * zoom)),
                        new Point(
                       (int)((getX() +2*(X1 - X)/5 + dx) * zoom),
                       (int)(((getY() +0.5) + dy) * zoom))
                        );
                        gp.StartFigure(); gp.AddLine(
                       new Point(
                      (int)((getX() +2*(X1 - X)/5-3+ dx) * zoom),
                      (int)((getY() + 0.5 + dy) * zoom)),
                       new Point(
                      (int)((getX() +2*(X1 - X)/5  + dx) * zoom),
                      (int)((getY() + 1 + dy) * zoom))
                       );
                        // Two verticals half a unit either side of the left neck wall, from the
                        // top down to mid-height, double that wall line.
                        gp.StartFigure(); gp.AddLine(
                       new Point(
                      (int)((getX() +2*(X1 - X)/5+0.5+ dx) * zoom),
                      (int)((getY() + dy) * zoom)),
                       new Point(
                      (int)((getX() +2*(X1 - X)/5+0.5 + dx) * zoom),
                      (int)((getY() + (Y1 - Y) / 2 + dy) * zoom))
                       );
                        gp.StartFigure(); gp.AddLine(
                      new Point(
                     (int)((getX() + 2 * (X1 - X) / 5 - 0.5 + dx) * zoom),
                     (int)((getY() + dy) * zoom)),
                      new Point(
                     (int)((getX() + 2 * (X1 - X) / 5 - 0.5 + dx) * zoom),
                     (int)((getY() + (Y1 - Y) / 2 + dy) * zoom))
                      );

                        // Spans the mouth from the left lip tip to the right neck wall.
                        gp.StartFigure(); gp.AddLine(
                       new Point(
                      (int)((getX() + 2 * (X1 - X) / 5 - 3 + dx) * zoom),
                      (int)((getY() + dy) * zoom)),
                       new Point(
                      (int)((getX() +3*(X1-X)/5+dx) * zoom),
                      (int)((getY() + 0.5 + dy) * zoom))
                       );

                        gp.StartFigure(); gp.AddLine(
                      new Point(
                     (int)((getX() + 2 * (X1 - X) / 5 - 3 + dx) * zoom),
                     (int)((getY() + dy) * zoom)),
                      new Point(
                     (int)((getX() + 2 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY() + dy) * zoom))
                      );

                        // This figure stays open: the lines that follow add no StartFigure, so the
                        // outline runs down the left neck, around the body and back up the right
                        // neck to getY(). With width 100 and height 200, the shoulders sit at
                        // getY() + 133 and the base corners at getY() + 166 (integer 4*200/6 and
                        // 5*200/6). The base runs from getX() + 40 to getX() + 60 at getY1().
                        gp.StartFigure(); gp.AddLine(
                     new Point(
                    (int)((getX() + 2 * (X1 - X) / 5 + dx) * zoom),
                    (int)((getY() + dy) * zoom)),
                     new Point(
                    (int)((getX() + 2 * (X1 - X) / 5 + dx) * zoom),
                    (int)((getY() +(Y1-Y)/2+ dy) * zoom))
                     );

                        // FillPath treats the open figure as closed, so filling shuts it with a
                        // line across the mouth between the two neck tops.
                        gp.AddLine(
                      new Point(
                     (int)((getX() + 2 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY() + (Y1 - Y) / 2+ dy) * zoom)),
                      new Point(
                     (int)((getX() + dx) * zoom),
                     (int)((getY() + 4 * (Y1 - Y) / 6 + dy) * zoom))
                      );

                        gp.AddLine(
                      new Point(
                     (int)((getX() + dx) * zoom),
                     (int)((getY() + 4 * (Y1 - Y) / 6 + dy) * zoom)),
                      new Point(
                     (int)((getX() + dx) * zoom),
                     (int)((getY() + 5 * (Y1 - Y) / 6 + dy) * zoom))
                      );

                        gp.AddLine(
                      new Point(
                     (int)((getX() + dx) * zoom),
                     (int)((getY() + 5 * (Y1 - Y) / 6 + dy) * zoom)),
                      new Point(
                     (int)((getX() + 2 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY1() + dy) * zoom))
                      );

                        gp.AddLine(
                      new Point(
                     (int)((getX() + 2 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY1() + dy) * zoom)),
                      new Point(
                     (int)((getX() + 3 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY1() + dy) * zoom))
                      );

                        gp.AddLine(
                      new Point(
                     (int)((getX() + 3 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY1() + dy) * zoom)),
                      new Point(
                     (int)((getX1() + dx) * zoom),
                     (int)((getY() + 5*(Y1-Y)/6 + dy) * zoom))
                      );

                        gp.AddLine(
                      new Point(
                     (int)((getX1() + dx) * zoom),
                     (int)((getY() + 5 * (Y1 - Y) / 6 + dy) * zoom)),
                      new Point(
                     (int)((getX1() + dx) * zoom),
                     (int)((getY() + 4 * (Y1 - Y) / 6 + dy) * zoom))
                      );

                        gp.AddLine(
                      new Point(
                     (int)((getX1() + dx) * zoom),
                     (int)((getY() + 4 * (Y1 - Y) / 6 + dy) * zoom)),
                      new Point(
                     (int)((getX() + 3*(X1 - X)/5 + dx) * zoom),
                     (int)((getY() + (Y1 - Y) / 2 + dy) * zoom))
                      );

                        gp.AddLine(
                      new Point(
                     (int)((getX() + 3 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY() + (Y1 - Y) / 2 + dy) * zoom)),
                      new Point(
                     (int)((getX() +3*(X1-X)/5 + dx) * zoom),
                     (int)((getY() + dy) * zoom))
                      );

                        // Right lip, mirroring the left: three separate figures reach 3 units
                        // right of the right neck wall, at getY(), at getY() + 0.5, and as a slant
                        // up from getY() + 1.
                        gp.StartFigure(); gp.AddLine(
                      new Point(
                     (int)((getX() + 3 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY() + dy) * zoom)),
                      new Point(
                     (int)((getX() +3*(X1-X)/5+ 3+ dx) * zoom),
                     (int)((getY() + dy) * zoom))
                      );

                        gp.StartFigure(); gp.AddLine(
                      new Point(
                     (int)((getX() + 3 * (X1 - X) / 5 + dx) * zoom),
                     (int)((getY() + 0.5 + dy) * zoom)),
                      new Point(
                     (int)((getX() + 3 * (X1 - X) / 5 +  3+ dx) * zoom),
                     (int)((getY() + 0.5 + dy) * zoom))
                      );

                        gp.StartFigure(); gp.AddLine(
                       new Point(
                      (int)((getX() +3*(X1-X)/5 + dx) * zoom),
                      (int)(((getY() + 1) + dy) * zoom)),
                       new Point(
                      (int)((getX() + 3*(X1-X)/5 +3+ dx) * zoom),
                      (int)(((getY() + 0.5) + dy) * zoom))
                       );

                        // Two verticals half a unit either side of the right wall, from mid-height
                        // up to the top, double that wall as on the left.
                        gp.StartFigure(); gp.AddLine(
                       new Point(
                      (int)((getX() + 3 * (X1 - X) / 5 + 0.5 + dx) * zoom),
                      (int)(((getY() + (Y1 - Y) / 2 )+ dy) * zoom)),
                       new Point(
                      (int)((getX() + 3 * (X1 - X) / 5 + 0.5 + dx) * zoom),
                      (int)(((getY() + dy) ) * zoom))
                       );

                        gp.StartFigure(); gp.AddLine(
                      new Point(
                     (int)((getX() + 3 * (X1 - X) / 5-0.5 + dx) * zoom),
                     (int)(((getY() + (Y1 - Y) / 2 ) + dy) * zoom)),
                      new Point(
                     (int)((getX() +3*(X1-X)/5-0.5 + dx) * zoom),
                     (int)(((getY()) + dy) * zoom))
                      );

            // The pivot is the centre of the box in screen units, using integer halves. For X =
            // 10, X1 = 110, dx = 0 and zoom 2, the pivot x is (10 + 50) * 2 = 120. Transforming
            // the path rather than g leaves the Graphics transform unchanged.
            Matrix mtrx = new Matrix();
            mtrx.RotateAt(Góc_Quay, new PointF(
                    (X + dx + (X1 - X) / 2) * zoom,
                    (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mtrx); 
              

            // With fill on, the outline is drawn only when Hiện_Đường_Vẽ is set. With fill off,
            // the outline is always drawn and Hiện_Đường_Vẽ has no effect.
            if (Tô_Màu)
            {
                    g.FillPath(b, gp);
                    if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
                
            }
            else g.DrawPath(p, gp);

            // The path, pen and brush are created on every call and released here. b is checked
            // for null before disposal.
            gp.Dispose(); p.Dispose();
            if (b != null) b.Dispose();
        }
    }
}
