using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [System.Serializable]
    public class Ketnoi : Ele
    {
        private int _startAng = 0;
        private int _lenAng = 0;

        /// <summary>
        /// Stores the corners before endMoveRedim and starts the shape selected and unrotated.
        /// </summary>
        public Ketnoi(int x, int y, int x1, int y1)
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
        [Description("Kết nối"),Category("Định nghĩa đối tượng")]
        public string ObjectType { get { return "Kết nối"; } }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// The new instance comes from the constructor, so it is selected regardless of the source.
        /// </summary>
        public override Ele Copy()
        {
            Ketnoi p = new Ketnoi(X, Y, X1, Y1);
            p.Màu_Bút_Vẽ = Màu_Bút_Vẽ; p.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; p.Chọn_Màu_Tô = Chọn_Màu_Tô;
            p.Tô_Màu = Tô_Màu; p.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; p.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            p.sonoUnaLinea = sonoUnaLinea;
            p.Góc_Quay = Góc_Quay;
            p.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return p;
        }

        /// <summary>
        /// The cast means ele must be a Ketnoi or a subclass of it, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // Read only after copyStdProp has run, so a wrong type throws after those changes are
            // made.
            Góc_Quay = ((Ketnoi)ele).Góc_Quay;

        }
        public override void Select()
        {
            // Each selection replaces undoEle with a new copy.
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
            if (Selected)
            {
                // Selection turns the outline red through Trasparency with 120 and widens the pen
                // by one.
                p.Color = Color.Red;
                p.Color = this.Trasparency(p.Color, 120);
                p.Width += 1;
            }

            GraphicsPath gp = new GraphicsPath();
            
            // The circle's position is zoomed but its 4×4 size is not, so it keeps the same screen
            // size at any zoom. Example X=10, Y=10, zoom=2: the circle box is at (20,20) and the
            // line runs from (24,24) to (24,80).
            gp.AddEllipse((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom), 4, 4);
            // Only X and Y place the figure. X1 and Y1 affect only the rotation pivot below.
            gp.AddLine((int)((getX() + 2 + dx) * zoom), (int)((getY() +2+ dy) * zoom), (int)((getX() + 2 + dx) * zoom), (int)((getY() + 30 + dy) * zoom));

            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            // Filled when Tô_Màu is set, outlined too only with Hiện_Đường_Vẽ. Otherwise only
            // outlined.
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
