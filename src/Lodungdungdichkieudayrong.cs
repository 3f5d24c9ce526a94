/*
 * Draws a flask outline with a narrow neck that widens to a broad base, scaled from its box X..X1,
 * Y..Y1, and can draw hatched liquid inside it. The constructor fixes the box at 150 by 225 and
 * enables rotation. Draw builds the outline path, rotates it by Góc_Quay about the box centre,
 * then fills and/or strokes it. AddGp adds the same outline, unrotated, to a path the caller owns.
 * When the shape is filled and Chứa_Dung_Dịch is true, hamvenuoc paints the liquid under the same
 * rotation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace  dohoagiaoan
{

	[Serializable]
    public class Lodungdungdichkieudayrong:Ele
    {
        /// <summary>
        /// Defaults to false, so a new flask shows no liquid until Chứa_Dung_Dịch is set; hamvenuoc
        /// checks it on every Draw.
        /// </summary>
        private bool _chuadungdich= false;

        /// <summary>
        /// The x1 and y1 passed in are ignored: x1 becomes x + 150 and the height is 1.5 times the
        /// width, so x = 10, y = 20 gives X1 = 160 and Y1 = 20 + 225 = 245.
        /// </summary>
        public Lodungdungdichkieudayrong(int x, int y, int x1, int y1)
        {
            x1 = x + 150;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = (int)(y + (1.5 * (x1 - x)));
            // New shapes start selected, and endMoveRedim is called only after all four corners
            // are assigned.
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            this.rot = true;//cho phep quay
        }
        [Category("Định nghĩa đối tượng")]
        [Description("Lọ đựng dung dịch")]
        public string Kiểu_đối_tượng
        { get { return "Lọ đựng đung dịch"; } }

        [Category("Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        [Category("Định nghĩa đối tượng")]
        [Description("Lọ đựng dung dịch")]
        public bool Chứa_Dung_Dịch
        {
            get { return _chuadungdich; }
            set { _chuadungdich = value; }
        }
        public override Ele Copy()
        {
            // Copies are rebuilt at the default 150-wide size by the constructor, and
            // Chứa_Dung_Dịch is carried over.
            Lodungdungdichkieudayrong k = new Lodungdungdichkieudayrong(X, Y, X1, Y1);
            k.Chứa_Dung_Dịch = this.Chứa_Dung_Dịch;
            k.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;

            k.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            k.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            k.Tô_Màu = this.Tô_Màu;
            k.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            k.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            k.sonoUnaLinea = sonoUnaLinea;
            // Set after construction because the constructor resets the angle to 0.
            k.Góc_Quay = this.Góc_Quay;
            k.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return (k);
        }
        /// <summary>
        /// Only the standard properties, the angle and Chứa_Dung_Dịch are taken; ele must be a
        /// Lodungdungdichkieudayrong or the cast throws.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            this.copyStdProp(ele, this);
            this.Góc_Quay = ((Lodungdungdichkieudayrong)ele).Góc_Quay;
            this.Chứa_Dung_Dịch = ((Lodungdungdichkieudayrong)ele).Chứa_Dung_Dịch;

        }
        public override void Select()
        {
            // The snapshot comes from Copy, so undoEle holds only what Copy carries over, at the
            // size the constructor gives it.
            undoEle = Copy();
            //undo
        }
        /// <summary>
        /// Adds the flask to the caller's path with the same points as Draw, but with no rotation,
        /// fill or stroke; dx and dy shift the box before zoom scales it. Below, W = getX1() −
        /// getX() and H = getY1() − getY().
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Ten-point closed outline. With W = 150, H = 225, the box at the origin and zoom 1,
            // it runs roughly (56,32), (56,8), (46,0), (93,0), (84,8), (84,32), then out to
            // (150,217), (141,225), (9,225), (0,217). That gives a neck between x 56 and 84 under
            // a wider lip, then a broad base with cut corners.
            gp.AddPolygon(new Point[]{new Point(
                    (int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                        (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                            new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                                (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                                    new Point((int)((getX() + 5 * (getX1() - getX()) / 16 + dx) * zoom), 
                                        (int)((getY() + dy) * zoom)),
                                            new Point((int)((getX() + 10 * (getX1() - getX()) / 16 + dx) * zoom), 
                                                (int)((getY() + dy) * zoom)),
                                                    new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom), 
                                                        (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                                                            new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom), 
                                                                (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                                                                    new Point((int)((getX1() + dx) * zoom), 
                                                                        (int)((getY1()-((getY1() - getY()) / 28) + dy) * zoom)),
                                                                            new Point((int)((getX1()-
                                                                            (getX1()- getX()) / 16 + dx) * zoom), 
                                                                                (int)((getY1() + dy) * zoom)),
                                                                                    new Point((int)((getX() + (getX1()- getX()) / 16 + dx) * zoom),
                                                                                        (int)((getY1() + dy) * zoom)),
                                                                                            new Point((int)((getX()+ dx) * zoom), 
                                                                                                (int)((getY1()-((getY1() - getY()) / 28) + dy) * zoom))});

            // These five AddLine calls join into one open figure that traces an inner wall. In the
            // same example it runs from near (56,40) down to near (4,212), along the floor at
            // about y 220 from x 14 to 135, and back up to near (85,40).
            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY() +5 * (getY1() - getY())/28 + dy) * zoom)),
                    new Point((int)((getX() + 0.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY1() - 1.5* (getY1() - getY())/28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 0.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY1() - 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 1.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY1() - 0.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX1() - 1.5 *(getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY1() - 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX1() - 1.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY1() - 0.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX1() - 0.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX1() - 0.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX1() - 7 * (getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY() + 5 * (getY1() - getY()) / 28 + dy) * zoom)));

            // All three points coincide at the neck base, so this closed figure adds no area. It
            // does end the open run of inner lines, so the next AddLine starts a new figure
            // instead of joining at (85,40).
            gp.AddPolygon(new Point[]{new Point(
                (int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), 
                    (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                        new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom ),
                            (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                                new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                                    (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom))});
            // Short vertical stroke in the neck at x = 6.5W/16 (about 60), from y about 28 up to
            // about 4.
            gp.AddLine(new Point((int)((getX() + 6.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY() + 3.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX() + 6.5 * (getX1() - getX()) / 16 + dx) * zoom),
                        (int)((getY() + 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));

            gp.AddPolygon(new Point[]{new Point(
                (int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), 
                    (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                        new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                            (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                                new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                                    (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom))});
            // A second neck stroke at x = 7W/16 (about 65), from y about 32 up to 4.
            gp.AddLine(new Point((int)((getX() + 7 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY() + 4 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX() + 7 * (getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY() + 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));




        }
        /// <summary>
        /// Repeats the AddGp geometry inline instead of calling AddGp, so any change to the outline
        /// has to be made in both methods.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // The brush is only used in the filled branch and is disposed only if it is not null.
            Brush br = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
            // Selection replaces Màu_Bút_Vẽ with a translucent red and adds one unit of width;
            // this pen is used for the outline.
            if (this.Selected == true)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(new Point[]{new Point(
            (int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                        (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                            new Point((int)((getX() + 5 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + dy) * zoom)),
                                new Point((int)((getX() + 10 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + dy) * zoom)),
                                    new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                                        new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                                            new Point((int)((getX1() + dx) * zoom), (int)((getY1()-((getY1() - getY()) / 28) + dy) * zoom)),
                                                new Point((int)((getX1()-
                                                (getX1()- getX()) / 16 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                                                    new Point((int)((getX() + (getX1()- getX()) / 16 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                                                        new Point((int)((getX()+ dx) * zoom), (int)((getY1()-((getY1() - getY()) / 28) + dy) * zoom))});

            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY()+5*(getY1() - getY())/28 + dy) * zoom)),
                    new Point((int)((getX() + 0.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 0.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY1() - 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 1.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY1() - 0.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX1() - 1.5 * (getX1() - getX()) / 16 + dx) * zoom),
                        (int)((getY1() - 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX1() - 1.5 * (getX1() - getX()) / 16 + dx) * zoom),
                (int)((getY1() - 0.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX1() - 0.5 * (getX1() - getX()) / 16 + dx) * zoom),
                        (int)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX1() - 0.5 * (getX1() - getX()) / 16 + dx) * zoom),
                (int)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX1() - 7 * (getX1() - getX()) / 16 + dx) * zoom),
                        (int)((getY() + 5 * (getY1() - getY()) / 28 + dy) * zoom)));

            gp.AddPolygon(new Point[]{new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
            (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                        new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom ), 
                            (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                                new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), 
                                    (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom))});
            gp.AddLine(new Point((int)((getX() + 6.5 * (getX1() - getX()) / 16 + dx) * zoom), 
                (int)((getY() + 3.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX() + 6.5 * (getX1() - getX()) / 16 + dx) * zoom),
                        (int)((getY() + 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));



            gp.AddPolygon(new Point[]{new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
            (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                        new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom ),
                            (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                                new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                                    (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom))});
            gp.AddLine(new Point((int)((getX() + 7 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + 4 *
                (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX() + 7 * (getX1() - getX()) / 16 + dx) * zoom), 
                        (int)((getY() + 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));

            // The pivot is the box centre, offset and scaled like the points. For X = 10, X1 =
            // 160, Y = 20, Y1 = 245 at zoom 1 and no offset, it is about (85, 132).
            Matrix matrix1 = new System.Drawing.Drawing2D.Matrix();
            matrix1.RotateAt(this.Góc_Quay,
                new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(matrix1);

            // An unfilled flask gets only its outline, so no liquid appears even when
            // Chứa_Dung_Dịch is true.
            if (this.Tô_Màu)
            {

                g.FillPath(br, gp);
                if (this.Hiện_Đường_Vẽ)
                    g.DrawPath(myPen, gp);

                // The liquid always uses a beige pen, overriding both Màu_Bút_Vẽ and the selection
                // red, but it keeps the pen's width and dash style.
                myPen.Color = Color.Beige;
                // The liquid is drawn with the rotation matrix applied to g, so it turns with
                // the outline.
                GraphicsState gs = g.Save();
                // Because of the Save before and the Restore after, the rotation does not carry
                // over to whatever the caller draws next with g.
                g.MultiplyTransform(matrix1);
                hamvenuoc(g, myPen, dx, dy, zoom);
                g.Restore(gs);
            }
            else
            {
                g.DrawPath(myPen, gp);
            }
            // The path and pen are created on each call and disposed here; g belongs to the
            // caller.
            gp.Dispose();
            myPen.Dispose();

            if (br != null)
                br.Dispose();
        }

        /// <summary>
        /// Draws the liquid with the given pen in the same unrotated coordinates as the outline,
        /// relying on the caller to have already set the rotation on g.
        /// </summary>
        private void hamvenuoc(Graphics g, Pen myPen, int dx, int dy, float zoom)
        {
            if (this.Chứa_Dung_Dịch)
            {
                // Hatching is drawn only when the box is taller than wide, as the default 150 by
                // 225 box is; the two arcs below are drawn either way.
                if (this.getY1() - this.getY() > this.getX1() - this.getX())
                {
                    // t and gt are the left and right limits of a row, measured from getX(). Each
                    // row shrinks by 2 at both ends, so the rows stack into a narrowing band.
                    int gt = getX1() - getX() - 5;
                    int t = 0;

                    // Rows start 7/9 of the way down and step by 3 toward the bottom. For H = 225
                    // that gives offsets 175, 178, … 223, which is 17 rows.
                    for (int i = (getY1() - getY()) * 7 / 9; i < getY1() - getY(); i += 3)
                    {

                        // Each row is a series of 5-unit dashes placed every 8 units. At W = 150
                        // the first row has 19 dashes starting at 0, 8, … 144; the last row runs
                        // from t = 32 to gt = 113.
                        for (int j = t; j <= gt; j += 8)
                        {
                            g.DrawLine(myPen, (int)((getX() + j + dx) * zoom),
                                (int)((getY() + i + dy) * zoom),
                                    (int)((getX() + j + 5 + dx) * zoom), (int)((getY() + i + dy) * zoom));
                        }
                        t += 2;
                        gt -= 2;
                    }

                }
                // Draws the lower-right quarter (0 to 90 degrees, right edge to bottom) of an
                // ellipse 6W/8 wide and 4H/9 tall. Its top is at Y1 − 4H/9 and its left side is
                // 2W/8 − 2 right of getX(). For 150 by 225 the ellipse is about 112 by 100.
                g.DrawArc(myPen, (getX() + 2 * (getX1() - getX()) / 8 - 2 + dx) * zoom,
                    (getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom,
                        6 * (this.getX1() - this.getX()) / 8 * zoom, 4 * (this.getY1() - this.getY()) / 9 * zoom, 0, 90);
                // Mirror arc that starts at 180 and sweeps −90, from the left edge to the bottom,
                // on an ellipse whose left side is 2 right of getX(). The two arcs curve down from
                // the sides toward the middle.
                g.DrawArc(myPen, (getX() + 2 + dx) * zoom,
                    (getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom,
                        6 * (this.getX1() - this.getX()) / 8 * zoom, 4 * (this.getY1() - this.getY()) / 9 * zoom, 180, -90);
            }

        

        }
       
    }
}
