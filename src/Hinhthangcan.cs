/*
 * Draws an isosceles trapezoid inside the box, with its short top edge centred over a full-width
 * bottom edge. AddGp builds the four corners, and Draw turns them by Góc_Quay about the box
 * centre. Draw then either fills the shape, outlining it only when Hiện_Đường_Vẽ is set, or just
 * outlines it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// An isosceles trapezoid filling the dragged box: the top edge covers the middle 3/5 of the
    /// width and the bottom edge the full width.
    /// </summary>
    [Serializable]
    public class Hinhthangcan : Ele
    {
        /// <summary>
        /// Like hinhthangvuong, the shape keeps the box from (x, y) to (x1, y1).
        /// </summary>
        public Hinhthangcan(int x, int y, int x1, int y1)
        {
            // The box is kept exactly as dragged, with no minimum size.
            X = x; Y = y; X1 = x1; Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Hình thang cân")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình thang cân"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Hinhthangcan ret = new Hinhthangcan(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Hinhthangcan)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // w is a float so w / 5 does not truncate. For X = 0, X1 = 100 the top runs from 20 to
            // 80 and the bottom from 0 to 100.
            float w = X1 - X;
            gp.AddPolygon(new PointF[] {
                new PointF((X + w / 5 + dx) * zoom, (Y + dy) * zoom),
                new PointF((X + 4 * w / 5 + dx) * zoom, (Y + dy) * zoom),
                new PointF((X1 + dx) * zoom, (Y1 + dy) * zoom),
                new PointF((X + dx) * zoom, (Y1 + dy) * zoom) });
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
            // The rotation centre uses integer halves, so for odd sizes it sits half a unit up or
            // left of the true centre.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            // When filled, the outline is drawn only if Hiện_Đường_Vẽ is set; when not filled, the
            // outline is always drawn.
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
