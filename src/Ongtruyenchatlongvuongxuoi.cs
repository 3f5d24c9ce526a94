/*
 * Draws a pipe element shaped like a step: a horizontal run along the top from the left edge, a
 * vertical run down the middle and a horizontal run along the bottom to the right edge, built as
 * one closed eight-point polygon and turned by Góc_Quay about its centre. The constructor fixes
 * the box proportions, and Copy, CopyFrom and Select carry the angle along with the shared Ele
 * properties for undo.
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

    public class Ongtruyenchatlongvuongxuoi : Ele
    {
        /// <summary>
        /// Width is raised to at least 100 and height is always twice the width, so x = 0, x1 = 60
        /// gives x1 = 100 and a height of 200; y1 is not used. The new element starts selected with
        /// angle 0.
        /// </summary>
        public Ongtruyenchatlongvuongxuoi(int x, int y, int x1, int y1)
        {
            if ((x1) < (x + 100))
            {
                x1 = x + 100;
            }
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + 2*(x1 - x);
           
            Selected = true;
            endMoveRedim();

            
            Góc_Quay = 0;
            rot = true;
        }
        /// <summary>
        /// Read-only type label shown in the property grid.
        /// </summary>
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Ống truyền chất lỏng")]
        public String Kiểu_đối_tượng
        {
            get
            {
                return "Ống truyền chất lỏng";
            }
        }
        
        /// <summary>
        /// Angle in degrees stored in the inherited _rotation field and used by the rotation matrix
        /// in Draw.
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
        /// Recreates the element through the constructor, so the copy keeps at least the 100
        /// minimum width and starts selected, then takes over style, angle and outline flag.
        /// </summary>
        public override Ele Copy()
        {
            Ongtruyenchatlongvuongxuoi func1 = new Ongtruyenchatlongvuongxuoi(X, Y, X1, Y1);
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
        /// Copies the shared properties, then the angle; the cast throws InvalidCastException if
        /// ele is another Ele subclass.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Ongtruyenchatlongvuongxuoi)ele).Góc_Quay;

            
        }
        /// <summary>
        /// Keeps a snapshot in undoEle at selection time.
        /// </summary>
        public override void Select()
        {
            undoEle = Copy();
        }
        /// <summary>
        /// Same path shape as the flask: a shifted, scaled triangle over the box plus a 5x5 square
        /// at the top-right corner in raw coordinates, without rotation.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] {new Point((int)((getX()+dx)*zoom),(int)((getY()+dy)*zoom)),
            new Point((int)((getX1()+dx)*zoom),(int)((getY1()+dy)*zoom)),
            new Point((int)((getX1()+dx)*zoom),(int)((getY()+dy)*zoom))});
            gp.AddRectangle(r);

        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen myPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            myPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected pipe is drawn with a red pen through Trasparency at 120, one unit wider.
            if (Selected)
            {
                myPen.Color = Color.Red;
                myPen.Color = Trasparency(myPen.Color, 120);
                myPen.Width = myPen.Width + 1;
            }
            GraphicsPath GP = new GraphicsPath();


            // Wall thickness is a twentieth of each side: with w = 100 and h = 200, the vertical
            // run lies between 45 and 55 from the left and both horizontal runs are 10 high, the
            // top one ending at 55 and the bottom one starting at 45.
            GP.AddPolygon(new PointF[] {
            new PointF((float)((getX()+dx)*zoom),(float)((getY()+dy)*zoom)),
            new PointF((float)((getX()+11*(getX1()-getX())/20+dx)*zoom),(float)((getY()+dy)*zoom)),
            new PointF((float)((getX()+11*(getX1()-getX())/20+dx)*zoom),(float)((getY1()-(getY1()-getY())/20+dy)*zoom)),
            new PointF((float)((getX1()+dx)*zoom),(float)((getY1()-(getY1()-getY())/20+dy)*zoom)),
            new PointF((float)((getX1()+dx)*zoom),(float)((getY1()+dy)*zoom)),
            new PointF((float)((getX()+9*(getX1()-getX())/20+dx)*zoom),(float)((getY1()+dy)*zoom)),
            new PointF((float)((getX()+9*(getX1()-getX())/20+dx)*zoom),(float)((getY()+(getY1()-getY())/20+dy)*zoom)),
            new PointF((float)((getX()+dx)*zoom),(float)((getY()+(getY1()-getY())/20+dy)*zoom))
});
            // Rotates the finished polygon about the centre of the shifted, scaled box.
            Matrix matrix = new Matrix();
            matrix.RotateAt(Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, (Y + dy + ((Y1 - Y) / 2)) * zoom), MatrixOrder.Append);
            GP.Transform(matrix);
            // Filled pipes show the outline only when Hiện_Đường_Vẽ is set; unfilled ones always
            // show it.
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
            // getBrush may return null, so the brush is disposed only when present.
            if (b != null)
                b.Dispose();
        }
    }
}
