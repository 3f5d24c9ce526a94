/*
 * Draws a right-angled wedge on two wheels with a few extra lines and a small rectangle, scaled
 * from X..X1, Y..Y1 and rotated by Góc_Quay about the box centre. The constructor fixes the box at
 * 300 by 200. Draw builds a path holding the wedge and rectangle, draws the lines and wheels
 * straight onto g under the same rotation, then fills or strokes the path. AddGp gives callers a
 * simpler unrotated triangle plus a small square.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace dohoagiaoan
{
	[Serializable]
    public class Vattruotngangtrenxe : Ele
    {
        /// <summary>
        /// The x1 and y1 passed in are ignored: the width is 300 and the height is two thirds of
        /// it, so x = 0, y = 0 gives a box reaching (300, 200).
        /// </summary>
        public Vattruotngangtrenxe(int x, int y, int x1, int y1)
        {
            x1 = x + 300;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (2 * (x1 - x) / 3);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            this.rot = true;//cho phep quay
        }
        [Description("Vật trượt trên xe")]
        [Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        { get { return "Vật trượt trên xe"; } }

        [Category("Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Rebuilt at the default 300 by 200 box; the angle is copied after the constructor has
        /// zeroed it.
        /// </summary>
        public override Ele Copy()
        {
            Vattruotngangtrenxe k = new Vattruotngangtrenxe(X, Y, X1, Y1);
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
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            this.Góc_Quay = ((Vattruotngangtrenxe)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
            //undo
        }
        /// <summary>
        /// The triangle here fills the whole box, with its right angle at the top-right corner. The
        /// square is 5 by 5 with its corner at (getX1() − 5, getY()).
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[]{ new Point(
            (int)((getX() + dx) * zoom),
                (int)((getY() + dy) * zoom)),
                    new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
                        new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom))});
            gp.AddRectangle(r);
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

            // circle1 is a rectangle 2W/15 by H/9, placed 7W/15 right of and 2H/9 below the box
            // corner; for 300 by 200 that is 40 by 22 at (140, 44). It is added to gp after the
            // direct drawing and turns with it.
            Rectangle circle1= new  Rectangle
                (new Point((int)((getX()+(7*(X1-X)/15) + dx) * zoom)
                , (int)((getY()+(2*(Y1-Y)/9)+dy) * zoom)),
                    new Size((int)((2*(X1-X)/15) * zoom), (int)(((Y1-Y)/9) * zoom)));
            // For the 300 by 200 box at the origin the wedge's vertices are (300,66), (300,180),
            // (37,180). Its base stops 20 above Y1, which is the height of the wheels drawn under
            // it.
            gp.AddPolygon(new Point[]{ new Point(
            (int)((getX1() + dx) * zoom), 
            (int)((getY()+((Y1-Y)/3) + dy) * zoom)), 
             new Point(
            (int)((getX1() + dx) * zoom), 
            (int)((getY1()-20+ dy) * zoom)), 
             new Point(
            (int)((getX()+(X1-X)/8 + dx) * zoom), 
            (int)((getY1() -20+ dy) * zoom))});

            Matrix matrix1 = new System.Drawing.Drawing2D.Matrix();
            matrix1.RotateAt(this.Góc_Quay,
                new  PointF((X + dx+(X1-X)/2) * zoom, (Y + dy+(Y1-Y)/2) * zoom));
            // These lines and the two wheel ellipses go straight to g under the same rotation, so
            // they are not filled.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(matrix1);
            // Horizontal line at the height of the wedge's top, from the right edge back to X +
            // W/3: (300,66) to (100,66) in the example.
            g.DrawLine(myPen, new Point((int)((getX1() + dx) * zoom), 
            (int)((getY()+((Y1-Y)/3) + dy)*zoom)), 
            new Point((int)((getX()+(getX1()-getX())/3 + dx)*zoom), 
            (int)((getY()+((Y1-Y)/3) + dy)*zoom)));
            // The lower end's y is interpolated along the hypotenuse, from (X + W/8, Y1 − 20) to
            // (X1, Y + H/3), at x = X + W/3, so this vertical line starts on the slope. In the
            // example it is (66·63 + 180·200) / 263 ≈ 152.
            g.DrawLine(myPen, new Point((int)((getX()+(getX1()-getX())/3 + dx)*zoom), 
            (int)((((getY()+(Y1-Y)/3)*(getX()+(getX1()-getX())/3-(X+(X1-X)/8)) +(Y1-20)*(X1-(getX()+(getX1()-getX())/3)))/(X1-(X+(X1-X)/8)) + dy)*zoom)), 
            new Point((int)((getX()+(getX1()-getX())/3 + dx)*zoom), 
            (int)((getY()+(Y1-Y)/3 + dy)*zoom)));
            // Vertical line on the right edge, from the wedge's top up to the top of the box.
            g.DrawLine(myPen, new Point((int)((getX1() + dx)*zoom), 
            (int)((getY()+(Y1-Y)/3 + dy)*zoom)), new Point((int)((getX1() + dx) * zoom), 
            (int)((getY() + dy) * zoom)));
            // The wheels are circles 20 units across whatever the box size, with left sides at
            // 2W/8 and 6W/8 (75 and 225 for W = 300), spanning Y1 − 20 to Y1.
            g.DrawEllipse(myPen, (int)((X+2*(X1-X)/8 + dx)*zoom), (int)((Y1-20 + dy)*zoom),(int)(20*zoom), (int)(20*zoom));
            g.DrawEllipse(myPen, (int)((X+6*(X1-X)/8 + dx)*zoom), (int)((Y1-20 + dy)*zoom),(int)(20*zoom), (int)(20*zoom));
            // Must come before FillPath: gp is rotated by its own Transform, so a g still holding
            // the rotation would turn it twice.
            g.Restore(gs);
            gp.AddRectangle(circle1);

            gp.Transform(matrix1);

            if (this.Tô_Màu)
            {

                g.FillPath(br, gp);
                if (this.Hiện_Đường_Vẽ)
                    g.DrawPath(myPen, gp);
            }
            else
                g.DrawPath(myPen, gp);
            gp.Dispose();
            myPen.Dispose();

            if (br != null)
                br.Dispose();
            
        }
    }
}
