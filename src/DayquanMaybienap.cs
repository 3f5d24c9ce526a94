/*
 * A column of coil turns is drawn in a fixed 100 by 142 box. The constructor fixes that size and
 * starts the element selected. Copy, CopyFrom and Select follow the shared Ele pattern, and Copy
 * also takes the gradient properties through copyGradprop. AddGp adds an unrotated ellipse of the
 * box, while Draw turns the turns about the box centre and strokes them straight onto the
 * graphics.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace dohoagiaoan
{
    [Serializable]
    public class DayquanMaybienap : Ele
    {
        /// <summary>
        /// x1 is overwritten and y1 is never read, so the width is always 100. The height is 10/7
        /// of the width: 1000 / 7 = 142 after integer division.
        /// </summary>
        public DayquanMaybienap(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + 10 * (x1 - x) / 7;
            this.Selected = true;
            this.endMoveRedim();
            Góc_Quay = 0;
            rot = true;


        }
        public override Ele Copy()
        {
            DayquanMaybienap copy = new DayquanMaybienap(this.X, this.Y, this.X1, this.Y1);
            copy.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            copy.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            copy.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            copy.Tô_Màu = this.Tô_Màu;
            copy. sonoUnaLinea=this.sonoUnaLinea;
            copy.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            copy.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            copy.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            copy.Góc_Quay = this.Góc_Quay;
            copy.copyGradprop(this);
            return copy;
        }

        /// <summary>
        /// ele must be a DayquanMaybienap. The cast follows copyStdProp, so a wrong type throws
        /// after the shared properties are copied.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            this.Góc_Quay = ((DayquanMaybienap)ele).Góc_Quay;

        }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        [Category("Định nghĩa đối tượng"),Description("Đường tròn")]
        public string Kiểu_đối_tượng
        {
            get { return "Đường tròn"; }
           
        }
        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// The region is the ellipse filling the box, with no rotation applied.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddEllipse((this.X + dx) * zoom, (this.Y + dy) * zoom, (this.X1 - this.X) * zoom, (this.Y1 - this.Y) * zoom);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush myBrush = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            GraphicsPath gp = new GraphicsPath();
            Matrix ma = new Matrix();

            // The coil strokes are drawn through this matrix on the graphics, and gp is turned by
            // it later, so both share the pivot at the box centre.
            ma.RotateAt(Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            GraphicsState gs = g.Save();
            g.MultiplyTransform(ma);
            int j, j1 = 0;
            // Each coil turn sits one tenth of the height below the last. With a height of 142 the
            // step is 14, and j runs 14, 28 and so on while it stays below 142 - 28 = 114. A
            // height under 10 makes the step 0, and then no turns are drawn.
            for (j = (Y1 - Y) / 10; (Y1 - Y) / 10 != 0 && j < (Y1 - Y) - 2 * (Y1 - Y) / 10; j = j + (Y1 - Y) / 10)
            {
                // Each left turn is a cardinal curve through four points, starting w/7 in at row j
                // and ending on the left edge 3/40 of the height lower. For 100 by 142 the points
                // are (14, j), (14, j+3), (0, j+7) and (0, j+10), relative to X and Y.
                g.DrawCurve(myPen, new Point[] {new Point((int)((X +(X1-X)/7+ dx) * zoom), (int)((Y + j + dy) * zoom)),
                    new Point((int)(( X + (X1-X)/ 7 + dx) * zoom), (int)((Y + (Y1-Y)/40 + j + dy) * zoom)),
                    new Point((int)((X +dx) * zoom), (int)((Y + (Y1-Y)/20+ j + dy) * zoom)),
                    new Point((int)((X + dx) * zoom), (int)((Y +3*(Y1-Y)/40 + j + dy) * zoom))});
                // Right turns mirror the left ones and appear only while j lies between 1/8 and
                // 6/8 of the height. For a height of 142 that range is 17 to 106, so six of the
                // eight left turns, at j = 28 to 98, get a partner.
                if (j >= (Y1 - Y) / 8 && j <= 6 * (Y1 - Y) / 8)
                {
                    g.DrawCurve(myPen, new Point[] {new Point((int)((X +6*(X1-X)/7+ dx) * zoom), (int)((Y + j + dy) * zoom)),
                    new Point((int)(( X + 6* (X1-X)/ 7 + dx) * zoom), (int)((Y + (Y1-Y)/40 + j + dy) * zoom)),
                    new Point((int)((X1+dx) * zoom), (int)((Y + (Y1-Y)/20+ j + dy) * zoom)),
                    new Point((int)((X1 + dx) * zoom), (int)((Y +3*(Y1-Y)/40 + j + dy) * zoom))});
                    j1 = j;
                }

            }
            g.Restore(gs);
            // The curves above are drawn under the same rotation as gp. gp gets no figures here,
            // so the fill and the outline below have nothing to draw.
            gp.Transform(ma);
            if (Tô_Màu)
            {
                g.FillPath(myBrush, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(myPen, gp);
            }

            else g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();
            if (myBrush != null) myBrush.Dispose();
        }
    }
}
