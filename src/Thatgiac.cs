/*
 * Draws a seven-sided outline in a square box, scaled from X..X1, Y..Y1 and rotated by Góc_Quay
 * about the box centre. The constructor fixes the box at 200 by 200 and enables rotation. Draw
 * builds the polygon, rotates it and fills or strokes it, while AddGp adds an unrotated polygon to
 * the caller's path. Copy, CopyFrom and Select pass settings between instances, and Select keeps a
 * copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace  dohoagiaoan
{
	[Serializable]
    public class thatgiac : Ele
    {
        /// <summary>
        /// The x1 and y1 passed in are ignored: the width is forced to 200 and the height equals
        /// it, so x = 0, y = 0 gives a box reaching (200, 200).
        /// </summary>
        public thatgiac(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            this.rot = true;//cho phep quay
        }
        [Description("Thất giác")]
        [Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get { return "Thất giác"; }
        }

        [Category("Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Built through the constructor, so the copy gets the default 200 by 200 box; the angle is
        /// set afterward because the constructor resets it to 0.
        /// </summary>
        public override Ele Copy()
        {
            thatgiac k = new thatgiac(X, Y, X1, Y1);
            k.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            k.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            k.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            k.Tô_Màu = this.Tô_Màu;
            k.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            k.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            k.sonoUnaLinea = sonoUnaLinea;
            k.Góc_Quay = this.Góc_Quay;
            k.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return (k);
        }
        /// <summary>
        /// ele must be a thatgiac or the cast throws; only the standard properties and the angle
        /// are taken from it.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            this.Góc_Quay = ((thatgiac)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
            //undo
        }
        /// <summary>
        /// The points here are not rotated. The first lies on the top edge at W/4 and the last is
        /// the bottom-left corner; the five in between are the ones Draw uses.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddPolygon(new Point[]{new Point(
            (int)((getX() + 1*(getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)),
                new Point((int)((getX() + 2 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY() + dy) * zoom)),
                new Point((int)((getX() + 5 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY() + dy) * zoom)),
                new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() -  getY()) / 2 + dy) * zoom)),
                new Point((int)((getX() + 5 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new Point((int)((getX() + 2 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY1() + dy) * zoom))});
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
            if (this.Selected == true)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            // For a 200 by 200 box at the origin the vertices are about (0,50), (66,0), (166,0),
            // (200,100), (166,200), (66,200), (0,150). That is a flat left edge, flat top and
            // bottom edges, and a point on the right.
            gp.AddPolygon(new Point[]{
            new Point( (int)((getX() + dx) * zoom), 
            (int)((getY()+1*(getY1() - getY())/4 + dy) * zoom)),
            new Point((int)((getX() + 2 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY() + dy) * zoom)),
            new Point((int)((getX() + 5 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY() + dy) * zoom)),
            new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() -  getY()) / 2 + dy) * zoom)),
            new Point((int)((getX() + 5 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom)),
            new Point((int)((getX() + 2 * (getX1() - getX()) / 6 + dx) * zoom), (int)((getY1() + dy) * zoom)),
            new Point((int)((getX() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom))});



            // Rotation pivots on the box centre after offset and zoom, which is (100,100) in that
            // example.
            Matrix matrix1 = new System.Drawing.Drawing2D.Matrix();
            matrix1.RotateAt(this.Góc_Quay,
                new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(matrix1);

            // The brush is used only when Tô_Màu is true; otherwise only the outline is stroked.
            if (this.Tô_Màu)
            {

                g.FillPath(br, gp);
                if (this.Hiện_Đường_Vẽ)
                    g.DrawPath(myPen, gp);

            }
            else
            {
                g.DrawPath(myPen, gp);
            }
            gp.Dispose();
            myPen.Dispose();

            if (br != null)
                br.Dispose();
        }
    }
}
