/*
 * Draws a flask-like element: a narrow neck of three straight lines on top of a rounded body made
 * from two half-ellipse arcs, turned by Góc_Quay about the centre of its box. When Chứa_Dung_Dịch
 * is set, hamvenuoc adds liquid as rows of short dashes plus two inner arcs, drawn in a
 * temporarily rotated Graphics state. Copy, CopyFrom and Select carry this element's own angle and
 * liquid flag along with the shared Ele properties for undo.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable()]

    public class Lodungdungdichkieutron : Ele
    {
        /// <summary>
        /// Backing field for Chứa_Dung_Dịch; false means a newly created flask is drawn empty.
        /// </summary>
        bool _chuadungdich = false;
        /// <summary>
        /// The x1 and y1 arguments are not used as given: width is fixed at 101 and height at twice
        /// the width, so x = 10, y = 20 gives a box spanning 10..111 and 20..222. The new element
        /// starts selected with angle 0.
        /// </summary>
        public Lodungdungdichkieutron(int x, int y, int x1, int y1)
        {

            x1 = x + 101;

            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + 2 * (x1 - x);
            
            Selected = true;
            endMoveRedim();


           Góc_Quay = 0;
           rot = true;

        }
        /// <summary>
        /// Read-only label shown in the property grid under this category; with no setter it cannot
        /// be edited there.
        /// </summary>
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Lọ đựng dung dịch")]
        public String Kiểu_đối_tượng
        {
            get
            {
                return "Lọ đựng đung dịch";
            }
        }
        /// <summary>
        /// Angle in degrees, kept in the inherited _rotation field; Draw and hamvenuoc pass it to
        /// Matrix.RotateAt about the box centre.
        /// </summary>
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Rotation angle")]
        public int Góc_Quay
        {
            get
            {
                return (_rotation);
            }
            set
            {
                _rotation = value;
            }
        }
        /// <summary>
        /// Switches the liquid drawing in hamvenuoc on or off; the outline is unaffected.
        /// </summary>
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Lọ đựng dung dịch")]
        public Boolean Chứa_Dung_Dịch
        {
            get
            {
                return (_chuadungdich);
            }
            set
            {
                _chuadungdich = value;
            }
        }
        /// <summary>
        /// Builds the copy through the constructor, so the geometry is re-derived from X and Y with
        /// the fixed 101 width and the copy starts selected; style, angle, liquid flag and outline
        /// flag are then copied over.
        /// </summary>
        public override Ele Copy()
        {
            Lodungdungdichkieutron func1 = new Lodungdungdichkieutron(X, Y, X1, Y1);
            func1.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            func1.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            func1.Chọn_Màu_Tô = Chọn_Màu_Tô;
            func1.Tô_Màu = Tô_Màu;
            func1.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            func1.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            func1.sonoUnaLinea = sonoUnaLinea;
            func1.Góc_Quay = Góc_Quay;
            func1.Chứa_Dung_Dịch = Chứa_Dung_Dịch;
            func1.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return func1;
        }
        /// <summary>
        /// Copies the shared Ele properties, then this type's angle and liquid flag; the casts
        /// throw InvalidCastException if ele is any other Ele subclass.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Lodungdungdichkieutron)ele).Góc_Quay;
            Chứa_Dung_Dịch = ((Lodungdungdichkieutron)ele).Chứa_Dung_Dịch;


        }
        /// <summary>
        /// Keeps a snapshot of the element in undoEle at the moment it is selected.
        /// </summary>
        public override void Select()
        {
            undoEle = Copy();
        }
        /// <summary>
        /// Adds a triangle through the top-left, bottom-right and top-right corners of the box,
        /// shifted by dx, dy and scaled by zoom, plus a 5x5 square at the top-right corner given in
        /// unshifted, unscaled coordinates; the rotation angle is not applied here.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] {new Point((int)((getX()+dx)*zoom),(int)((getY()+dy)*zoom)),
            new Point((int)((getX1()+dx)*zoom),(int)((getY1()+dy)*zoom)),
            new Point((int)((getX1()+dx)*zoom),(int)((getY()+dy)*zoom))});
            gp.AddRectangle(r);

        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // getBrush may return null, which is why the brush is disposed at the end only when
            // present.
            Brush b = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected element is drawn with a red pen passed through Trasparency with 120 and
            // made one unit wider.
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            // Neck: with width 101 and height 202, integer division puts the walls at 3*101/8 = 37
            // and 5*101/8 = 63 from the left, running from the top edge down to 5*202/9 = 112.
            GraphicsPath GP = new GraphicsPath();
            GP.AddLine(new Point((int)((getX() + 3 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 9 + dy) * zoom)),
                 new Point((int)((getX() + 3 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + dy) * zoom)));
            GP.AddLine(new Point((int)((getX() + 3 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + 5 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + dy) * zoom)));
            GP.AddLine(new Point((int)((getX() + 5 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + 5 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 9 + dy) * zoom)));
            // Called before the outline is rotated; hamvenuoc applies the same rotation to the
            // liquid itself.
            hamvenuoc(g, myPen, dx, dy, zoom);
            // Body: both arcs use a box 6w/8 wide and 4h/9 high ending at the bottom edge; the
            // first, shifted right by 2w/8, sweeps its right half from 270 degrees, the second, at
            // the left edge, sweeps its left half from 90, and the path joins them and the neck
            // ends with straight segments.
            GP.AddArc(((getX() + 2 * (getX1() - getX()) / 8 + dx) * zoom), ((getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom), ((6 * (getX1() - getX()) / 8) * zoom), ((4 * (getY1() - getY()) / 9) * zoom), 270, 180);
            GP.AddArc(((getX() + dx) * zoom), ((getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom), ((6 * (getX1() - getX()) / 8) * zoom), ((4 * (getY1() - getY()) / 9) * zoom), 90, 180);

            //tiến hành quay đối tượng

            Matrix matrix = new Matrix();
            // Rotation is applied only after the whole path is built, about the centre of the box
            // shifted by dx, dy and scaled by zoom.
            matrix.RotateAt(Góc_Quay, new PointF((X+dx+((X1-X)/2))*zoom, (Y+dy+((Y1-Y)/2))*zoom), MatrixOrder.Append);
            GP.Transform(matrix);

            // When filled, the outline is drawn only if Hiện_Đường_Vẽ is set, and the liquid is
            // drawn again in Beige over the fill so it stays visible; unfilled elements get the
            // outline alone.
            if (Tô_Màu)
            {
                g.FillPath(b, GP);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(myPen, GP);
                myPen.Color = Color.Beige;
                hamvenuoc(g, myPen, dx, dy, zoom);
            }
            else
                g.DrawPath(myPen, GP);
            GP.Dispose();
            myPen.Dispose();
            if (b != null) b.Dispose();
        }
        /// <summary>
        /// Does nothing unless Chứa_Dung_Dịch is set. Saves the Graphics state, multiplies in the
        /// same rotation Draw uses, draws the liquid, then restores the state so later drawing on g
        /// is not rotated.
        /// </summary>
        void hamvenuoc(Graphics g, Pen myPen, int dx, int dy, float zoom)
        {
            if (Chứa_Dung_Dịch)
            {
                GraphicsState state = g.Save();
                Matrix m = new Matrix();
                m.RotateAt(Góc_Quay, new PointF((X+dx+((X1-X)/2))*zoom, (Y+dy+((Y1-Y)/2))*zoom), MatrixOrder.Append);
                g.MultiplyTransform(m);
                // Dash rows are drawn only for shapes taller than wide, which holds for the fixed
                // 101 by 202 size.
                if ((getY1() - getY()) > (getX1() - getX()))
                {
                    // Rows start at 7h/9 and step down 3 units; each row has 5-long dashes every 8
                    // units from b to z, and the next row moves b in and z back by 2 so rows
                    // narrow. With w = 101 and h = 202, rows sit at 157, 160 ... 199 (15 rows),
                    // the first with dashes at 0, 8 ... 96.
                    int z = (getX1() - getX()) - 5;
                    int b = 0;

                    for (int i = (getY1() - getY()) * 7 / 9; i < (getY1() - getY()); i += 3)
                    {
                        for (int z1 = b; z1 <= z; z1 += 8)
                        {
                            g.DrawLine(myPen, (int)((getX() + z1 + dx) * zoom), (int)((getY() + i + dy) * zoom), (int)((getX() + z1 + 5 + dx) * zoom), (int)((getY() + i + dy) * zoom));
                        }
                        b += 2;
                        z -= 2;
                    }
                }
                // These quarter arcs trace the lower right and lower left of the body, each moved
                // 2 units inward from the outline arcs in Draw.
                g.DrawArc(myPen, ((getX() + 2 * (getX1() - getX()) / 8 - 2 + dx) * zoom), ((getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom), ((6 * (getX1() - getX()) / 8) * zoom), ((4 * (getY1() - getY()) / 9) * zoom), 0, 90);
                g.DrawArc(myPen, ((getX()+2  + dx) * zoom), ((getY1() - 4 * (getY1() - getY()) / 9 + dy) * zoom), ((6 * (getX1() - getX()) / 8) * zoom), ((4 * (getY1() - getY()) / 9) * zoom), 180, -90);
                g.Restore(state);
                m.Dispose();
            }
        }
    }
}
