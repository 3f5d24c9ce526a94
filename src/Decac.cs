/*
 * Draws a coordinate grid: two axes crossing at the centre of a box whose far corner is (X, Y),
 * each axis with an arrowhead, tick marks every K pixels and integer labels counting out from the
 * centre. Draw sets up the pen, shifts the Graphics by the pan offset, and draws the arrows and
 * axis lines. It then passes the zoomed extents to vehetructoado, which calls veduongthangtam for
 * each tick and addtexttam for each label, and finally restores the Graphics state. Copy, CopyFrom
 * and Select duplicate the shape and take the undo snapshot.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace dohoagiaoan
{
    [Serializable]
    class Decac : Ele
    {
        private int _startAng;
        private int _lenAng;
     
        /// <summary>
        /// xmax and ymax become X and Y, the far corner of the grid, and X1 and Y1 are set to 0. k
        /// is the tick spacing and is stored in K. The new shape starts selected with no rotation.
        /// </summary>
        public Decac(int xmax,int ymax,int k):base()
        {
            X = xmax;
            Y = ymax;
            X1 = 0;
            Y1 = 0;
            K = k;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
       
        [System.ComponentModel.Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }

        [System.ComponentModel.Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }

        [System.ComponentModel.Description("Rectangle")]
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        public string ObjectType
        {
            get
            {
                return "Rectangle";
            }
        }

        /// <summary>
        /// Rotation in degrees, which is the unit Matrix.RotateAt takes. It is kept in the
        /// inherited _rotation field.
        /// </summary>
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
            public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }

        }
        /// <summary>
        /// Returns a Decac built from (X, Y, K), so the undo snapshot taken in
        /// Select is a Decac.
        /// </summary>
        public override Ele Copy()
        {
            // Building through the constructor resets X1 and Y1 to 0 and marks the copy as
            // selected. The visual properties are then copied one by one.
            Decac r = new Decac(X, Y, K);
            r.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            r.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            r.Chọn_Màu_Tô = Chọn_Màu_Tô;
            r.Tô_Màu = Tô_Màu;
            r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            r.sonoUnaLinea = sonoUnaLinea;
            r.Góc_Quay = Góc_Quay;
            r.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return r;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast expects a Decac.
            Góc_Quay = ((Decac)ele).Góc_Quay;
        }


        /// <summary>
        /// Stores a fresh copy in undoEle at selection time, so undoEle holds the shape as it was
        /// before any later change.
        /// </summary>
        public override void Select()
        {
            undoEle = this.Copy();
        }
        /// <summary>
        /// Draws the ticks and labels around the centre (xmax/2, ymax/2) in four passes, one for
        /// each half-axis. Each pass draws a tick at the current position, steps by k, then writes
        /// the count at the new position. For example, xmax = 400 and k = 50 give ticks at 200, 250
        /// … 400 and labels 1 to 5 at 250 … 450. k must be positive; with zero or a negative value
        /// the loops never end.
        /// </summary>
        private void vehetructoado(Graphics g, int xmax, int ymax, Pen myPen, int k)
        {
            int xden, yden;
            

            xden = xmax / 2;
            yden = ymax / 2;
            int so = 0;
            Font font = null;
            //ve chieu duong truc Ox
            for (xden = xmax / 2; xden <= xmax; )
            {
                veduongthangtam(g,xden,yden,myPen,1);
                so = so + 1;
                xden = xden + k;
                addtexttam(g,font,Convert.ToString(so),xden,yden,k,myPen);
            }
            //ve chieu am truc Ox
            so = 0;
            // The centre tick is drawn again in every pass. Negative labels are shifted 3 pixels
            // further left than the positive ones.
            for (xden = xmax / 2; xden >= 0; )
            {
                veduongthangtam(g, xden, yden, myPen, 1);
                xden = xden - k;
                so = so - 1;
                addtexttam(g, font, Convert.ToString(so), xden-3, yden, k, myPen);
            }
            //ve chieu am truc Oy
            so = 0;
            // Screen y grows downward, so the pass moving down the Oy axis counts -1, -2 …, and
            // the upward pass below counts 1, 2 ….
            for (yden = ymax/2; yden <= ymax;)
            {
                veduongthangtam(g, xmax / 2, yden, myPen, 2);
                yden = yden + k;
                so = so - 1;
                addtexttam(g, font, Convert.ToString(so), xmax / 2 + 10, yden - 8, k, myPen);
            }
            //ve chieu duong truc Oy
            so = 0;
            for (yden = ymax/2; yden >= 0;)
            {
                veduongthangtam(g, xmax / 2, yden, myPen,2);
                yden = yden - k;
                so = so+1;
                addtexttam(g, font, Convert.ToString(so), xmax / 2 + 10, yden - 8, k, myPen);
            }
            
            // The axis names sit near the X arrowhead and at the top of the Y axis, in the same
            // zoomed pixel space as the ticks.
            addtexttam(g, font, "X", xmax - 30, ymax / 2 - 20, k, myPen);
            addtexttam(g, font, "Y", xmax / 2 - 10, 3, k, myPen);
            return;

        }
        /// <summary>
        /// kt = 1 draws a 4-pixel vertical tick across the Ox axis at (xtam, ytam). Any other value
        /// draws a horizontal tick across Oy.
        /// </summary>
        private void veduongthangtam(Graphics g,int xtam,int ytam,Pen myPen,int kt)
        {
            //ve theo truc cua Ox
            if (kt == 1)
            {
                g.DrawLine(myPen, xtam, ytam + 2, xtam, ytam - 2);
            }
            else
            {
                //ve theo truc cua Oy
                g.DrawLine(myPen, xtam + 2, ytam, xtam - 2, ytam);
            }
            return;
        }
        private void addtexttam(Graphics g, Font font, String text, int xtam, int ytam, int k, Pen myPen)
        {
            // The size is k/3 in integer division, so k = 50 gives 16. Any k below 3 gives 0,
            // which the Font constructor rejects.
            Font fon = new Font("Arial", (float)(k/3));           
            // Labels are always black and are placed 5 pixels left of and below the given point.
            SolidBrush sol = new SolidBrush(Color.Black);
            g.DrawString(text, fon, sol, xtam - 5, ytam + 5);
            fon.Dispose();
            sol.Dispose();
            return;
        }
        /// <summary>
        /// Adds nothing to gp, so the grid contributes no outline to a combined path.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = chọn_Kiểu_Đường_Vẽ;
         
            GraphicsPath gp = new GraphicsPath();
           

            // The arrow heads and axis lines are scaled by zoom and shifted by dx and dy.
            GraphicsState state = g.Save();
            // The translation is applied in zoomed units, so the axis coordinates below only need
            // to be multiplied by zoom.
            g.TranslateTransform(dx * zoom, dy * zoom);
            // The X arrowhead is two 5-pixel wings from the tip at (getX() - 20, getY() / 2) back
            // to getX() - 25, which is where the axis line ends.
            g.DrawLine(myPen, (getX() - 20) * zoom, (getY() / 2) * zoom, (getX() - 25) * zoom, (getY() / 2 + 5) * zoom);
            g.DrawLine(myPen, (getX() - 20) * zoom, (getY() / 2) * zoom, (getX() - 25) * zoom, (getY() / 2 - 5) * zoom);
            // The Y arrowhead sits at the top edge, with its tip at (getX() / 2, 0).
            g.DrawLine(myPen, (getX() / 2) * zoom, 0, (getX() / 2 - 5) * zoom, 5 * zoom);
            g.DrawLine(myPen, (getX() / 2) * zoom, 0, (getX() / 2 + 5) * zoom, 5 * zoom);
            g.DrawLine(myPen, (getX() / 2) * zoom, 0, (getX() / 2) * zoom, getY() * zoom);
            g.DrawLine(myPen, 0, (getY() / 2) * zoom, (getX() - 25) * zoom, (getY() / 2) * zoom);


            // The extents are passed already zoomed but getK() is not, so tick spacing and label
            // size stay the same at every zoom.
            vehetructoado(g, (int)(getX() * zoom), (int)(getY() * zoom), myPen, getK());
            // Restoring removes the translation, so it does not carry into the rotation step or
            // into later drawing on the same Graphics.
            g.Restore(state);

            Matrix mx = new Matrix();
            // The pivot is the midpoint of (X, Y) and (X1, Y1). With X1 = Y1 = 0 from the
            // constructor, that is about (X/2 + dx, Y/2 + dy), scaled by zoom.
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            // The fill comes first, so the outline (drawn when Hiện_Đường_Vẽ is set) lands on top.
            // Without Tô_Màu only the outline is drawn.
            if (Tô_Màu)
            {
                g.FillPath(brush, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(myPen, gp);
            }
            else
                g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (brush != null)
                brush.Dispose();
        }

    }
    public class functions
    {
        /// <summary>
        /// Maps a point given against a centred origin with y pointing up to screen coordinates: x2
        /// = xmax/2 + x1 and y2 = ymax/2 - y1. For example, xmax = 400, ymax = 300 and (30, 20)
        /// give (230, 130).
        /// </summary>
        public void doitoado(int x1,int y1,int x2,int y2,int xmax,int ymax)
        {
            x2 = xmax / 2 + x1;
            y2 = ymax / 2 - y1;
        }
        
    }
}
