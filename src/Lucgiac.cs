/*
 * Draws a hexagon inside the box from (X, Y) to (X1, Y1). Two vertices sit on the top edge at a
 * quarter and three quarters of the width, one sits at the middle of each side, and two sit on the
 * bottom edge. A new hexagon always starts as a 200-by-200 box, whatever second point is passed.
 * Draw rotates the outline by Góc_Quay about the box centre and fills or strokes it with the
 * inherited style. AddGp appends the six offset, zoomed points to a caller's path. Copy, CopyFrom
 * and Select carry style and rotation between instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using dohoagiaoan;
namespace dohoagiaoan
{
    [Serializable]
    public class Lucgiac : Ele
    {
        /// <summary>
        /// x1 is overwritten with x + 200 and Y1 becomes y plus that same width, so the box is
        /// always a square. For example, x=10 and y=20 give X1=210 and Y1=220.
        /// </summary>
        public Lucgiac(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
             Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [Category("Định nghĩa đối tượng")]
        [Description("Lục giác")]   
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Lục giác";
            }
        }

        [Category("Định nghĩa đối tượng")]
        [Description("Rotation angle")]           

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
        /// The clone comes from the constructor, so it starts selected with a box set by the
        /// constructor's rule. It then takes the pen, fill, dash, visibility and rotation values of
        /// this shape.
        /// </summary>
        public override Ele Copy()
        {
            Lucgiac ret = new Lucgiac(X, Y, X1, Y1);
            ret.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            ret.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            ret.Chọn_Màu_Tô = Chọn_Màu_Tô;
            ret.Tô_Màu = Tô_Màu;
            ret.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            ret.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            ret.sonoUnaLinea = sonoUnaLinea;
            ret.Góc_Quay = Góc_Quay;
            ret.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return ret;
        }

        /// <summary>
        /// Casting ele to Lucgiac throws InvalidCastException for any other Ele subtype; the
        /// rotation is read after copyStdProp has run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Lucgiac)ele).Góc_Quay;
        }
        
        public override void Select()
        {           
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The vertices go around the edge from the top-left. With getX()=0, getY()=0,
            // getX1()=200, getY1()=200, no offset and zoom 1, they are (50,0), (150,0), (200,100),
            // (150,200), (50,200) and (0,100). Each coordinate is offset, zoomed and then
            // truncated to int.
            gp.AddPolygon(new Point[] {
                new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX() + 3*(getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), 
   new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),      
                new Point((int)((getX() + 3*(getX1() - getX()) / 4 + dx) * zoom), (int)((getY1() + dy) * zoom)), 
                 new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY1() + dy) * zoom)), 
                new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))});
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // Selection switches the pen to red passed through Trasparency with 120 and widens it
            // by one.
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width++;
            }
            GraphicsPath gp1 = new GraphicsPath();
            gp1.AddPolygon(new Point[] {
                new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX() + 3*(getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), 
                   new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new Point((int)((getX() + 3*(getX1() - getX()) / 4 + dx) * zoom), (int)((getY1() + dy) * zoom)), 
                 new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY1() + dy) * zoom)), 
                new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))});
            Matrix objmatrix = new Matrix();
            // The pivot is the box centre: the offset X plus half the width, times zoom. The
            // 200-by-200 example at X=0, Y=0, no offset and zoom 1 pivots at (100, 100).
            objmatrix.RotateAt(Góc_Quay, (new PointF((((X + dx) + (X1 - X) / 2) * zoom), ((Y + dy) + (Y1 - Y) / 2) * zoom)));
            gp1.Transform(objmatrix);
            // When Tô_Màu is set, the brush fills the path and the outline is added only if
            // Hiện_Đường_Vẽ is true; otherwise only the outline is drawn.
            if (Tô_Màu)
            {
                g.FillPath(br, gp1);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(pen, gp1);
            }
            else
            {
                g.DrawPath(pen, gp1);
            }
            gp1.Dispose();
            pen.Dispose();
            // Only a non-null brush is disposed, since getBrush may give none.
            if (br != null)
                br.Dispose();
        }
    }
}
