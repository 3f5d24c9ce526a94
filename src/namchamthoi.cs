/*
 * Paints a diamond whose corners are the midpoints of the box edges, split top to bottom by a
 * vertical line. All segments go into one GraphicsPath, which is rotated by Góc_Quay about the box
 * centre and then filled, outlined, or both. Copy, Select and CopyFrom move style properties and
 * rotation between instances.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [System.Serializable]
    public class namchamthoi : Ele
    {
        private int _startAng = 0;
        private int _lenAng = 0;

        /// <summary>
        /// The box corners are assigned before endMoveRedim. The shape starts selected and
        /// unrotated.
        /// </summary>
        public namchamthoi(int x, int y, int x1, int y1)
        {
            X = x; Y = y; X1 = x1; Y1 = y1; Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set { _startAng = value; }
        }

        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set { _lenAng = value; }
        }
        [Description("Nam châm"), Category("Định nghĩa đối tượng")]
        public string ObjectType { get { return "Nam châm"; } }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            // Built through the constructor, so the copy starts selected before the listed
            // properties are copied.
            namchamthoi p = new namchamthoi(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; p.Chọn_Màu_Tô = Chọn_Màu_Tô;
            p.Tô_Màu = Tô_Màu; p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            p.sonoUnaLinea = sonoUnaLinea;
            p.Góc_Quay = Góc_Quay;
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return p;
        }

        /// <summary>
        /// The cast means ele must be a namchamthoi or a subclass of it, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            // The rotation is read through a cast after copyStdProp, so a wrong type throws once
            // copyStdProp has already changed this object.
            copyStdProp(ele, this); Góc_Quay = ((namchamthoi)ele).Góc_Quay;

        }
        public override void Select()
        {
            // Every selection stores a new copy in undoEle.
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush tb = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // Selected shapes get a red outline through Trasparency with 120 and a pen one unit
            // wider.
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = this.Trasparency(p.Color, 120);
                p.Width += 1;
            }

            GraphicsPath gp = new GraphicsPath();

            // The four lines go from left-middle to top-middle, right-middle, bottom-middle and
            // back to left-middle. Midpoints are halved in integers before dx and zoom. Example
            // X=0, X1=40, Y=0, Y1=100 at zoom 1: (0,50), (20,0), (40,50), (20,100).
            gp.AddLine((int)((getX() + dx) * zoom), (int)(((getY1() + getY()) / 2 + dy) * zoom), (int)(((getX1() + getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom));
            gp.AddLine((int)(((getX1() + getX()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom), (int)((getX1() + dx) * zoom), (int)(((getY() + getY1()) / 2 + dy) * zoom));
            gp.AddLine((int)((getX1() + dx) * zoom), (int)(((getY() + getY1()) / 2 + dy) * zoom), (int)(((getX1() + getX()) / 2 + dx) * zoom), (int)((getY1() + dy) * zoom));
            gp.AddLine((int)(((getX1() + getX()) / 2 + dx) * zoom), (int)((getY1() + dy) * zoom), (int)((getX() + dx) * zoom), (int)(((getY() + getY1()) / 2 + dy) * zoom));
            // The divider joins the same figure, so GraphicsPath first adds a connecting line from
            // the last end (0,50) to the divider's start (20,0), then draws down to (20,100).
            gp.AddLine((int)(((getX() + getX1()) / 2 + dx) * zoom), (int)((getY() + dy) * zoom), (int)(((getX1() + getX()) / 2 + dx) * zoom), (int)((getY1() + dy) * zoom));
            Matrix m = new Matrix();
            // Rotation is about the box centre computed from X, X1, Y and Y1 with integer halving,
            // offset and zoomed like the points.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            // With Tô_Màu the path is filled, and outlined only under Hiện_Đường_Vẽ. Without it
            // the path is only outlined.
            if (Tô_Màu)
            {
                g.FillPath(tb, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);

            gp.Dispose();
            p.Dispose();
            if (tb != null) tb.Dispose();
        }
    }
}
