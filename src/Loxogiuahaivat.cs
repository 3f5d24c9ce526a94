/*
 * Describes two blocks joined by a zigzag spring in a box 300 wide and 50 high, anchored at X, Y.
 * Draw puts the blocks in a path, rotates it by Góc_Quay about the box centre, and fills or
 * outlines it. It strokes the spring under the same rotation, applied to the Graphics. AddGp gives
 * a caller's path only an ellipse over the unrotated box. Copy, which Select keeps in undoEle,
 * also carries gradient settings through copyGradprop.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters.Binary;


namespace dohoagiaoan
{
    [Serializable]
    public class Loxogiuahaivat : Ele
    {
        public Loxogiuahaivat(int x, int y, int x1, int y1)
        {
            // x1 is overwritten and y1 is ignored: the width is 300 and the height is 300 / 6 =
            // 50, so the spring's middle line lies at Y + 25.
            x1 = x + 300;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x) / 6;

            Selected = true;
            endMoveRedim();
            Góc_Quay = 0; rot = true;

        }
        public override Ele Copy()
        {
            Loxogiuahaivat ne = new Loxogiuahaivat(X, Y, X1, Y1);

            ne.Màu_Bút_Vẽ = Màu_Bút_Vẽ; ne.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; ne.Chọn_Màu_Tô = Chọn_Màu_Tô;
            ne.Tô_Màu = Tô_Màu; ne.sonoUnaLinea = sonoUnaLinea;
            ne.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu; ne.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; ne.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            ne.Góc_Quay = Góc_Quay;
            ne.copyGradprop(this);
            return ne;
        }
        public override void CopyFrom(Ele ele)
        {
            // The cast throws InvalidCastException for another element type. Standard properties
            // are copied before the angle.
            copyStdProp((Ele)ele, this);
            Góc_Quay = ((Loxogiuahaivat)ele).Góc_Quay;
        }

        [System.ComponentModel.Category("Định nghĩa đối tượng"),
         System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        [System.ComponentModel.Description("Hệ lò xo")]
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng { get { return "Hệ lò xo"; } }
        public override void Select()
        {
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {

            // Ellipse inscribed in the box, with Góc_Quay not applied. Float arguments mean no
            // rounding to whole pixels.
            gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {


            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width = pen.Width + (float)1.0;
            }
            GraphicsPath gp = new GraphicsPath();
            Matrix currentTransformationMatrix = new Matrix();
            currentTransformationMatrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // Two blocks, each a tenth of the width (30 wide by 50 high), at the left and right
            // ends. Only these are in gp, so only they are filled.
            gp.AddRectangle(new Rectangle((int)((X + dx) * zoom), (int)((Y + dy) * zoom), (int)((X1 - X) / 10 * zoom), (int)((Y1 - Y) * zoom)));
            gp.AddRectangle(new Rectangle((int)((X + 9 * (X1 - X) / 10 + dx) * zoom), (int)((Y + dy) * zoom), (int)((X1 - X) / 10 * zoom), (int)((Y1 - Y) * zoom)));
            GraphicsState springState = g.Save();
            g.MultiplyTransform(currentTransformationMatrix);
            // Leads at mid height: the right one runs left from the right block's inner edge, X +
            // 270, to X + 260. The left one runs from X + 30 to X + 40.
            g.DrawLine(pen, new Point((int)((X + 9 * (X1 - X) / 10 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom)), new Point((int)((X + 9 * (X1 - X) / 10 - 10 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom)));
            g.DrawLine(pen, new Point((int)((X + (X1 - X) / 10 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom)), new Point((int)((X + (X1 - X) / 10 + 10 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom)));
            int i;
            // j is 240 at width 300, so i runs 15, 25, ... 215, giving 21 teeth. Each tooth is a V
            // from 5 above the middle down to 5 below and back up 10 further on.
            int j = 8 * (X1 - X) / 10;
            for (i = 15; i < j - 20; i += 10)
            {
                g.DrawLine(pen, new Point((int)((X + (X1 - X) / 10 + i + dx) * zoom), (int)((Y + (Y1 - Y) / 2 - 5 + dy) * zoom)), new Point((int)((X + (X1 - X) / 10 + i + 5 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + 5 + dy) * zoom)));
                g.DrawLine(pen, new Point((int)((X + (X1 - X) / 10 + i + 10 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 - 5 + dy) * zoom)), new Point((int)((X + (X1 - X) / 10 + i + 5 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + 5 + dy) * zoom)));
            }
            // Joins the end of the left lead, X + 40, to the top of the first tooth at X + 45.
            g.DrawLine(pen, new Point((int)((X + (X1 - X) / 10 + 10 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom)), new Point((int)((X + (X1 - X) / 10 + 15 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 - 5 + dy) * zoom)));
            // Uses i as the loop left it: the first value failing the test, 225. So X + 30 + 225 =
            // X + 255 is the top of the last tooth's right arm, which this line joins to the right
            // lead at X + 260.
            g.DrawLine(pen, new Point((int)((X + 9 * (X1 - X) / 10 - 10 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom)), new Point((int)((X + (X1 - X) / 10 + i + dx) * zoom), (int)((Y + (Y1 - Y) / 2 - 5 + dy) * zoom)));
            g.Restore(springState);
            // The spring lines above are not in gp but are drawn with the same rotation as the
            // blocks, which turn about the box centre.
            gp.Transform(currentTransformationMatrix);

            // Fill and outline follow the same rule as in the other elements: when filling, the
            // outline is drawn only with Hiện_Đường_Vẽ set.
            if (Tô_Màu)
            { g.FillPath(brush, gp);
            if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);

            gp.Dispose();
            pen.Dispose();
            if (brush != null) brush.Dispose();

        }
    }
}
