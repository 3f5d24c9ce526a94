/*
 * Draws a circle centred on (X, Y) whose radius is the distance to the second point (X1, Y1),
 * rotated by Góc_Quay about the centre of the X..X1, Y..Y1 box. The constructor, Copy and CopyFrom
 * keep the style inherited from Ele and the rotation in step between instances, and Select stores
 * a fresh Copy in undoEle. Draw paints the circle, and AddGp appends it to a caller's
 * GraphicsPath. Both apply the dx, dy offset before scaling by zoom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using dohoagiaoan;

namespace dohoagiaoan
{
    [Serializable]
    public class Duongtron : Ele
    {
        /// <summary>
        /// A new circle starts selected, with rotation 0 and rot set, and endMoveRedim runs only
        /// after all four coordinates are stored.
        /// </summary>
        public Duongtron(int x, int y, int x1, int y1)
        {
            X = x; Y = y; X1 = x1; Y1 = y1; isduongtron = true;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        /// <summary>
        /// The clone is built through the constructor, so it starts selected with rotation 0. The
        /// style fields and Góc_Quay are then copied over it, and copyGradprop is called with this
        /// shape as the source.
        /// </summary>
        public override Ele Copy()
        {
            Duongtron ret = new Duongtron(X, Y, X1, Y1);
            ret.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            ret.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            ret.Chọn_Màu_Tô = Chọn_Màu_Tô;
            ret.Tô_Màu = Tô_Màu;
            ret.sonoUnaLinea = sonoUnaLinea;
            ret.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            ret.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            ret.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            ret.Góc_Quay = Góc_Quay;
            ret.copyGradprop(this);
            return ret;
        }

        /// <summary>
        /// ele must be a Duongtron, or the cast throws InvalidCastException after copyStdProp has
        /// already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Duongtron)ele).Góc_Quay;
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

        [Category("Định nghĩa đối tượng")]
        [Description("Đường tròn")]   
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Đường tròn";
            }
        }         
        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Same circle and rotation as Draw: centred on (X, Y) with radius to (X1, Y1).
            float r = (float)Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2));
            GraphicsPath tmp = new GraphicsPath();
            tmp.AddEllipse((X - r + dx) * zoom, (Y - r + dy) * zoom, 2 * r * zoom, 2 * r * zoom);
            Matrix objmatrix = new Matrix();
            // The pivot is the box midpoint after offset and zoom. For example, X=100, Y=100,
            // X1=130, Y1=140 with dx=dy=0 and zoom 1 pivots at (115, 120).
            objmatrix.RotateAt(Góc_Quay, (new PointF((((X + dx)+(X1-X)/2) * zoom), ((Y + dy)+(Y1-Y)/2) * zoom)));
            tmp.Transform(objmatrix);
            // Passing false keeps the circle as its own figure instead of joining it to the last
            // figure already in gp.
            gp.AddPath(tmp, false);
            tmp.Dispose();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected shape is outlined in red passed through Trasparency with 120, and the pen
            // is one unit wider than normal.
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width++;
            }
            GraphicsPath gp1 = new GraphicsPath();
            // The box corner is (X - r, Y - r), with r the distance between the two points. With
            // the numbers above, r=50, so at zoom 1 the box is at (50, 50) with side 100. Each
            // side is truncated to int before doubling, so it is always even.
            gp1.AddEllipse((int)((X - Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2)) + dx) * zoom),
                 (int)((Y - Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2)) + dy) * zoom),
                 2 * (int)(Math.Sqrt(Math.Pow((X1 - X) * zoom, 2) + Math.Pow((Y1 - Y) * zoom, 2))),
                 2 * (int)(Math.Sqrt(Math.Pow((X1 - X) * zoom, 2) + Math.Pow((Y1 - Y) * zoom, 2)))); 
            Matrix objmatrix = new Matrix();
            objmatrix.RotateAt(Góc_Quay, (new PointF((((X + dx)+(X1-X)/2) * zoom), ((Y + dy)+(Y1-Y)/2) * zoom)));
            gp1.Transform(objmatrix);
            // A filled circle gets its outline only when Hiện_Đường_Vẽ is set, while an unfilled
            // one always gets the outline.
            if(Tô_Màu)
            {
                g.FillPath(br, gp1);
                if(Hiện_Đường_Vẽ)
                   g.DrawPath(pen, gp1);
            }
            else
            {
                 g.DrawPath(pen, gp1);
            }          
            gp1.Dispose();
            pen.Dispose();
            // The null check lets getBrush return no brush; the pen and path are disposed in every
            // case.
            if (br != null)
                br.Dispose();
        }
    }
}
