/*
 * Defines four serializable Ele shapes, each built inside a square box 200 units wide whose
 * top-left corner is the (x, y) given to its constructor. The shapes are a circle with a lower
 * half-arc across its middle band, the left half of a narrow upright ellipse, two dotted crossing
 * ellipses with a vertical axis line, and a dotted diagonal line. In each class, AddGp appends the
 * unrotated geometry to a path the caller owns, and Draw builds the same geometry in screen
 * coordinates and paints it with the inherited pen and brush settings. Select stores a Copy in
 * undoEle, and CopyFrom writes a snapshot's properties back, so an edit can be undone.
 */
using System;
using System.Drawing;
using System.Windows;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Security.Permissions;

namespace dohoagiaoan
{   
    /// <summary>
    /// A circle filling its box, with a lower half-arc across the middle band; the whole shape can
    /// be rotated by Góc_Quay.
    /// </summary>
    [Serializable]
    public class Hinhcaut : Ele
    {
        private int _startAng;
        private int _lenAng;

        public Hinhcaut(int x, int y, int x1, int y1)
        {
            // The x1 and y1 arguments are overwritten, so the box is always 200 wide and as tall
            // as it is wide: x=10, y=20 gives X1=210, Y1=220.
            x1 = x + 200;
            this.X = x; this.Y = y; this.X1 = x1; this.Y1 =y + (x1 - x);
            // New shapes start selected, so Draw paints them with the red highlight pen until they
            // are deselected.
            Selected = true; endMoveRedim();
            Góc_Quay = 0; rot = true;
        }

        [Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }

        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }

        [Category("Định nghĩa đối tượng")]
        [Description("Hình cầu")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình cầu"; }
        }
        
        /// <summary>
        /// Stored in the inherited _rotation field; Draw reads it as degrees and turns the shape
        /// about the centre of its box.
        /// </summary>
        [Description("Rotation angle")]
        [Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        /// <summary>
        /// The constructor rebuilds the box from X and Y alone, and the copy starts selected
        /// because the constructor sets Selected.
        /// </summary>
        public override Ele Copy()
        {
            Hinhcaut e = new Hinhcaut(X, Y, X1, Y1);
            e.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = Chọn_Màu_Tô;
            e.Tô_Màu = Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = sonoUnaLinea;
            e.Góc_Quay = Góc_Quay;
            e.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return e;
        }
        /// <summary>
        /// The cast throws InvalidCastException if ele is any other Ele type; only the standard
        /// properties and the rotation are restored.
        /// </summary>
        public override void CopyFrom(Ele ele){ copyStdProp(ele, this);Góc_Quay = ((Hinhcaut)ele).Góc_Quay;}
        /// <summary>
        /// Snapshots the current state before an edit, so CopyFrom(undoEle) can roll it back.
        /// </summary>
        public override void Select() { undoEle = Copy(); }
        /// <summary>
        /// Góc_Quay is not applied here, so the path holds the shape at zero rotation.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {   
            gp.AddEllipse((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom),
                              (int)((getX1() - getX()) * zoom), (getY1() - getY()) * zoom);
                      // The arc's box starts a third of the way down and is a third of the height
                      // tall: with h=200, 2*200/6=66, so its top is Y+66 and its height is 66.
                      // Sweeping from 0 to 180 degrees traces its lower half.
                      gp.AddArc((int)((getX() + dx) * zoom),
                      (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom), (int)((getX1() - getX()) * zoom), (int)((2 * (getY1() - getY()) / 6) * zoom), 0, 180);
        }

        /// <summary>
        /// Rendering order matters here. The arc is drawn under a temporary transform, then the
        /// circle path is rotated, then the path is filled or outlined.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
        {   
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
               p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
               // The selected state swaps the pen for a semi-transparent red one, one unit wider,
               // and keeps the dash style.
               if (Selected == true)
               {
                   p.Color = System.Drawing.Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
               }
            GraphicsPath gp = new GraphicsPath(); 
            gp.AddEllipse((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom),
                              (int)((getX1() - getX()) * zoom), (getY1() - getY()) * zoom);
           Matrix m = new Matrix();
            // Pivot is the box centre in screen units: X=0, dx=0, width 200, zoom 1 gives (100,
            // 100). It uses X and Y, while the path uses getX() and getY().
            m.RotateAt((float)Góc_Quay, new PointF(((X + dx+(X1-X)/2) * zoom), ((Y + dy+(Y1-Y)/2) * zoom)));
            // The equator arc is drawn straight to the Graphics and never added to gp; it is drawn
            // under the same rotation as gp.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(m);
            g.DrawArc(p, (int)((getX() + dx) * zoom),
                      (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom),(int)((getX1() - getX()) * zoom), (int)((2 * (getY1() - getY()) / 6) * zoom), 0, 180);
            g.Restore(gs);
            // gp already holds screen coordinates, so the same matrix turns it about the same
            // pivot as the arc.
            gp.Transform(m);
            // A fill would paint over the arc drawn above, so in the filled branch the arc is
            // drawn a second time on top of the fill.
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
                gs = g.Save();
                g.MultiplyTransform(m);
                g.DrawArc(p, (int)((getX() + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom), (int)((getX1() - getX()) * zoom), (int)((2 * (getY1() - getY()) / 6) * zoom), 0, 180);
                g.Restore(gs);
            }
            else g.DrawPath(p, gp);
            // getBrush may return null, so the brush is disposed only when one was created.
            gp.Dispose();p.Dispose();if (b != null) b.Dispose();
        }
    }

    /// <summary>
    /// The left half of a narrow upright ellipse that spans the middle third of the box's width,
    /// rotatable by Góc_Quay.
    /// </summary>
    [Serializable]
    public class Hinhcaut1 : Ele
    {
        private int _startAng;
        private int _lenAng;

        public Hinhcaut1(int x, int y, int x1, int y1)
        {
            // As in Hinhcaut, the box is forced to 200 by 200 whatever x1 and y1 are passed.
            x1 = x + 200;
            this.X = x; this.Y = y; this.X1 = x1; this.Y1 = y + (x1 - x);
            Selected = true; endMoveRedim();
            Góc_Quay = 0; rot = true;
        }

        [Description("Start angle")]
        public int StartAng
        {   
            get { return _startAng; }
            set { _startAng = value; }
        }

        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }


        [Category("Định nghĩa đối tượng")]
        [Description("Hình cầu")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình cầu"; }
        }


        [Description("Rotation angle")]
        [Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
        {
            Hinhcaut1 e = new Hinhcaut1(X, Y, X1, Y1);
            e.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = Chọn_Màu_Tô;
            e.Tô_Màu = Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = sonoUnaLinea;
            e.Góc_Quay = Góc_Quay;
            e.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return e;
        }
        public override void CopyFrom(Ele ele){ copyStdProp(ele, this);Góc_Quay = ((Hinhcaut1)ele).Góc_Quay;}
        public override void Select() { undoEle = Copy(); }
        /// <summary>
        /// With w=200, the arc box has its left edge at X+2*200/6=X+66, a width of 200/3=66 and the
        /// full height. The angles 90 to 270 run from the bottom through the left to the top,
        /// giving the left half.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {   
            gp.AddArc((int)((getX() + 2 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY() + dy) * zoom),
                      (int)(((getX1() - getX()) / 3) * zoom), (int)((getY1() - getY()) * zoom), 90, 180);
        }

        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
        {   
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
               p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
               if (Selected == true)
               {
                   p.Color = System.Drawing.Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
               }
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc((int)((getX() + 2 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY() + dy) * zoom),
                      (int)(((getX1() - getX()) / 3) * zoom), (int)((getY1() - getY()) * zoom), 90, 180);
            Matrix m = new Matrix();
            // Pivot is the centre of the whole box, not of the narrow ellipse; here the two share
            // the same centre point.
            m.RotateAt((float)Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom), ((Y + dy + (Y1 - Y) / 2) * zoom)));
            gp.Transform(m);
            // FillPath closes the open arc with a straight chord, so a fill paints a half-ellipse.
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
                
            }
            else g.DrawPath(p, gp);
            gp.Dispose(); p.Dispose(); if (b != null) b.Dispose();
        }
    }

    /// <summary>
    /// Two dotted ellipses crossing at the box centre, one wide across the middle band and one tall
    /// across the middle third of the width, plus a vertical axis line. No rotation is applied.
    /// </summary>
    [Serializable]
    public class Hinhcaus : Ele
    {
        private int _startAng;
        private int _lenAng;
        
        private LineCap _starCap;
        private LineCap _endCap;
        private Linea thu;

        public Hinhcaus(int x, int y, int x1, int y1)
        {
            // The box is forced to 200 by 200, as in the other shapes.
            x1 = x + 200;
            this.X = x; this.Y = y; this.X1 = x1; this.Y1 = y + (x1 - x);
            Selected = true; endMoveRedim();
            // The angle defaults and caps are only stored here; Draw reads only the caps.
            this.StartAng = 0; this.LenAng = 90;
            startCap = LineCap.Custom; endCap = LineCap.Custom;
            // This line is built from the caller's y1 argument, which is not overwritten, rather
            // than from the computed Y1.
            thu = new Linea(x, y + ((y1 - y) / 6), x, y + 5 * (y1 - y) / 6);
        }

        [Category("Định nghĩa đối tượng")]
        [Description("Hình cầu")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình cầu"; }
        }

        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line Start Cap")]
        public LineCap startCap
        {
            get { return _starCap; }
            set { _starCap = value; }
        }

        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line End Cap")]
        public LineCap endCap
        {
            get { return _endCap; }
            set { _endCap = value; }
        }

        [Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }

        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }
        /// <summary>
        /// Beyond the common style, the copy also takes the angles, both caps and the gradient
        /// settings via copyGradprop.
        /// </summary>
        public override Ele Copy()
        {
            Hinhcaus e = new Hinhcaus(X, Y, X1, Y1);
            e.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = Chọn_Màu_Tô;
            e.Tô_Màu = Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = sonoUnaLinea;
            e.StartAng = this.StartAng;
            e.LenAng = this.LenAng;
            e.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            e.endCap = endCap;
            e.startCap = startCap;
            e.copyGradprop(this);
            return e;
        }
        /// <summary>
        /// Casts to Hinhcaus, so a snapshot of another Ele type throws; the gradient settings are
        /// not restored here.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            StartAng = ((Hinhcaus)ele).StartAng;
            LenAng = ((Hinhcaus)ele).LenAng;
            startCap = ((Hinhcaus)ele).startCap;
            endCap = ((Hinhcaus)ele).endCap;
        }
        public override void Select() { undoEle = Copy(); }
        /// <summary>
        /// Three figures are added: the wide band ellipse (top Y+66, height 66 when h=200), the
        /// tall ellipse (left X+66, width 66), and a vertical line through X+w/2 from Y to Y1.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            Pen p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            gp.AddEllipse((int)((getX() + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom),
                      (int)((getX1() - getX()) * zoom), (int)((2 * (getY1() - getY()) / 6) * zoom));
            gp.AddEllipse((int)((getX() + 2 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY() + dy) * zoom),
                      (int)(((getX1() - getX()) / 3) * zoom), (int)((getY1() - getY()) * zoom));
            gp.AddLine(new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)), new  System.Drawing.Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY1() + dy) * zoom)));    
        }

        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // The dash style is always dotted here, whatever Chọn_Kiểu_Đường_Vẽ holds; the caps
            // apply to the ends of the axis line.
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; p.EndCap = endCap; p.StartCap = startCap;
            if (Selected == true)
            {
                // The full outer circle of the box is drawn only while the shape is selected, with
                // a thin dotted pen in the normal colour.
                Pen p1 = new Pen( Màu_Bút_Vẽ, scaledPenWidth(zoom)); p1.Width = 0.5F; 
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                g.DrawEllipse(p1, (X+dx) * zoom, (Y+dy) * zoom, (X1-X) * zoom, (Y1-Y) * zoom);
                p1.Dispose();
                
              
               p.Color = System.Drawing.Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse((int)((getX() + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 6 + dy) * zoom),
                       (int)((getX1() - getX()) * zoom), (int)((2 * (getY1() - getY()) / 6) * zoom));
            gp.AddEllipse((int)((getX() + 2 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY() + dy) * zoom),
                      (int)(((getX1() - getX()) / 3) * zoom), (int)((getY1() - getY()) * zoom));
            gp.AddLine(new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)), new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY1() + dy) * zoom)));    
            // A new Matrix is the identity, so the transform leaves the path where it is.
            Matrix m = new Matrix();
            gp.Transform(m);
            // The path's default Alternate fill mode leaves the central area where the two
            // ellipses overlap unpainted.
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);
            gp.Dispose(); p.Dispose(); if (b != null) b.Dispose();
        }
    }

    /// <summary>
    /// A single dotted diagonal line through the box centre, with selectable caps and no rotation.
    /// </summary>
    [Serializable]
    public class Hinhcaus1 : Ele
    {
        private int _startAng;
        private int _lenAng;

        private LineCap _starCap;
        private LineCap _endCap;
        private Linea thu;

        public Hinhcaus1(int x, int y, int x1, int y1)
        {
            // The box is forced to 200 by 200 here too.
            x1 = x + 200;
            this.X = x; this.Y = y; this.X1 = x1; this.Y1 = y + (x1 - x);
            Selected = true; endMoveRedim();
            this.StartAng = 0; this.LenAng = 90;
            startCap = LineCap.Custom; endCap = LineCap.Custom;
            // Built from the caller's y1, as in Hinhcaus.
            thu = new Linea(x, y + ((y1 - y) / 6), x, y + 5 * (y1 - y) / 6);
        }

        [Category("Định nghĩa đối tượng")]
        [Description("Hình cầu")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình cầu"; }
        }

        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line Start Cap")]
        public LineCap startCap
        {
            get { return _starCap; }
            set { _starCap = value; }
        }

        [Category("Line Các thuộc tính vẽ đối tượng")]
        [Description("Line End Cap")]
        public LineCap endCap
        {
            get { return _endCap; }
            set { _endCap = value; }
        }

        [Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }

        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }
        public override Ele Copy()
        {
            Hinhcaus1 e = new Hinhcaus1(X, Y, X1, Y1);
            e.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = Chọn_Màu_Tô;
            e.Tô_Màu = Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = sonoUnaLinea;
            e.StartAng = this.StartAng;
            e.LenAng = this.LenAng;
            e.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            e.endCap = endCap;
            e.startCap = startCap;
            e.copyGradprop(this);
            return e;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            StartAng = ((Hinhcaus1)ele).StartAng;
            LenAng = ((Hinhcaus1)ele).LenAng;
            startCap = ((Hinhcaus1)ele).startCap;
            endCap = ((Hinhcaus1)ele).endCap;
        }
        public override void Select() { undoEle = Copy(); }
        /// <summary>
        /// With a 200-unit box, the line runs from (X+133, Y+66) to (X+66, Y+133), upper right to
        /// lower left. 2*200/3 and 200/3 truncate to 133 and 66.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            Pen p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            gp.AddLine(new System.Drawing.Point((int)((getX()+2*(getX1()-getX())/3 + dx) * zoom), (int)((getY()+(getY1()-getY())/3 + dy) * zoom)), new System.Drawing.Point((int)((getX()+(getX1()-getX())/3 + dx) * zoom), (int)((getY()+2*(getY1()-getY())/3 + dy) * zoom)));    
        }
        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // StartCap goes on the upper-right end and EndCap on the lower-left end, because of
            // the order of the points in the path.
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; p.EndCap = endCap; p.StartCap = startCap;
            if (Selected == true)
            {
                Pen p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom)); p1.Width = 0.5F;
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                // While selected, the box's circle is drawn thin and dotted around the line for
                // orientation.
                g.DrawEllipse(p1, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
                p1.Dispose();


                p.Color = System.Drawing.Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(new System.Drawing.Point((int)((getX()+2*(getX1()-getX())/3 + dx) * zoom), (int)((getY()+(getY1()-getY())/3 + dy) * zoom)), new System.Drawing.Point((int)((getX()+(getX1()-getX())/3 + dx) * zoom), (int)((getY()+2*(getY1()-getY())/3 + dy) * zoom)));    
            
            Matrix m = new Matrix();
            gp.Transform(m);
            
            // A lone line encloses no area, so the fill paints nothing visible. The line appears
            // when Hiện_Đường_Vẽ is set or when the shape is unfilled.
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);
            gp.Dispose(); p.Dispose(); if (b != null) b.Dispose();
        }
    }
}
