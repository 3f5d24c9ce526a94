/*
 * Draws a circle centred on (X, Y) whose radius is the distance to (X1, Y1), together with a
 * triangle. The triangle's base is the horizontal diameter and its apex is the top of the circle.
 * Draw puts both figures in one path, rotates it by Góc_Quay about the centre of the X..X1, Y..Y1
 * box, and fills or strokes it with the inherited style. AddGp builds a circle and a triangle in a
 * temporary path, rotates them about the same pivot and appends them to the caller's path. Copy,
 * CopyFrom and Select move style and rotation between instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using dohoagiaoan;

namespace dohoagiaoan
{
    [Serializable]
    public class Tamgiacchannuadtron : Ele
    {
        /// <summary>
        /// Both points are stored as given. A new shape is selected and unrotated with rot set, and
        /// endMoveRedim runs after the coordinates.
        /// </summary>
        public Tamgiacchannuadtron(int x, int y, int x1, int y1)
        {
            X = x; Y = y; X1 = x1; Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [Category("Định nghĩa đối tượng")]
        [Description("Tam giác chắn nửa dường tròn")]   
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Tam giác chắn nửa dường tròn";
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
        /// Because the clone is built by the constructor, it is selected with rotation 0 until
        /// Góc_Quay and the style fields are copied over.
        /// </summary>
        public override Ele Copy()
        {
            Tamgiacchannuadtron ret = new Tamgiacchannuadtron(X, Y, X1, Y1);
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
        /// ele must be a Tamgiacchannuadtron, or the cast throws InvalidCastException after
        /// copyStdProp has already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Tamgiacchannuadtron)ele).Góc_Quay;
        }
        
        public override void Select()
        {
            undoEle = Copy();
        }
        
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The box is the square around the circle centred on (X, Y), offset, zoomed and
            // rotated the same way as in Draw.
            double r = Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2));
            Rectangle rec = new Rectangle((int)((X - r + dx) * zoom), (int)((Y - r + dy) * zoom), (int)(2 * r * zoom), (int)(2 * r * zoom));
            GraphicsPath tmp = new GraphicsPath();
            tmp.AddEllipse(rec);
            // This triangle is built from the X..X1, Y..Y1 box. Its apex is the middle of the top
            // edge and its base corners are the middles of the right and left edges.
            tmp.AddPolygon(new Point[] {
                new Point((int)((getX() + (getX1() - getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), 
                new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))});
            Matrix objmatrix = new Matrix();
            objmatrix.RotateAt(Góc_Quay, (new PointF((((X + dx) + (X1 - X) / 2) * zoom), ((Y + dy) + (Y1 - Y) / 2) * zoom)));
            tmp.Transform(objmatrix);
            // false keeps the rotated circle and triangle apart from whatever figure gp ended
            // with.
            gp.AddPath(tmp, false);
            tmp.Dispose();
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
            // For example, X=100, Y=100, X1=130, Y1=140 give r=50, so at zoom 1 with no offset the
            // circle's box is at (50, 50) with side 100. The side is truncated to int before
            // doubling.
            gp1.AddEllipse((int)((X - Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2)) + dx) * zoom),
                (int)((Y - Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2)) + dy) * zoom),
                2 * (int)(Math.Sqrt(Math.Pow((X1 - X) * zoom, 2) + Math.Pow((Y1 - Y) * zoom, 2))),
                2 * (int)(Math.Sqrt(Math.Pow((X1 - X) * zoom, 2) + Math.Pow((Y1 - Y) * zoom, 2))));

            // The triangle joins the left end of the horizontal diameter, the top of the circle
            // and the right end. With the same numbers these are (50, 100), (100, 50) and (150,
            // 100), so all three vertices lie on the circle.
            gp1.AddPolygon(new [] {
                new Point((int)((X - Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2)) + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX() + dx) * zoom), (int)((Y - Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2)) + dy) * zoom)), 
                new Point((int)((X+ Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2)) + dx) * zoom), (int)((getY() + dy) * zoom))});
            Matrix objmatrix = new Matrix();
            // The pivot is the box centre. With the example numbers it is (115, 120), while the
            // circle's centre is (100, 100).
            objmatrix.RotateAt(Góc_Quay, (new PointF((((X + dx) + (X1 - X) / 2) * zoom), ((Y + dy) + (Y1 - Y) / 2) * zoom)));
            gp1.Transform(objmatrix);
            // The circle and triangle share one path, so a single FillPath covers both under the
            // path's fill mode. The outline follows the same Tô_Màu and Hiện_Đường_Vẽ rule as the
            // other shapes.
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
            // getBrush may return no brush, so the brush is disposed only when present; the path
            // and pen are always disposed.
            if (br != null)
                br.Dispose();
        }
    }
}
