/*
 * Draws a circle centred on (X, Y) whose radius is the distance to (X1, Y1), plus a horizontal
 * line through the circle's lowest point that is as long as the diameter. Both go into one
 * GraphicsPath, which is rotated by Góc_Quay and then filled or outlined in a single step. AddGp
 * adds only the circle, with no rotation. Copy rebuilds the shape from the four coordinates and
 * then copies style and angle, CopyFrom takes the standard properties and the angle, and Select
 * stores a copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable]
    public class Hinhtrontieptuyen : Ele
    {
        public Hinhtrontieptuyen(int x, int y, int x1, int y1)
        {
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        public override Ele Copy()
        {
            Hinhtrontieptuyen g = new Hinhtrontieptuyen(X, Y, X1, Y1);
            g.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            g.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            g.Chọn_Màu_Tô = Chọn_Màu_Tô;
            g.Tô_Màu = Tô_Màu;
            g.sonoUnaLinea = sonoUnaLinea;
            g.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            g.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            g.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            g.Góc_Quay = Góc_Quay;
            g.copyGradprop(this);
            return g;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Hinhtrontieptuyen)ele).Góc_Quay;
        }
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get
            { return _rotation; }
            set
            { _rotation = value; }
        }
               [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Hình tròn và tiếp tuyến")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình tròn và tiếp tuyến"; }

        }
        public override void Select()
        {
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The radius is the Euclidean distance between the two stored points. For X=0, Y=0,
            // X1=30, Y1=40 it is 50, so the bounds start at (-50, -50) and are 100 by 100 before
            // offset and zoom.
            float r = (float)Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2));
            gp.AddEllipse((X - r + dx) * zoom, (Y - r + dy) * zoom, 2 * r * zoom, 2 * r * zoom);


        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
           
            Brush br = getBrush(dx, dy, zoom);

            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ; 
            
            if (Selected)
            {
                p.Color = Color.Red; p.Color = Trasparency(p.Color, 120); p.Width += 1;
            }

            GraphicsPath gp = new GraphicsPath();
            
            // Left and top are computed in model units and then zoomed, while the diameter comes
            // from the already zoomed deltas. Each value is truncated to int, so at zoom 1.5 with
            // the 30/40 deltas the circle is 2*75 = 150 across.
            gp.AddEllipse((int)((X - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dx) * zoom), (int)((Y - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom), 2 * (int)Math.Sqrt(Math.Pow((X1 - X) * zoom, 2) + Math.Pow((Y1 - Y) * zoom, 2)), 2*(int)Math.Sqrt(Math.Pow((X1 - X) * zoom, 2) + Math.Pow((Y1 - Y) * zoom, 2)));
            // The line runs from (X - r, Y + r) to (X + r, Y + r), so it touches the circle only
            // at its bottom point.
            gp.AddLine((int)((X - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dx) * zoom), (int)((Y + Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom), (int)((X + Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dx) * zoom), (int)((Y + Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom));

            Matrix m = new Matrix();
            // The pivot is the midpoint of the two stored points rather than the centre (X, Y), so
            // a nonzero angle also swings the circle around that midpoint.
            m.RotateAt(Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom),(( Y+dy+ (Y1 - Y) / 2) * zoom)));

            gp.Transform(m);

            // With Tô_Màu set, the path is filled with br and its outline is drawn only if
            // Hiện_Đường_Vẽ is also set; otherwise only the outline is drawn.
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
            }
            else
                g.DrawPath(p, gp);

            gp.Dispose();
            p.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
