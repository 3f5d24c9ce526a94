/*
 * Draws the two diagonals of the box from (X, Y) to (X1, Y1), which cross at its centre, rotated
 * by Góc_Quay about that crossing point. Draw and AddGp build the same three figures in order: the
 * first diagonal, a polygon whose three points all sit at (X, Y), and the second diagonal. Each
 * coordinate is offset by dx, dy and then scaled by zoom. Copy, CopyFrom and Select keep the
 * inherited style and rotation in step, and the constructor leaves a new shape selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using dohoagiaoan;

namespace dohoagiaoan
{
    [Serializable]
    public class haiduongcatnhau : Ele
    {
        /// <summary>
        /// Both corners are stored unchanged. Rotation starts at 0, and endMoveRedim runs once the
        /// coordinates are set.
        /// </summary>
        public haiduongcatnhau(int x, int y, int x1, int y1)
        {
            X = x; Y = y; X1 = x1; Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [Category("Định nghĩa đối tượng")]
        [Description("Hai đường cat nhau")]   
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Hai đường cat nhau";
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
        /// The clone comes from the constructor and then takes the pen colour, width, fill
        /// settings, dash style, visibility and rotation from this shape.
        /// </summary>
        public override Ele Copy()
        {
            haiduongcatnhau ret = new haiduongcatnhau(X, Y, X1, Y1);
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
        /// ele must be a haiduongcatnhau; any other Ele type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((haiduongcatnhau)ele).Góc_Quay;
        }
        
        public override void Select()
        {
            undoEle = Copy();
        }


        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The first diagonal joins (X, Y) to (X1, Y1). For example, X=0, Y=0, X1=100, Y1=60 at
            // zoom 1 with no offset runs from (0,0) to (100,60).
            gp.AddLine((getX() + dx) * zoom, (getY() + dy) * zoom, (getX1() + dx) * zoom, (getY1() + dy) * zoom);
            gp.AddPolygon(new Point[] {
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),   
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom))});

            // The second diagonal swaps the Y ends; with the same numbers it runs from (0,60) to
            // (100,0) and crosses the first at (50,30). The polygon before it is a closed figure,
            // so this line starts a new figure.
            gp.AddLine((getX() + dx) * zoom, (getY1() + dy) * zoom, (getX1() + dx) * zoom, (getY() + dy) * zoom);
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width++;
            }
            GraphicsPath gp1 = new GraphicsPath();
            gp1.AddLine((getX() + dx) * zoom, (getY() + dy) * zoom, (getX1() + dx) * zoom, (getY1() + dy) * zoom);
            gp1.AddPolygon(new Point[] {
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom))});
            gp1.AddLine((getX() + dx) * zoom, (getY1() + dy) * zoom, (getX1() + dx) * zoom, (getY() + dy) * zoom);
            Matrix objmatrix = new Matrix();
            // The pivot is the box centre, (50, 30) in the example, so the diagonals turn about
            // their crossing point.
            objmatrix.RotateAt(Góc_Quay, (new PointF((((X + dx) + (X1 - X) / 2) * zoom), ((Y + dy) + (Y1 - Y) / 2) * zoom)));
            gp1.Transform(objmatrix);
            // A filled shape gets its outline only when Hiện_Đường_Vẽ is set; an unfilled one
            // always gets it.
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
            // The path and pen are always disposed, and the brush only when getBrush returned one.
            if (br != null)
                br.Dispose();
        }
    }
}
