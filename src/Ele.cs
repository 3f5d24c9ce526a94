using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Base of every drawn element: a model box X,Y..X1,Y1 drawn at (v+dx)*zoom, its pen and fill
    /// style, selection and undo snapshot. Drawings are saved with BinaryFormatter, so it is
    /// serializable.
    /// </summary>
    [Serializable]
    public class Ele
    {
        protected int X, Y, X1, Y1;
        // Box at the last endMoveRedim; move and redim work relative to it.
        protected int startX, startY, startX1, startY1;
        protected int _rotation;
        protected bool rot;
        public bool Selected;
        public Ele undoEle;
        public bool sonoUnaLinea;
        protected bool isduongtron;
        protected int K;
        protected float gprZoomX = 1f, gprZoomY = 1f;
        protected DashStyle chọn_Kiểu_Đường_Vẽ = DashStyle.Solid;
        // Bounds in pixels of the shapes of the last saveBmp; static so a fresh Ele reads them.
        public static int xbmp, ybmp, xbmp1, ybmp1;

        private Color _penColor = Color.Black;
        private float _penWidth = 1f;
        private Color _fillColor = Color.White;
        private bool _filled;
        private int _alpha = 255;
        private bool _showBorder = true;
        private bool _group;
        private bool _gradient;
        private Color _endColor = Color.White;
        private int _endAlpha = 255;

        [Category("Các thuộc tính vẽ đối tượng"), Description("Màu bút vẽ")]
        public Color Màu_Bút_Vẽ { get { return _penColor; } set { _penColor = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Độ rộng đường vẽ")]
        public float Độ_Rộng_Đường_Vẽ { get { return _penWidth; } set { _penWidth = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Màu tô")]
        public Color Chọn_Màu_Tô { get { return _fillColor; } set { _fillColor = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Tô màu")]
        public bool Tô_Màu { get { return _filled; } set { _filled = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Độ đậm (0-255) của màu tô đầu")]
        public int Độ_Đậm_Màu_Tô_Đầu { get { return _alpha; } set { _alpha = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Kiểu đường vẽ")]
        public DashStyle Chọn_Kiểu_Đường_Vẽ { get { return chọn_Kiểu_Đường_Vẽ; } set { chọn_Kiểu_Đường_Vẽ = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Hiện đường viền khi tô màu")]
        public bool Hiện_Đường_Vẽ { get { return _showBorder; } set { _showBorder = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Tô màu chuyển từ màu tô đầu sang màu tô cuối")]
        public bool Tô_Màu_Chuyển { get { return _gradient; } set { _gradient = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Màu tô cuối")]
        public Color Màu_Tô_Cuối { get { return _endColor; } set { _endColor = value; } }
        [Category("Các thuộc tính vẽ đối tượng"), Description("Độ đậm (0-255) của màu tô cuối")]
        public int Độ_Đậm_Màu_Tô_Cuối { get { return _endAlpha; } set { _endAlpha = value; } }
        [Category("Định nghĩa đối tượng"), Description("Nhóm các đối tượng")]
        public bool Nhóm_Các_Đối_Tượng { get { return _group; } set { _group = value; } }
        [Category("Định nghĩa đối tượng"), Description("Độ rộng")]
        public int Độ_Rộng { get { return Math.Abs(X1 - X); } }
        [Category("Định nghĩa đối tượng"), Description("Độ cao")]
        public int Độ_Cao { get { return Math.Abs(Y1 - Y); } }

        public int getX() { return X; }
        public int getY() { return Y; }
        public int getX1() { return X1; }
        public int getY1() { return Y1; }
        public bool canRotate() { return rot; }
        public int getRotation() { return _rotation; }
        public bool AmIaGroup() { return Nhóm_Các_Đối_Tượng; }
        public float getGprZoomX() { return gprZoomX; }
        public float getGprZoomY() { return gprZoomY; }
        public int getK() { return K; }
        public int getxbmp() { return xbmp; }
        public int getybmp() { return ybmp; }
        public int getxbmp1() { return xbmp1; }
        public int getybmp1() { return ybmp1; }

        public Color Trasparency(Color c, int a)
        {
            return Color.FromArgb(Math.Max(0, Math.Min(255, a)), c);
        }

        public float scaledPenWidth(float zoom)
        {
            return Độ_Rộng_Đường_Vẽ * zoom;
        }

        /// <summary>
        /// Fill brush, or null when the element is not filled. A gradient runs across the screen
        /// box of the element.
        /// </summary>
        public Brush getBrush(int dx, int dy, float zoom)
        {
            if (!Tô_Màu) return null;
            Color c = Trasparency(Chọn_Màu_Tô, Độ_Đậm_Màu_Tô_Đầu);
            RectangleF r = new RectangleF((Math.Min(X, X1) + dx) * zoom, (Math.Min(Y, Y1) + dy) * zoom, Math.Max(1, Độ_Rộng * zoom), Math.Max(1, Độ_Cao * zoom));
            if (Tô_Màu_Chuyển)
                return new LinearGradientBrush(r, c, Trasparency(Màu_Tô_Cuối, Độ_Đậm_Màu_Tô_Cuối), LinearGradientMode.Horizontal);
            return new SolidBrush(c);
        }

        /// <summary>
        /// Copies the box (with its move baseline and group zoom), the line flag and every style
        /// setting; the rotation is copied separately by the caller.
        /// </summary>
        public void copyStdProp(Ele from, Ele to)
        {
            to.X = from.X; to.Y = from.Y; to.X1 = from.X1; to.Y1 = from.Y1;
            to.startX = from.startX; to.startY = from.startY; to.startX1 = from.startX1; to.startY1 = from.startY1;
            to.sonoUnaLinea = from.sonoUnaLinea;
            to.Màu_Bút_Vẽ = from.Màu_Bút_Vẽ;
            to.Độ_Rộng_Đường_Vẽ = from.Độ_Rộng_Đường_Vẽ;
            to.Chọn_Màu_Tô = from.Chọn_Màu_Tô;
            to.Tô_Màu = from.Tô_Màu;
            to.Độ_Đậm_Màu_Tô_Đầu = from.Độ_Đậm_Màu_Tô_Đầu;
            to.Chọn_Kiểu_Đường_Vẽ = from.Chọn_Kiểu_Đường_Vẽ;
            to.Hiện_Đường_Vẽ = from.Hiện_Đường_Vẽ;
            to.gprZoomX = from.gprZoomX; to.gprZoomY = from.gprZoomY;
            to.copyGradprop(from);
        }

        public void copyGradprop(Ele src)
        {
            Tô_Màu_Chuyển = src.Tô_Màu_Chuyển;
            Màu_Tô_Cuối = src.Màu_Tô_Cuối;
            Độ_Đậm_Màu_Tô_Cuối = src.Độ_Đậm_Màu_Tô_Cuối;
        }

        /// <summary>Records the current box as the baseline of the next move or redim.</summary>
        public virtual void endMoveRedim()
        {
            startX = X; startY = Y; startX1 = X1; startY1 = Y1;
        }

        /// <summary>Shifts the box by (x, y) from the baseline.</summary>
        public virtual void move(int x, int y)
        {
            X = startX + x; Y = startY + y; X1 = startX1 + x; Y1 = startY1 + y;
        }

        /// <summary>
        /// Moves the sides named in op (N, S, E, W or a corner such as NW) by (x, y) from the
        /// baseline.
        /// </summary>
        public virtual void redim(int x, int y, string op)
        {
            if (op.Contains("N")) Y = startY + y;
            if (op.Contains("S")) Y1 = startY1 + y;
            if (op.Contains("W")) X = startX + x;
            if (op.Contains("E")) X1 = startX1 + x;
        }

        /// <summary>
        /// Model-unit hit test: inside the box, or within 3 units of the segment for a line.
        /// </summary>
        public bool contains(int x, int y)
        {
            if (sonoUnaLinea)
            {
                float vx = X1 - X, vy = Y1 - Y, len2 = vx * vx + vy * vy;
                float t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - X) * vx + (y - Y) * vy) / len2));
                float ex = X + t * vx - x, ey = Y + t * vy - y;
                return ex * ex + ey * ey <= 9;
            }
            return x >= Math.Min(X, X1) && x <= Math.Max(X, X1) && y >= Math.Min(Y, Y1) && y <= Math.Max(Y, Y1);
        }

        /// <summary>Rotates p about the origin by deg degrees (clockwise on screen).</summary>
        public PointF rotatePoint(PointF p, int deg)
        {
            double a = deg * Math.PI / 180;
            return new PointF((float)(p.X * Math.Cos(a) - p.Y * Math.Sin(a)), (float)(p.X * Math.Sin(a) + p.Y * Math.Cos(a)));
        }

        /// <summary>Screen point at the fractions (fx, fy) of the box.</summary>
        protected PointF diem(float fx, float fy, int dx, int dy, float zoom)
        {
            return new PointF((X + fx * (X1 - X) + dx) * zoom, (Y + fy * (Y1 - Y) + dy) * zoom);
        }

        /// <summary>Screen rectangle at the fractions (fx, fy) of the box, fw by fh of its size.</summary>
        protected RectangleF khung(float fx, float fy, float fw, float fh, int dx, int dy, float zoom)
        {
            return new RectangleF((X + fx * (X1 - X) + dx) * zoom, (Y + fy * (Y1 - Y) + dy) * zoom, fw * (X1 - X) * zoom, fh * (Y1 - Y) * zoom);
        }

        public virtual void Draw(Graphics g, int dx, int dy, float zoom)
        {
        }

        /// <summary>Adds the hit-test outline; the base adds the box.</summary>
        public virtual void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddRectangle(new RectangleF((Math.Min(X, X1) + dx) * zoom, (Math.Min(Y, Y1) + dy) * zoom, Độ_Rộng * zoom, Độ_Cao * zoom));
        }

        public virtual void Select()
        {
        }

        public virtual Ele Copy()
        {
            return null;
        }

        public virtual void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
        }
    }
}
