/*
 * Draws a straight top line with a row of upper half-ellipse arcs under it, rotated about the
 * centre of its bounding box by Góc_Quay. The constructor sets the size from x and y alone, and
 * Copy rebuilds through that constructor before copying style and angle; Select keeps such a copy
 * in undoEle. Draw rotates the Graphics itself between Save and Restore for the line and arcs,
 * while AddGp supplies an unrotated ellipse over the bounding box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    [Serializable]
    public class Cuontucam : Ele
    {
        public Cuontucam(int x, int y, int x1, int y1)
        {
            // The x1 and y1 arguments are replaced: the width is fixed at 232, and the height is
            // 2*232/6 = 77 by integer division, so a shape placed at (10, 20) spans to (242, 97).
            x1 = x + 232;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + 2 * (x1 - x) / 6;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        public override Ele Copy()
        {
            // Because the constructor recomputes X1 and Y1 from X and Y, the copy always has the
            // fixed size, whatever X1 and Y1 the source holds.
            Cuontucam g = new Cuontucam(X, Y, X1, Y1);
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
            Góc_Quay = ((Cuontucam)ele).Góc_Quay;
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
        [System.ComponentModel.Description("Cuộn cảm")]
        public string Kiểu_đối_tượng
        {
            get { return "Cuộn cảm"; }

        }
        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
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

            p.Width += 1;
            GraphicsPath gp = new GraphicsPath();
            Matrix m = new Matrix();
            // The pivot is the bounding-box centre after offset and zoom, so the same matrix
            // serves both the Graphics transform and gp.Transform further down.
            m.RotateAt(Góc_Quay, new PointF(((X + dx + (X1 - X) / 2) * zoom), ((Y + dy + (Y1 - Y) / 2) * zoom)));
            GraphicsState gs = g.Save();
            g.MultiplyTransform(m);
            g.DrawLine(p, new Point((int)((X + dx) * zoom), (int)((Y + dy) * zoom)), new Point((int)((X1 + dx) * zoom), (int)((Y + dy) * zoom)));
            // Each arc is a fifth of the width wide, so for width 232 the step is 46 and i takes
            // 0, 46, 92, 138 and 184 (all below 232 - 46 = 186), giving five arcs; each is the
            // upper half (180 to 360 degrees) of an ellipse whose top is 5 units below Y.
            for (int i = 0; i < ((X1 - X) - (X1 - X) / 5); i += (X1 - X) / 5)
            {
                g.DrawArc(p, (int)((X + i + dx) * zoom), (int)((Y + 5 + dy) * zoom), (int)((((X1 - X) / 5)) * zoom), (int)(((Y1 - Y)) * zoom), 180, 180);
            }
            // Restoring here keeps the rotation off later drawing on the same Graphics; gp gets
            // the rotation on its own through gp.Transform(m).
            g.Restore(gs);

            gp.Transform(m);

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
