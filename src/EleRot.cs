/*
 * Defines three rotatable drawing shapes that derive from Ele, each sized from its top-left corner
 * with a height three times its width. Copy rebuilds a shape through its constructor and then
 * copies the style properties and the angle. Select stores such a copy in undoEle. CopyFrom copies
 * the standard properties plus the angle from a shape of the same class. Draw builds a
 * GraphicsPath from the zoomed and offset box and rotates it by Góc_Quay about the box centre. It
 * then fills or outlines the path and disposes the pen, path and brush.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using AxOfficeViewer;
namespace dohoagiaoan
{
    /// <summary>
    /// A shape built from a rotated GraphicsPath (an ellipse and a small triangle) plus lines and a
    /// rectangle drawn straight onto the rotated Graphics.
    /// </summary>
    [Serializable()]
    public class Dongdoc : Ele
    {
        /// <summary>
        /// The incoming x1 and y1 are ignored: the width is always 100 and the height 300, so (10,
        /// 20, …) gives X1 = 110 and Y1 = 320.
        /// </summary>
        public Dongdoc(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.isduongtron = true;
            this.Y1 = y + 3 * (x1 - x);
            this.Selected = true;
            this.endMoveRedim();
            this.Góc_Quay = 0;
            this.rot = true;
        }
        /// <summary>
        /// The constructor rebuilds the box from X and Y alone, so the copy is 100 by 300 at the
        /// same corner; style, angle and gradient settings are copied afterwards.
        /// </summary>
        public override Ele Copy()
        {
            Dongdoc c = new Dongdoc(this.X, this.Y, this.X1, this.Y1);
            c.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            c.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            c.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            c.Tô_Màu = this.Tô_Màu;
            c.sonoUnaLinea = this.sonoUnaLinea;
            c.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            c.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            c.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            c.Góc_Quay = this.Góc_Quay;
            c.copyGradprop(this);
            return c;
        }
        
        /// <summary>
        /// ele must be a Dongdoc: otherwise the as-cast yields null and reading Góc_Quay throws
        /// NullReferenceException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            this.Góc_Quay = (ele as Dongdoc).Góc_Quay;
        }
        /// <summary>
        /// Angle in degrees, passed to Matrix.RotateAt, so with y pointing down a positive value
        /// turns clockwise on screen; no range is enforced and 0 leaves the shape upright.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set
            {
                _rotation = value;
            }
        }
        [Category("Định nghĩa đối tượng"), Description("Dòng dọc")]
        public string Kiểu_đối_tượng
        {
            get { return "Dòng dọc"; }
        }
        /// <summary>
        /// Snapshots the current state into undoEle before the shape is changed.
        /// </summary>
        public override void Select()
        {
            this.undoEle = this.Copy();
        }
        /// <summary>
        /// The ellipse fills the whole offset and zoomed box and ignores Góc_Quay.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddEllipse((this.X + dx) * zoom, (this.Y + dy) * zoom, (this.X1 - this.X) * zoom, (this.Y1 - this.Y) * zoom);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush1 = getBrush(dx, dy, zoom);
            Pen p = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
            // A selected shape is outlined in red passed through Trasparency with 120, one unit
            // wider than its normal pen.
            if (this.Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width += 1;
            }
            GraphicsPath egp = new GraphicsPath();
            Matrix myMatrix = new Matrix();
            // egp is rotated about the centre of the zoomed bounding box; the lines and
            // rectangle drawn directly on g below are drawn under the same rotation.
            myMatrix.RotateAt(this.Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            // Save lets Restore drop the rotation once the direct strokes are drawn; egp gets its
            // own Transform, so g must be unrotated before the path is painted or it would turn
            // twice.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(myMatrix);
            // One short stroke every 10 units along the top edge, each rising 10 and shifting 5
            // right; a width of 100 gives 11 strokes, at i = 0 through 100.
            for (int i = 0; i <= this.X1 - this.X; i += 10)
            {
                g.DrawLine(p, (int)((this.X + i + dx) * zoom), (int)((this.Y + dy) * zoom), (int)((this.X + i + 5 + dx) * zoom), (int)((this.Y + dy - 10) * zoom));
            }
            
            // Integer division places it: in a 100 by 300 box the ellipse spans the full width
            // from Y+50 to Y+150.
            egp.AddEllipse((int)((this.X + dx) * zoom), (int)((this.Y + (this.Y1 - this.Y) / 6 + dy) * zoom), (int)((this.X1 - this.X) * zoom), (int)((this.Y1 - this.Y) / 3 * zoom));
            
            // With height 300 this left side runs from Y+100 to Y+275, where the bottom rectangle
            // starts.
            g.DrawLine(p, (int)((this.X + dx) * zoom), (int)((this.Y + (this.Y1 - this.Y) / 3 + dy) * zoom), (int)((this.X + dx) * zoom), (int)((this.Y + 11 * (this.Y1 - this.Y) / 12 + dy) * zoom));
            // The right side is shorter, Y+100 to Y+200, ending where the triangle's base sits.
            g.DrawLine(p, (int)((this.X1 + dx) * zoom), (int)((this.Y + (this.Y1 - this.Y) / 3 + dy) * zoom), (int)((this.X1 + dx) * zoom), (int)((this.Y + 2 * (this.Y1 - this.Y) / 3 + dy) * zoom));
            // Vertical line at the horizontal centre (X+50) from the top edge down to Y+100.
            g.DrawLine(p, (int)((this.X + (this.X1 - this.X) / 2 + dx) * zoom), (int)((this.Y + dy) * zoom), (int)((this.X + (this.X1 - this.X) / 2 + dx) * zoom), (int)((this.Y + (this.Y1 - this.Y) / 3 + dy) * zoom));
            g.DrawLine(p, (int)((this.X + dx) * zoom), (int)((this.Y + dy) * zoom), (int)((this.X1 + dx) * zoom), (int)((this.Y + dy) * zoom));
            // For 100 by 300 the rectangle sits at X-10, Y+275 and is 20 wide and 30 tall.
            g.DrawRectangle(p, (int)((this.X - (this.X1 - this.X) / 10 + dx) * zoom), (int)((this.Y + 11 * (this.Y1 - this.Y) / 12 + dy) * zoom), (int)((this.X1 - this.X) / 5 * zoom), (int)((this.Y1 - this.Y) / 10 * zoom));
            g.Restore(gs);
            // Added after Restore in unrotated coordinates like the ellipse: the base lies at
            // Y+200 from X1-10 to X1+10 and the tip points down to Y+220.
            egp.AddPolygon(new Point[] { 
                new Point((int)((this.X1 + dx) * zoom),(int)((this.Y+22*(this.Y1-this.Y)/30+dy) * zoom)), 
                new Point((int)((this.X1-2*(this.X1-this.X)/20+dx) * zoom), (int)((this.Y+2*(this.Y1-this.Y)/3+dy) * zoom)), 
                new Point((int)((this.X1+2*(this.X1-this.X)/20+dx) * zoom), (int)((this.Y+2*(this.Y1-this.Y)/3+dy) * zoom))});
            // One Transform rotates both the ellipse and the triangle about the same centre used
            // for g.
            egp.Transform(myMatrix);
            // Filling shows the outline only when Hiện_Đường_Vẽ is set; without fill the outline
            // is always drawn, and the direct strokes above are drawn in both cases.
            if (this.Tô_Màu)
            {
                g.FillPath(brush1, egp);
                if (this.Hiện_Đường_Vẽ)
                    g.DrawPath(p, egp);
            }
            else
                g.DrawPath(p, egp);
            // getBrush may return null, so only the brush is checked before Dispose.
            egp.Dispose();
            p.Dispose();
            if (brush1 != null)
                brush1.Dispose();
        }
    }
    /// <summary>
    /// Same sizing, copying and selection rules as Dongdoc, but Draw paints only the rotated
    /// ellipse from AddGp.
    /// </summary>
    [Serializable()]
    public class Dongdoc1 : Ele
    {
        /// <summary>
        /// As in Dongdoc, x1 and y1 are ignored, giving a fixed 100 by 300 box.
        /// </summary>
        public Dongdoc1(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + 3 * (x1 - x);
            this.Selected = true;
            this.endMoveRedim();
            this.Góc_Quay = 0;
            this.rot = true;
        }
        public override Ele Copy()
        {
            Dongdoc1 c = new Dongdoc1(this.X, this.Y, this.X1, this.Y1);
            c.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            c.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            c.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            c.Tô_Màu = this.Tô_Màu;
            c.sonoUnaLinea = this.sonoUnaLinea;
            c.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            c.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            c.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            c.Góc_Quay = this.Góc_Quay;
            c.copyGradprop(this);
            return c;
        }

        /// <summary>
        /// ele must be a Dongdoc1, or the cast yields null and reading Góc_Quay throws.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            this.Góc_Quay = (ele as Dongdoc1).Góc_Quay;
        }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set
            {
                _rotation = value;
            }
        }
        [Category("Định nghĩa đối tượng"), Description("Đường tròn")]
        public string Kiểu_đối_tượng
        {
            get { return "Đường tròn"; }
        }
        public override void Select()
        {
            this.undoEle = this.Copy();
        }
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddEllipse((this.X + dx) * zoom, (this.Y + dy) * zoom, (this.X1 - this.X) * zoom, (this.Y1 - this.Y) * zoom);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush1 = getBrush(dx, dy, zoom);
            Pen p = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
            if (this.Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width += 1;
            }
            GraphicsPath egp = new GraphicsPath();
            // With a 100 by 300 box the ellipse is 100 wide and 300 tall and turns about (X+50,
            // Y+150) before zoom.
            this.AddGp(egp, dx, dy, zoom);
            Matrix myMatrix = new Matrix();
            myMatrix.RotateAt(this.Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            egp.Transform(myMatrix);
            if (this.Tô_Màu)
            {
                g.FillPath(brush1, egp);
                if (this.Hiện_Đường_Vẽ)
                    g.DrawPath(p, egp);
            }
            else
                g.DrawPath(p, egp);
            egp.Dispose();
            p.Dispose();
            if (brush1 != null)
                brush1.Dispose();
        }
    }
    [Serializable()]
    public class Ongtruyenchatlongtron : Ele
    {
        /// <summary>
        /// Width has a floor of 80 but no ceiling: x = 0, x1 = 50 gives X1 = 80 and Y1 = y+240,
        /// while x1 = 120 is kept and gives Y1 = y+360.
        /// </summary>
        public Ongtruyenchatlongtron(int x, int y, int x1, int y1)
        {
            if ((x1 - x) < 80)
                x1 = x + 80;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + 3 * (x1 - x);
            this.Selected = true;
            this.endMoveRedim();
            this.Góc_Quay = 0;
            this.rot = true;
        }
        [Category("Định nghĩa đối tượng"), Description("Ống truyền chất lỏng")]
        public string Kiểu_đối_tượng
        {
            get { return "Ống truyền chất lỏng"; }
        }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set
            {
                _rotation = value;
            }
        }
        /// <summary>
        /// The constructor reapplies the 80 minimum and the 3 to 1 height; only the listed
        /// properties are copied, with no copyGradprop call here.
        /// </summary>
        public override Ele Copy()
        {
            Ongtruyenchatlongtron c = new Ongtruyenchatlongtron(this.X, this.Y, this.X1, this.Y1);
            c.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            c.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            c.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            c.Tô_Màu = this.Tô_Màu;
            c.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            c.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            c.sonoUnaLinea = this.sonoUnaLinea;
            c.Góc_Quay = this.Góc_Quay;
            c.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return c;
        }

        /// <summary>
        /// ele must be an Ongtruyenchatlongtron, or the cast yields null and reading Góc_Quay
        /// throws.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            this.Góc_Quay = (ele as Ongtruyenchatlongtron).Góc_Quay;
        }
        public override void Select()
        {
            this.undoEle = this.Copy();
        }
        /// <summary>
        /// Triangle through the top-left, bottom-right and top-right corners, plus a 5 by 5 square
        /// at the top-right taken from getX1 and getY with no dx, dy or zoom.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle rt = new Rectangle(new Point(this.getX1() - 5, this.getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] { 
                new Point((int)((this.getX()+dx) * zoom), (int)((this.getY()+dy) * zoom)), 
                new Point((int)((this.getX1()+dx) * zoom), (int)((this.getY1()+dy) * zoom)), 
                new Point((int)((this.getX1()+dx) * zoom), (int)((this.getY()+dy) * zoom))});
            gp.AddRectangle(rt);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush1 = getBrush(dx, dy, zoom);
            Pen p = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
            if (this.Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width += 1;
            }
            // One open figure traced with integer division: for width 88 and height 264 the inner
            // wall is at X+24 and runs from the top to Y+215.
            GraphicsPath path1 = new GraphicsPath();
            path1.AddLine(new PointF((float)((this.getX() + 3 * (this.getX1() - this.getX()) / 11 + dx) * zoom),
                (float)((this.getY() + dy) * zoom)),
                new PointF((float)((this.getX() + 3 * (this.getX1() - this.getX()) / 11 + dx) * zoom),
                (float)((this.getY() + 22 * (this.getY1() - this.getY()) / 27 + dy) * zoom)));
            // Starting at 180° and sweeping -180° traces the lower half of the ellipse, from its
            // left point at the wall's foot to its right point near X+64.
            path1.AddArc((this.getX() + 3 * (this.getX1() - this.getX()) / 11 + dx) * zoom, (this.getY() + 20 * (this.getY1() - this.getY()) / 27 + dy) * zoom, 5 * (this.getX1() - this.getX()) / 11 * zoom, 4 * (this.getY1() - this.getY()) / 27 * zoom, 180, -180);
            // GraphicsPath joins each new segment to the previous end, so a short vertical step
            // rises to Y+195 before this ledge runs right to X1.
            path1.AddLine(new PointF((float)((this.getX()+8*(this.getX1()-this.getX())/11+dx) * zoom),
                (float)((this.getY() + 20 * (this.getY1() - this.getY()) / 27 + dy) * zoom)),
                new PointF((float)((this.getX1() + dx) * zoom),
                (float)((this.getY() + 20 * (this.getY1() - this.getY()) / 27 + dy) * zoom)));
            // Lower half of an ellipse spanning the full width from Y+174 to the bottom; starting
            // at 0° it runs from the right side round to the left.
            path1.AddArc((this.getX() + dx) * zoom, (this.getY() + 17 * (this.getY1() - this.getY()) / 27 + dy) * zoom, (this.getX1() - this.getX()) * zoom, 10 * (this.getY1() - this.getY()) / 27 * zoom, 0, 180);
            // An implicit join climbs the left side to the top; this line closes the top opening,
            // and FillPath closes the figure back to the wall.
            path1.AddLine(new PointF((float)((this.getX()+dx) * zoom),(float)((this.getY()+dy) * zoom)),
            new PointF((float)((this.getX()+3*(this.getX1()-this.getX())/11+dx) * zoom), (float)((this.getY()+dy) * zoom)));
            // The rotation centre uses X to Y1, while the outline above is computed from getX,
            // getY, getX1 and getY1.
            Matrix myMatrix = new Matrix();
            myMatrix.RotateAt(this.Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            path1.Transform(myMatrix);
            if (this.Tô_Màu)
            {
                g.FillPath(brush1, path1);
                if (this.Hiện_Đường_Vẽ)
                    g.DrawPath(p, path1);
            }
            else
                g.DrawPath(p, path1);
            path1.Dispose();
            p.Dispose();
            if (brush1 != null)
                brush1.Dispose();
        }
    }
}
