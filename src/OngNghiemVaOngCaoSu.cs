/*
 * Defines four drawable shapes that subclass Ele: a tube with a rounded bottom and optional water
 * dashes, an L made of two parallel strokes, a U-shaped tube with two lids, and a quarter-ring
 * band with a small rectangle at each end. Each constructor derives the bounding box from x and y
 * alone, fixing the width and setting the height as a multiple of it. Each Draw builds a
 * GraphicsPath in screen coordinates as (coordinate + dx or dy) * zoom and rotates it by Góc_Quay
 * about the zoomed box centre. It then fills the path with getBrush when Tô_Màu is set, stroking
 * it too if Hiện_Đường_Vẽ is set; otherwise it only strokes it. Copy, CopyFrom and Select carry
 * the style properties and the angle between instances, and AddGp appends a shape to a path the
 * caller passes in.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.ComponentModel;

namespace dohoagiaoan
{
    /// <summary>
    /// Tube shape with a flat-sided body, a half-ellipse bottom and, when the box is in range, rows
    /// of short dashes drawn as water.
    /// </summary>
    [Serializable]
    public class Ongnghiemcodungdich : Ele
    {
        public Ongnghiemcodungdich(int x, int y, int x1, int y1)
        {
            // The x1 argument is replaced and y1 is never read, so the box is always 20 wide and 8
            // × 20 = 160 high; for x = 100, y = 50 the box runs from (100, 50) to (120, 210).
            x1 = x + 20;
            X = x; Y = y;
            X1 = x1; Y1 = y + 8 * (x1 - x);
            Selected = true; endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        /// <summary>
        /// Read-only label; the Description and Category attributes control how a PropertyGrid
        /// shows it.
        /// </summary>
        [Description("Ống nghiệm"), Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        { get { return "Ống nghiệm"; } }
        /// <summary>
        /// Stored in the inherited _rotation field and passed as degrees to Matrix.RotateAt in
        /// Draw; any int is accepted, with no clamping.
        /// </summary>
        [Description("Rotation angle"), Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Builds a new instance through the constructor, then copies the style fields, the angle
        /// and Hiện_Đường_Vẽ onto it.
        /// </summary>
        public override Ele Copy()
        {
            Ongnghiemcodungdich ele = new Ongnghiemcodungdich(X, Y, X1, Y1);
            ele.Màu_Bút_Vẽ = Màu_Bút_Vẽ; ele.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            ele.Chọn_Màu_Tô = Chọn_Màu_Tô; ele.Tô_Màu = Tô_Màu;
            ele.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            ele.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            ele.sonoUnaLinea = sonoUnaLinea;
            ele.Góc_Quay = Góc_Quay;
            ele.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return ele;
        }
        /// <summary>
        /// ele must be an Ongnghiemcodungdich: for any other type the as cast yields null and
        /// reading Góc_Quay throws NullReferenceException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = (ele as Ongnghiemcodungdich).Góc_Quay;
        }

        /// <summary>
        /// Keeps a Copy of the current state in the inherited undoEle field.
        /// </summary>
        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Adds a triangle through (X,Y), (X1,Y1) and (X1,Y), offset and zoomed, plus a 5×5 square
        /// at the top-right corner in raw coordinates with no dx, dy or zoom; no rotation is
        /// applied here.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
                    new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            gp.AddRectangle(r);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // getBrush may return null, which is why disposal at the end checks b before calling
            // Dispose.
            Brush b; b = getBrush(dx, dy, zoom);
            Pen myPen;
            myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected shape is stroked with red passed through Trasparency with 120, and the
            // pen is one unit wider.
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120); myPen.Width = myPen.Width + 1;
            }
            GraphicsPath gp = new GraphicsPath();
            // All offsets use integer division of the box size; for the default 20×160 box, /10
            // gives 2, /50 gives 3 and /20 gives 1, so the left wall runs at X+2 from Y1-16 up to
            // Y+3 and then flares out to the rim corner (X,Y).
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (int)((getY1() - (getY1() - getY()) / 10 + dy) * zoom)),
                new Point((int)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 50 + dy) * zoom)));    //Ve đáy
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 50 + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)));    //ve canh trai
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
                new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)));  //ve mieng cua o nghiem
            // Mirrors the left side, but the right wall sits only one twentieth of the width in
            // from X1 (X1-1 at width 20), not one tenth.
            gp.AddLine(new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)),
                new Point((int)((getX1() - (getX1() - getX()) / 20 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 50 + dy) * zoom)));  //ve canh phai
            gp.AddLine(new Point((int)((getX1() - (getX1() - getX()) / 20 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 50 + dy) * zoom)),
                new Point((int)((getX1() - (getX1() - getX()) / 20 + dx) * zoom), (int)((getY1() - (getY1() - getY()) / 10 + dy) * zoom)));
            // The arc box begins at X + w/10 and Y1 - 2h/10 and is 17w/20 wide and h/5 high;
            // sweeping 0 to 180 draws its lower half, which closes the bottom between the two
            // walls.
            gp.AddArc(((getX() + (getX1() - getX()) / 10 + dx) * zoom), ((getY1() - 2 * (getY1() - getY()) / 10 + dy) * zoom), (17 * (getX1() - getX()) / 20 * zoom), ((getY1() - getY()) / 5 * zoom), 0, 180);   //ve phan day tron 
            Matrix mat = new Matrix();
            // The pivot is the box centre using integer halves, so a 20×160 box at (100, 50)
            // rotates about (110, 130) before zoom; dx and dy are added first so the pivot follows
            // the scroll offset.
            mat.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // Water goes straight to the Graphics, so it is drawn under the same rotation as the
            // path.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(mat);
            hamvenuoc(g, myPen, dx, dy, zoom);
            g.Restore(gs);
            gp.Transform(mat);
            // Water is drawn before the fill, so a filled shape paints over it; when the outline
            // is also shown, the water is drawn again after DrawPath so it appears on top.
            if (Tô_Màu == true)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ == true)
                {
                    g.DrawPath(myPen, gp);
                    gs = g.Save();
                    g.MultiplyTransform(mat);
                    hamvenuoc(g, myPen, dx, dy, zoom);
                    g.Restore(gs);
                }
            }
            else
            {
                g.DrawPath(myPen, gp);
            }
            // The path, the pen and any brush are created on every call and disposed before
            // returning.
            gp.Dispose();
            myPen.Dispose();
            if (b != null) b.Dispose();
        }
        // ve nuoc trong o nghiem
        private void hamvenuoc(Graphics g, Pen myPen, int dx, int dy, float zoom)
        {
            // Water is drawn only when the width is 8 to 50 and the height is at least 100; the
            // default 20×160 box qualifies, while a box under 100 high gets no water.
            if ((getX1() - getX()) <= 50 && (getX1() - getX()) >= 8 && (getY1() - getY()) >= 100)
            {
                // Rows start at half the height and stop before nine tenths of it, 10 units apart;
                // for height 160 that is i = 80, 90, …, 140, seven rows.
                for (int i = (getY1() - getY()) / 2; i < 9 * (getY1() - getY()) / 10; i += 10)
                {
                    // Dashes are 5 long and 8 apart, from 2w/20 to 19w/20 - 5; at width 20, j
                    // takes 2 and 10.
                    for (int j = 2 * (getX1() - getX()) / 20; j <= 19 * (getX1() - getX()) / 20 - 5; j += 8) //ve nuoc
                    {
                        g.DrawLine(myPen, (int)((getX() + j + dx) * zoom), (int)((getY() + i + dy) * zoom), (int)((getX() + j + 5 + dx) * zoom), (int)((getY() + i + dy) * zoom));
                        // A second dash, shifted 3 right and 5 down, gives a staggered pattern; it
                        // is drawn only while j < 19w/20 - 8, which is j < 11 at width 20, so both
                        // j = 2 and j = 10 get one.
                        if (j < 19 * (getX1() - getX()) / 20 - 8)
                        {
                            g.DrawLine(myPen, (int)((getX() + j + 3 + dx) * zoom), (int)((getY() + i + 5 + dy) * zoom), (int)((getX() + j + 8 + dx) * zoom), (int)((getY() + i + 5 + dy) * zoom));
                        }
                    }
                }
                // The bottom band runs from nine tenths of the height to 10 units above Y1, 5
                // apart; at 20×160 that is i = 144 and 149, with j from w/20 + 5 = 6 to w - 12 =
                // 8, so one column at j = 6.
                for (int i = 9 * (getY1() - getY()) / 10; i <= getY1() - getY() - 10; i += 5)
                {
                    for (int j = (getX1() - getX()) / 20 + 5; j <= getX1() - getX() - 12; j += 8)   //ve nuoc o phan day 
                    {
                        g.DrawLine(myPen, (int)((getX() + j + dx) * zoom), (int)((getY() + i + dy) * zoom), (int)((getX() + j + 5 + dx) * zoom), (int)((getY() + i + dy) * zoom));
                        if (j <= 19 * (getX1() - getX()) / 20 - 8)
                        {
                            g.DrawLine(myPen, (int)((getX() + j + 3 + dx) * zoom), (int)((getY() + i + 5 + dy) * zoom), (int)((getX() + j + 8 + dx) * zoom), (int)((getY() + i + 5 + dy) * zoom));
                        }
                    }
                }
            }
        }
    }
    /*
     * OngkhihoahocHinhLvuong
     */
    [Serializable]
    public class OngkhihoahocHinhLvuong : Ele //ve hinh lq 
    {
        /// <summary>
        /// L shape made of an outer stroke down the left side and along the bottom, plus an inner
        /// parallel stroke; x1 is replaced by x + 100 and the height is 2 × 100 = 200, with y1
        /// unused.
        /// </summary>
        public OngkhihoahocHinhLvuong(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            X = x; Y = y;
            X1 = x1; Y1 = y + 2 * (x1 - x);
            Selected = true; endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        /// <summary>
        /// Read-only label shown in the property grid; it repeats the text used by Ongkhihoahoc.
        /// </summary>
        [Description("Ống khí"), Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        { get { return "Ống khí"; } }
        [Description("Rotation angle"), Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Same copy pattern as the tube: constructor first, then the style fields and the angle.
        /// </summary>
        public override Ele Copy()
        {
            OngkhihoahocHinhLvuong ele = new OngkhihoahocHinhLvuong(X, Y, X1, Y1);
            ele.Màu_Bút_Vẽ = Màu_Bút_Vẽ; ele.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            ele.Chọn_Màu_Tô = Chọn_Màu_Tô; ele.Tô_Màu = Tô_Màu;
            ele.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            ele.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            ele.sonoUnaLinea = sonoUnaLinea;
            ele.Góc_Quay = Góc_Quay;
            ele.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return ele;

        }
        /// <summary>
        /// Throws NullReferenceException if ele is not an OngkhihoahocHinhLvuong, because the as
        /// cast then yields null.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = (ele as OngkhihoahocHinhLvuong).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Unlike the other three AddGp methods, this one applies the same rotation as Draw, so the
        /// added lines match what is drawn at any angle.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The lines Draw draws, turned the same way as in Draw.
            GraphicsPath tmp = new GraphicsPath();
            tmp.AddLine(new PointF((float)((getX() + dx) * zoom), (float)((getY() + dy) * zoom)),
                new PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom)));
            tmp.AddLine(new PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom)),
                new PointF((float)((getX1() + dx) * zoom), (float)((getY1() + dy) * zoom)));
            // StartFigure keeps the inner L from being joined to the end of the outer L by a
            // connecting segment.
            tmp.StartFigure();
            // For the default 100×200 box, w/10 = 10 and h/20 = 10, so the inner stroke runs down
            // X+10 to Y1-10 and then right to X1, ten units inside the outer one.
            tmp.AddLine(new PointF((float)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + dy) * zoom)),
                new PointF((float)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)));
            tmp.AddLine(new PointF((float)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)),
                new PointF((float)((getX1() + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)));
            Matrix mat = new Matrix();
            mat.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmp.Transform(mat);
            // AddPath with connect false appends the rotated lines as separate figures, so they
            // are not joined to whatever gp already holds.
            gp.AddPath(tmp, false);
            tmp.Dispose();
        }

        /// <summary>
        /// Builds the same strokes as AddGp, then rotates, fills or strokes in the shared order.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b; b = getBrush(dx, dy, zoom);
            Pen myPen;
            myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(new PointF((float)((getX() + dx) * zoom), (float)((getY() + dy) * zoom)),    
                new PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom)));    //ve canh trai
            gp.AddLine(new PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom)),
                new PointF((float)((getX1() + dx) * zoom), (float)((getY1() + dy) * zoom)));
            //Ve mui ten
            var path = gp;
            path.AddPolygon(new PointF[] { new PointF((float)((getX()+dx)*zoom), (float)((getY1() + dy)*zoom)), new PointF((float)((getX()+dx)*zoom), (float)((getY1()+dy)*zoom)),
                    new PointF((float)((getX()+dx)*zoom), (float)((getY1()+dy)*zoom))});
            
            //ket thuc
            gp.AddLine(new PointF((float)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + dy) * zoom)),
                new PointF((float)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)));    //ve phan canh 
            gp.AddLine(new PointF((float)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)),
                new PointF((float)((getX1() + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)));
            Matrix mat = new Matrix();
            // Pivot is the box centre; a 100×200 box at (0, 0) turns about (50, 100) before zoom.
            mat.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mat);
            // Fill is applied only when Tô_Màu is set; an outline-only shape is drawn when it is
            // not.
            if (Tô_Màu == true)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ == true)
                    g.DrawPath(myPen, gp);
            }
            else g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (b != null) b.Dispose();
        }
    }
    /*
     * Ongkhihoahoc
     */
    [Serializable]
    public class Ongkhihoahoc : Ele	//ve ong khi
    {
        /// <summary>
        /// U-shaped tube with a lid on each arm; the width is fixed at 150 and the height is 1.5 ×
        /// 150 = 225, where the cast to int would drop any fraction; y1 is unused.
        /// </summary>
        public Ongkhihoahoc(int x, int y, int x1, int y1)
        {
            x1 = x + 150;
            X = x; Y = y;
            X1 = x1; Y1 = (int)(y + 1.5 * (x1 - x));
            Selected = true; endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [Description("Ống khí"), Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        { get { return "Ống khí"; } }
        [Description("Rotation angle"), Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Same copy pattern as the other shapes: constructor, then the style fields and the angle.
        /// </summary>
        public override Ele Copy()
        {
            Ongkhihoahoc ele = new Ongkhihoahoc(X, Y, X1, Y1);
            ele.Màu_Bút_Vẽ = Màu_Bút_Vẽ; ele.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            ele.Chọn_Màu_Tô = Chọn_Màu_Tô; ele.Tô_Màu = Tô_Màu;
            ele.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            ele.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            ele.sonoUnaLinea = sonoUnaLinea;
            ele.Góc_Quay = Góc_Quay;
            ele.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return ele;
        }
        /// <summary>
        /// ele must be an Ongkhihoahoc, or the as cast yields null and the angle read throws.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = (ele as Ongkhihoahoc).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Same triangle-plus-square shape as the tube's AddGp, with the square in raw coordinates
        /// and no rotation.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
                    new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            gp.AddRectangle(r);
        }

        /// <summary>
        /// Positions are laid out on a grid of 39 columns by 80 rows of the box, each step rounded
        /// down by integer division.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b; b = getBrush(dx, dy, zoom);
            Pen myPen;
            myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            GraphicsPath gp = new GraphicsPath();
            // For the default 150×225 box: w/39 = 3, 6w/39 = 23, 33w/39 = 126, 38w/39 = 146, 2h/80
            // = 5 and 50h/80 = 140, so the inner left wall is at X+23 and runs from Y+5 down to
            // Y+140.
            gp.AddLine(new Point((int)((X + (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 80 + dy) * zoom)),
                new Point((int)((X + 6 * (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 80 + dy) * zoom)));        //Van de goc thu 1
            gp.AddLine(new Point((int)((X + 6 * (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 80 + dy) * zoom)),
                new Point((int)((X + 6 * (getX1() - getX()) / 39 + dx) * zoom), (int)((Y + 50 * (getY1() - getY()) / 80 + dy) * zoom)));    //ve canh ben trai
            // Inner bend: the box at (X+23, Y+78) is 103×123 wide and high; starting at 180 with
            // sweep -180 draws its lower half from left to right, ending near the foot of the
            // inner right wall.
            gp.AddArc(new Rectangle(new Point((int)((X + 6 * (X1 - X) / 39 + dx) * zoom), (int)((Y + 28 * (Y1 - Y) / 80 + dy) * zoom)), new Size((int)(27 * (X1 - X) / 39 * zoom), (int)(44 * (Y1 - Y) / 80 * zoom))), 180, -180);     //ven phan cong
            gp.AddLine(new Point((int)((X + 33 * (getX1() - getX()) / 39 + dx) * zoom), (int)((Y + 50 * (getY1() - getY()) / 80 + dy) * zoom)),
                new Point((int)((X + 33 * (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 80 + dy) * zoom)));
            // Across the top of the right arm, from X+126 to X+146, then down the outer right
            // wall.
            gp.AddLine(new Point((int)((X + 33 * (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 80 + dy) * zoom)),
                new Point((int)((X + 38 * (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 80 + dy) * zoom)));
            gp.AddLine(new Point((int)((X + 38 * (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 80 + dy) * zoom)),
                new Point((int)((X + 38 * (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 50 * (getY1() - getY()) / 80 + dy) * zoom)));
            // Outer bend: the box at (X+3, Y+56) is 142×168; sweeping 0 to 180 draws its lower
            // half from right to left, back to the outer left wall.
            gp.AddArc(new Rectangle(new Point((int)((X + (X1 - X) / 39 + dx) * zoom), (int)((Y + 20 * (Y1 - Y) / 80 + dy) * zoom)), new Size((int)(37 * (X1 - X) / 39 * zoom), (int)(60 * (Y1 - Y) / 80 * zoom))), 0, 180);
            gp.AddLine(new Point((int)((X + (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 50 * (getY1() - getY()) / 80 + dy) * zoom)),
                new Point((int)((X + (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 80 + dy) * zoom)));
            // Each lid is 7/39 of the width by 2/80 of the height, which is 26×5 at the default
            // size; one sits at X and the other at X + 32w/39 = X+123.
            gp.AddRectangle(new Rectangle((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom), (int)(7 * (getX1() - getX()) / 39 * zoom), (int)(2 * (getY1() - getY()) / 80 * zoom)));      // ve nap 1
            gp.AddRectangle(new Rectangle((int)((getX() + 32 * (getX1() - getX()) / 39 + dx) * zoom), (int)((getY() + dy) * zoom), (int)(7 * (getX1() - getX()) / 39 * zoom), (int)(2 * (getY1() - getY()) / 80 * zoom)));   //ve nap 2	
            Matrix mat = new Matrix();
            // Pivot is the box centre, (X+75, Y+112) before zoom for the default size.
            mat.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mat);
            // The two lids are separate closed rectangles in the path, so they are filled along
            // with the tube outline.
            if (Tô_Màu == true)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ == true)
                    g.DrawPath(myPen, gp);
            }
            else
                g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (b != null) b.Dispose();
        }

    }
    /*
        *OngCaosu
        */
    [Serializable]
    public class OngCaosu : Ele
    {
        /// <summary>
        /// Quarter-ring band; x1 is replaced by x + 100 and the height equals the width, so the box
        /// is always 100×100, with y1 unused.
        /// </summary>
        public OngCaosu(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            X = x; Y = y;
            X1 = x1; Y1 = y + (x1 - x);
            Selected = true; endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [Description("Ống truyền chất lỏng"), Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        { get { return "Ống truyền chất lỏng"; } }
        [Description("Rotation angle"), Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Same copy pattern as the other shapes: constructor, then the style fields and the angle.
        /// </summary>
        public override Ele Copy()
        {
            OngCaosu ele = new OngCaosu(X, Y, X1, Y1);
            ele.Màu_Bút_Vẽ = Màu_Bút_Vẽ; ele.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            ele.Chọn_Màu_Tô = Chọn_Màu_Tô; ele.Tô_Màu = Tô_Màu;
            ele.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            ele.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            ele.sonoUnaLinea = sonoUnaLinea;
            ele.Góc_Quay = Góc_Quay;
            ele.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return ele;

        }
        /// <summary>
        /// ele must be an OngCaosu, or the as cast yields null and the angle read throws.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = (ele as OngCaosu).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// Same unrotated triangle-plus-square shape as the tube's AddGp.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
                    new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            gp.AddRectangle(r);
        }

        /// <summary>
        /// Band between two concentric quarter ellipses in the lower-right of the box, capped at
        /// each end by a small rectangle.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b; b = getBrush(dx, dy, zoom);
            Pen myPen;
            myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            GraphicsPath gp = new GraphicsPath();
            // Outer arc on the full box: starting at 90 with sweep -90 runs from the bottom point
            // to the right point, the lower-right quarter.
            gp.AddArc((getX() + dx) * zoom, (getY() + dy) * zoom, (getX1() - getX()) * zoom, (getY1() - getY()) * zoom, 90, -90);           
            // Inner arc on the box inset by a tenth, at (X+10, Y+10) and 80×80 by default, runs
            // from its right point to its bottom point; AddArc links it to the outer arc's end,
            // closing the band.
            gp.AddArc((getX() + (getX1() - getX()) / 10 + dx) * zoom, (getY() + (getY1() - getY()) / 10 + dy)*zoom, 8 * (getX1() - getX()) / 10*zoom, 8 * (getY1() - getY()) / 10 * zoom, 0, 90);                         
            // Because 8.5 is a double, the position is computed in floating point while the size
            // uses integer division; at 100×100 this rectangle sits at (X+85, Y+40) and is 20×10,
            // across the band's right end.
            gp.AddRectangle(new RectangleF(new PointF((float)((getX() + 8.5 * (getX1() - getX()) / 10 + dx)*zoom) , (float)((getY() + 4 * (getY1() - getY()) / 10 + dy)*zoom)),new SizeF((2 * (getX1() - getX()) / 10) *zoom, ((getY1() - getY()) / 10)*zoom)));
            // Rotated counterpart at (X+40, Y+85), 10×20, across the band's bottom end.
            gp.AddRectangle(new RectangleF(new PointF((float)((getX() + 4 * (getX1() - getX()) / 10 + dx)*zoom), (float)((getY() + 8.5 * (getY1() - getY()) / 10 +dy)*zoom)),new SizeF(((getX1() - getX()) / 10) * zoom, (2 * (getY1() - getY()) / 10) * zoom)));
            Matrix mat = new Matrix();
            // Pivot is the box centre, (X+50, Y+50) before zoom.
            mat.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mat);
            // The two rectangles are closed figures in the same path, so they are filled together
            // with the band.
            if (Tô_Màu == true)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ == true)
                    g.DrawPath(myPen, gp);
            }
            else g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (b != null) b.Dispose();
        }
    }
}
