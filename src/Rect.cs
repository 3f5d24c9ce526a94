/*
 * Draws a rectangle element whose path is built from the stored box, shifted by dx, dy, scaled by
 * zoom and rotated by Góc_Quay about its centre before being filled or outlined. Copy, CopyFrom
 * and Select carry the angle with the shared Ele properties for undo.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;
namespace dohoagiaoan
{
    [Serializable()]

    public class Rect : Ele
    {
        /// <summary>
        /// The x1 and y1 arguments are ignored: the box is always 200 wide and 200 high, so x = 5,
        /// y = 5 spans 5..205 both ways. It starts selected with angle 0.
        /// </summary>
        public Rect(int x, int y, int x1, int y1)
        {

            x1 = x + 200;

            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);

            Selected = true;
            endMoveRedim();


            Góc_Quay = 0;
            rot = true;
        }
        /// <summary>
        /// Read-only label shown in the property grid.
        /// </summary>
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Hình chữ nhật")]
        public String Kiểu_đối_tượng
        {
            get
            {
                return "Hình chữ nhật";
            }
        }
        /// <summary>
        /// Angle in degrees, stored in the inherited _rotation field and applied in Draw.
        /// </summary>
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Rotation angle")]
        public int Góc_Quay
        {
            get
            {
                return (_rotation);
            }
            set
            {
                _rotation = value;
            }
        }
        /// <summary>
        /// Goes through the constructor, which resets the box to 200 by 200 from X and Y, then
        /// copies style, angle and outline flag.
        /// </summary>
        public override Ele Copy()
        {
            Rect func1 = new Rect(X, Y, X1, Y1);
            func1.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            func1.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            func1.Chọn_Màu_Tô = Chọn_Màu_Tô;
            func1.Tô_Màu = Tô_Màu;
            func1.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            func1.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            func1.sonoUnaLinea = sonoUnaLinea;
            func1.Góc_Quay = Góc_Quay;
            func1.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return func1;
        }
        /// <summary>
        /// The cast throws InvalidCastException if ele is not a Rect.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Rect)ele).Góc_Quay;
        }
        public override void Select()
        {
            undoEle = Copy();
        }
        /// <summary>
        /// Adds the box unrotated, so this path matches the drawn shape only at angle 0.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddRectangle(new RectangleF((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom));
        }
       
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected rectangle gets a red pen through Trasparency at 120, one unit wider.
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            GraphicsPath GP = new GraphicsPath();
            GP.AddRectangle(new RectangleF((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom));
                Matrix matrix = new Matrix();
                // The rotation centre lies (X1 - X)/2 right of X and (Y1 - Y)/2 below Y, shifted
                // by dx, dy and then scaled.
                matrix.RotateAt(Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom), MatrixOrder.Append);
                GP.Transform(matrix);
            // Filled rectangles show the outline only when Hiện_Đường_Vẽ is set; unfilled ones
            // always show it.
            if (Tô_Màu)
            {
                g.FillPath(b, GP);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(myPen, GP);
            }
            else
                g.DrawPath(myPen, GP);
            GP.Dispose();
            myPen.Dispose();
            if (b != null)
                b.Dispose();
        }
        }
    }
