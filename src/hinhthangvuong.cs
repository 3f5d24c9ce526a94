/*
 * Draws a right trapezoid in the box from (X, Y) to (X1, Y1). The left side is vertical, the top
 * edge stops at three fifths of the width, and a slanted side runs down to the bottom-right
 * corner. Draw rotates the outline by Góc_Quay about the box centre and fills or strokes it with
 * the inherited style. AddGp appends the four offset, zoomed points to a caller's path. Copy,
 * CopyFrom and Select keep the style and rotation in step, and Copy also calls copyGradprop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using dohoagiaoan;
namespace dohoagiaoan
{
    [Serializable]
    public class hinhthangvuong : Ele
    {
        /// <summary>
        /// Both corners are stored as given. The shape starts selected at rotation 0 with rot set,
        /// and endMoveRedim is called last.
        /// </summary>
        public hinhthangvuong(int x, int y, int x1, int y1)
        {
            X = x; Y = y; X1 = x1; Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng")]
        [Description("Hình thang vuông")]   
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Hình thang Vuông";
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
        /// The constructor makes the clone selected and unrotated. The style fields and rotation
        /// are then copied, and copyGradprop runs with this shape as the source.
        /// </summary>
        public override Ele Copy()
        {
            hinhthangvuong ret = new hinhthangvuong(X, Y, X1, Y1);
            ret.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            ret.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            ret.Chọn_Màu_Tô = Chọn_Màu_Tô;
            ret.Tô_Màu = Tô_Màu;
            ret.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            ret.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            ret.sonoUnaLinea = sonoUnaLinea;
            ret.Góc_Quay = Góc_Quay;
            ret.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            ret.copyGradprop(this);
            return ret;
        }

        /// <summary>
        /// An ele of any type other than hinhthangvuong makes the cast throw InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinhthangvuong)ele).Góc_Quay;
        }
        
        public override void Select()
        {
            undoEle = Copy();
        }
        
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {

            // With getX()=0, getY()=0, getX1()=100, getY1()=50, no offset and zoom 1, the vertices
            // are (0,0), (60,0), (100,50) and (0,50), giving right angles at both left corners.
            gp.AddPolygon(new Point[] {
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX() + 3*(getX1() - getX()) / 5 + dx) * zoom), (int)((getY() + dy) * zoom)),   
                new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY1() + dy) * zoom))});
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
            gp1.AddPolygon(new Point[] {
                new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), 
                new Point((int)((getX() + 3*(getX1() - getX()) / 5 + dx) * zoom), (int)((getY() + dy) * zoom)), 
                   new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new Point((int)((getX() + dx) * zoom), (int)((getY1() + dy) * zoom))});
            Matrix objmatrix = new Matrix();
            // The pivot is the box centre, which is (50, 25) for the example box at zoom 1.
            objmatrix.RotateAt(Góc_Quay, (new PointF((((X + dx) + (X1 - X) / 2) * zoom), ((Y + dy) + (Y1 - Y) / 2) * zoom)));
            gp1.Transform(objmatrix);
            // With Tô_Màu set, the fill comes first and the outline follows only if Hiện_Đường_Vẽ
            // is true; otherwise only the outline is drawn.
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
            // getBrush may return no brush, so only a non-null brush is disposed.
            if (br != null)
                br.Dispose();
        }
    }
}
