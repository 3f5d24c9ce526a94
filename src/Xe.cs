/*
 * Draws a cart whose box is fixed at 200 by 100 from the given corner. AddGp adds the body
 * rectangle and two wheel ellipses, placed by fractions of that box. Draw builds that path, turns
 * it by Góc_Quay about the box centre, then fills and/or outlines it. Copy, CopyFrom and Select
 * duplicate the cart and keep a copy in undoEle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A cart: the body fills the top 3/5 of the box and two wheels, 2/5 of the height across,
    /// stand under it at 1/10 and 7/10 of the width.
    /// </summary>
    [Serializable]
    public class Xe : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: the cart is 200 wide and 100 tall.
        /// </summary>
        public Xe(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            // For x = 10, y = 20 this gives X1 = 210 and Y1 = 120, since the height is half of the
            // 200 width.
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x) / 2;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Xe")]
        public string Kiểu_đối_tượng
        {
            get { return "Xe"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Xe ret = new Xe(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast throws InvalidCastException when ele is not a Xe.
            Góc_Quay = ((Xe)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddRectangle(khung(0, 0, 1, 0.6f, dx, dy, zoom));
            // In the 200 by 100 box each wheel is 40 by 40 (0.2 of 200, 0.4 of 100), so the wheels
            // stay round only while the box keeps a 2:1 shape.
            gp.AddEllipse(khung(0.1f, 0.6f, 0.2f, 0.4f, dx, dy, zoom));
            gp.AddEllipse(khung(0.7f, 0.6f, 0.2f, 0.4f, dx, dy, zoom));
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Trasparency(Color.Red, 120);
                pen.Width++;
            }
            GraphicsPath gp = new GraphicsPath();
            AddGp(gp, dx, dy, zoom);
            Matrix m = new Matrix();
            // The pivot is the box centre in screen units. (X1 - X) / 2 is integer division, so an
            // odd width drops half a unit from it.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);
            gp.Dispose();
            pen.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
