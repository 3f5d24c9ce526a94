/*
 * Draws a closed outline sized from the X, Y, X1, Y1 box: a narrow neck and top rim in the upper
 * part, side walls slanting out to a flat bottom with rounded corners, and an inner wall line
 * inside. Draw builds this outline as a GraphicsPath, rotates it by Góc_Quay about the box centre,
 * then fills or strokes it. When the shape is filled and Chứa_Dung_Dịch is set, hamvenuoc adds
 * Beige dashes and two arcs on top. AddGp adds a straight-line version of the same points to a
 * caller's path. Copy, CopyFrom and Select carry the rotation and the Chứa_Dung_Dịch flag along
 * with the shared properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Marked Serializable, so _chuadungdich is among the fields saved when an instance is
    /// serialized.
    /// </summary>
    [Serializable]
    public class Lodungdungdichkieudayrongtrongoc : Ele
    {
        /// <summary>
        /// Defaults to false, so a new instance draws no contents in hamvenuoc until the flag is
        /// set.
        /// </summary>
        private bool _chuadungdich = false;
        /// <summary>
        /// The x1 and y1 arguments do not set the size: x1 is overwritten with x + 150, and Y1 is
        /// placed 1.5 times that width below y. Every instance therefore starts as a 150 by 225 box
        /// with its top-left corner at (x, y). It also starts selected, with rotation 0 and rot
        /// set.
        /// </summary>
        public Lodungdungdichkieudayrongtrongoc(int x, int y, int x1, int y1)
        {
            x1 = x + 150;
            X = x;
            Y = y;
            X1 = x1;
            // The product is a double and the cast truncates it; for x = 10 and y = 20 this gives
            // X1 = 160 and Y1 = 20 + 225 = 245.
            Y1 = (int)(y + 1.5 * (x1 - x));
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        /// <summary>
        /// Read-only: there is no setter, and every instance returns the same fixed string.
        /// </summary>
        [Category("Định nghĩa đối tượng")]
        [Description("Lọ đựng dung dịch")]
        public string Kiểu_đối_tượng
        {
            get { return "Lọ đựng đung dịch"; }
        }

        /// <summary>
        /// Stored in the inherited _rotation field. Draw passes it to Matrix.RotateAt, which takes
        /// degrees; AddGp does not read it.
        /// </summary>
        [Category("Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Only hamvenuoc reads this, and Draw calls hamvenuoc only when Tô_Màu is true, so with
        /// fill off the flag has no visible effect.
        /// </summary>
        [Category("Định nghĩa đối tượng")]
        [Description("Lọ đựng dung dịch")]
        public bool Chứa_Dung_Dịch
        {
            get { return _chuadungdich; }
            set { _chuadungdich = value; }
        }

        /// <summary>
        /// The clone gets its size from the constructor. Chứa_Dung_Dịch is among the properties
        /// copied here.
        /// </summary>
        public override Ele Copy()
        {
            // The constructor also sets Selected to true and Góc_Quay to 0 on the clone; the
            // rotation is copied back over below.
            Lodungdungdichkieudayrongtrongoc newEle =
                new Lodungdungdichkieudayrongtrongoc(X, Y, X1, Y1);

            newEle.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            newEle.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            newEle.Chọn_Màu_Tô = Chọn_Màu_Tô;
            newEle.Tô_Màu = Tô_Màu;
            newEle.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;

            newEle.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;

            newEle.sonoUnaLinea = sonoUnaLinea;
            newEle.Góc_Quay = Góc_Quay;
            newEle.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            newEle.Chứa_Dung_Dịch = Chứa_Dung_Dịch;

            return newEle;
        }


        public override void CopyFrom(Ele ele)
        {
            // copyStdProp runs before the casts, so if ele is not this class the standard
            // properties are already copied when the cast throws InvalidCastException.
            copyStdProp(ele, this);

            Góc_Quay = ((Lodungdungdichkieudayrongtrongoc)ele).Góc_Quay;
            Chứa_Dung_Dịch = ((Lodungdungdichkieudayrongtrongoc)ele).Chứa_Dung_Dịch;
        }

        public override void Select()
        {
            // Each selection stores a fresh copy in undoEle and replaces any earlier one.
            undoEle = Copy();
        }

        /// <summary>
        /// Adds the outline to a caller's path, using straight segments where Draw uses arcs. Each
        /// point is (coordinate + dx or dy) * zoom, truncated to int, as in Draw. With the 150 by
        /// 225 default at the origin, dx = dy = 0 and zoom = 1, the integer division 6 * 150 / 16
        /// gives 56, 225 / 7 gives 32 and 225 / 28 gives 8. By contrast, 1.5 * 150 / 4 is computed
        /// as a double, 56.25, and is cast to 56.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy,
                                   float zoom)
        {
            #region ống hút hóa chất
            // Left outer wall, from just above the bottom-left corner up to the neck. The next two
            // lines then step up the neck to the rim corner at (X + 5w/16, Y).
            gp.AddLine(new Point((int)((getX() + dx) * zoom),
                                 (int)((getY1() - (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 6 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                       new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                                  (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                                 (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 5 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + dy) * zoom)));
            // Closed outer outline whose bottom corners are cut by w/16 and h/28 in place of
            // Draw's arcs. It restates the three lines above as part of one closed figure.
            gp.AddPolygon(new Point[]
                {
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX() + 5 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + dy) * zoom)),
                    new Point((int)((getX() + 10 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + dy) * zoom)),
                    new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX1() + dx) * zoom), (int)((getY1() - (getY1() - getY()) / 28 + dy) * zoom)),
                    new Point((int)((getX1() - (getX1() - getX()) / 16 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                    new Point((int)((getX() + (getX1() - getX()) / 16 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                    new Point((int)((getX() + dx) * zoom), (int)((getY1() - (getY1() - getY()) / 28 + dy) * zoom))
                });
            // Inner wall: down the left, along the inner bottom half a w/16 step in from the outer
            // wall, and back up the right to (X1 - 7w/16, Y + 5h/28). These lines follow Draw's
            // inner outline, with straight segments for its small arcs.
            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY() + 5 * (getY1() - getY()) / 28 + dy) * zoom)),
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

            gp.AddPolygon(new Point[]
                {
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom))
                });
            // Two short vertical strokes in the neck, at 6.5w/16 and 7w/16 from X, rising to half
            // an h/28 step below Y.
            gp.AddLine(new Point((int)((getX() + 6.5 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY() + 3.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 6.5 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddPolygon(new Point[]
                {
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom))
                });
            gp.AddLine(new Point((int)((getX() + 7 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY() + 4 * (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 7 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            #endregion
        }

        /// <summary>
        /// Builds the outline in offset and zoomed screen space, rotates it, and then either fills
        /// it (with an optional stroke and the contents) or only strokes it. The pen, brush and
        /// path are created on each call and disposed at the end.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush myBrush = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;

            // Selection replaces the chosen colour with red, passed through Trasparency with 120,
            // and widens the pen by one unit; the dash style is kept.
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);

                myPen.Width += 1;
            }

            GraphicsPath gp = new GraphicsPath();
            #region ống hút hóa chất
            // The outline starts with the bottom edge, drawn right to left and inset by w/16 at
            // each end so the corner arcs meet it. GraphicsPath joins each added segment to the
            // previous end point.
            gp.AddLine(new Point((int)((getX1() - (getX1() - getX()) / 16 + dx) * zoom),(int)((getY1() + dy) * zoom)),
                       new Point((int)((getX() + (getX1() - getX()) / 16 + dx) * zoom), (int)((getY1() + dy) * zoom)));
            // Bottom-left corner arc. Its bounding box is 2w/16 by 2h/28 at (X, Y1 - 2h/28), and
            // it sweeps from 90 degrees, its bottom point (X + w/16, Y1), to 180, its left point
            // (X, Y1 - h/28), where the next line starts. For a 150 by 225 box, integer division
            // makes that box 18 by 16 before zoom.
            gp.AddArc((getX() + dx) * zoom, (getY1() - 2 * (getY1() - getY()) / 28 + dy) * zoom,
                (2 * (getX1() - getX()) / 16) * zoom, (2 * (getY1() - getY()) / 28) * zoom, 90, 90);
            gp.AddLine(new Point((int)((getX() + dx) * zoom),
                                 (int)((getY1() - (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 6 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                       new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                                  (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom),
                                 (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 5 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + dy) * zoom)));
            // Top rim, from X + 5w/16 to X + 10w/16 along Y; that is 46 to 93 for width 150.
            gp.AddLine(new Point((int)((getX() + 5 * (getX1() - getX()) / 16 + dx) * zoom),
                                (int)((getY() + dy) * zoom)),
                       new Point((int)((getX() + 10 * (getX1() - getX()) / 16 + dx) * zoom),
                                (int)((getY() + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 10 * (getX1() - getX()) / 16 + dx) * zoom),
                                (int)((getY() + dy) * zoom)),
                       new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom),
                                (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom),
                                (int)((getY() + (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom),
                                (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)));
            // Right outer wall back down to (X1, Y1 - h/28), where the bottom-right arc begins.
            gp.AddLine(new Point((int)((getX() + 9 * (getX1() - getX()) / 16 + dx) * zoom),
                                (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                       new Point((int)((getX1() + dx) * zoom),
                                (int)((getY1() - (getY1() - getY()) / 28 + dy) * zoom)));
            // Bottom-right corner arc from 0 to 90 degrees. It ends at (X1 - w/16, Y1), the point
            // where the bottom edge started, so the outline meets itself.
            gp.AddArc((getX1() - 2 * (getX1() - getX()) / 16 + dx) * zoom, (getY1() - 2 * (getY1() - getY()) / 28 + dy) * zoom,
                (2 * (getX1() - getX()) / 16) * zoom, (2 * (getY1() - getY()) / 28) * zoom, 0, 90);

            gp.AddPolygon(new Point[]
                {
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                });
            // Inner bottom corners use arcs half the size of the outer ones, with negative sweeps.
            // The first runs from its left point down to its bottom point, and the second from its
            // bottom point up to its right point. The path's automatic joins supply the inner
            // bottom line, and later the line across the inner neck, which closes the inner
            // figure.
            gp.AddArc((float)((getX() + 0.5 * (getX1() - getX()) / 16 + dx) * zoom), (float)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom),
                (1 * (getX1() - getX()) / 16) * zoom, (1 * (getY1() - getY()) / 28) * zoom, 180, -90);
            gp.AddArc((float)((getX1() - 1.5 * (getX1() - getX()) / 16 + dx) * zoom), (float)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom),
                (1 * (getX1() - getX()) / 16) * zoom, (1 * (getY1() - getY()) / 28) * zoom, 90, -90);
            gp.AddLine(new Point((int)((getX1() - 0.5 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY1() - 1.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX1() - 7 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + 5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY() + 5 * (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 0.5 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY1() - (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddPolygon(new Point[]
                {
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom))
                });
            gp.AddLine(new Point((int)((getX() + 6.5 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY() + 3.5 * (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 6.5 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            gp.AddPolygon(new Point[]
                {
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom)),
                    new Point((int)((getX() + 1.5 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 7 + dy) * zoom))
                });
            gp.AddLine(new Point((int)((getX() + 7 * (getX1() - getX()) / 16 + dx) * zoom),
                                 (int)((getY() + 4 * (getY1() - getY()) / 28 + dy) * zoom)),
                       new Point((int)((getX() + 7 * (getX1() - getX()) / 16 + dx) * zoom),
                                  (int)((getY() + 0.5 * (getY1() - getY()) / 28 + dy) * zoom)));
            #endregion
            // The rotation centre is the middle of the box, in the same offset and zoomed space as
            // the points. (X1 - X) / 2 is integer division, so for width 150 the centre is X + 75.
            Matrix transformationMatrix = new Matrix();
            transformationMatrix.RotateAt(Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            gp.Transform(transformationMatrix);
            // The contents are drawn only on the filled branch, after the fill and stroke, so they
            // sit on top. The pen is switched to Beige first, which replaces any selection red.
            // hamvenuoc draws straight onto g, and the matrix is applied only to gp.
            if (Tô_Màu)
            {
                g.FillPath(myBrush, gp);
				if( Hiện_Đường_Vẽ )g.DrawPath(myPen, gp);
                myPen.Color = Color.Beige;
                hamvenuoc(g, myPen, dx, dy, zoom);
            }
            else
            {
                g.DrawPath(myPen, gp);
            }

            // Only myBrush is checked before Dispose; the null check lets getBrush return null
            // without failing here.
            gp.Dispose();
            myPen.Dispose();
            if (myBrush != null)
                myBrush.Dispose();
        }

        /// <summary>
        /// Draws the contents, converting box-relative offsets into points the same way as the
        /// outline. It draws a block of short horizontal dashes near the bottom, but only when the
        /// box is taller than wide, and then two quarter arcs in either case.
        /// </summary>
        private void hamvenuoc(Graphics g, Pen myPen, int dx, int dy, float zoom)
        {
            if (Chứa_Dung_Dịch)
            {
                if ((getY1() - getY()) > (getX1() - getX()))
                {
                    // Rows start at 7/9 of the height and step down 3 units. On each row the first
                    // dash moves 2 to the right and the limit 2 to the left, so the block narrows
                    // toward the bottom, and a row whose start passes its limit draws nothing. For
                    // 150 by 225, j runs 175, 178 … 223, giving 17 rows. The first row has dashes
                    // starting at 0, 8 … 144 (19 dashes, the last ending at 149). The last row
                    // starts at 32 and stops at 112 (11 dashes).
                    int temp = (getX1() - getX() - 5);
                    int i = 0;
                    for (int j = 7 * (getY1() - getY()) / 9; j < (getY1() - getY()); j+= 3)
                    {
                        for (int k = i; k <= temp; k+=8)
                        {
                            g.DrawLine(myPen,
                                (int)((getX() + k + dx) * zoom), (int)((getY() + j + dy) * zoom),
                                (int)((getX() + k + 5 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                        }
                        i = i + 2;
                        temp = temp - 2;
                    }
                }
                // Two quarter arcs in boxes 6w/8 wide and 4h/9 tall whose bottoms sit on Y1. The
                // first sweeps 0 to 90 in a box starting 2w/8 - 2 from X; the second sweeps 180
                // back to 90 in a box starting 2 from X. For 150 by 225 each box is 112 by 100,
                // spanning X + 35 to X + 147 and X + 2 to X + 114.
                g.DrawArc(myPen, (getX() + 2 * (getX1() - getX()) / 8 - 2 + dx) * zoom, (getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom,
                6 * (getX1() - getX()) / 8 * zoom, 4 * (getY1() - getY()) / 9 * zoom, 0, 90);
                g.DrawArc(myPen, (getX() + 2 + dx) * zoom, (getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom,
                6 * (getX1() - getX()) / 8 * zoom, 4 * (getY1() - getY()) / 9 * zoom, 180, -90);
            }
        }
    }
}
