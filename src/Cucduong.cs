/*
 * Defines a serializable drawing element drawn as an ellipse crossed by a horizontal and a
 * vertical bar, which can be rotated about the midpoint of its coordinates. Elements start
 * selected with zero rotation. Copy and CopyFrom move the style settings and rotation between
 * instances, and Select saves a Copy in undoEle. Draw offsets the path by dx and dy, scales it by
 * zoom, rotates it, and then fills it, outlines it or both.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    /// <summary>
    /// Cucduong class, subclasses Ele
    /// </summary> 
    [System.Serializable]
    public class Cucduong : Ele
    {
        private int _startAng;
        private int _lenAng;

        #region constructor
        public Cucduong(int x, int y, int x1, int y1)
        {
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            Selected = true;
            endMoveRedim();

            // This is stored through Góc_Quay into the inherited _rotation field, which Draw
            // passes to RotateAt in degrees.
            Góc_Quay = 0;
            rot = true;
        }
        #endregion

        #region properties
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
        [Category("Định nghĩa đối tượng"),
        Description("Cực dương")]
        public string ObjectType
        {
            get { return "Cực dương"; }
        }
        [Category("Định nghĩa đối tượng"),
        Description("Rotation angle")
        ]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        #endregion
        #region method

        public override Ele Copy()
        {
            // Rotation is copied explicitly below because this constructor sets it back to 0.
            Cucduong ecopy = new Cucduong(X, Y, X1, Y1);

            ecopy.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;

            ecopy.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;

            ecopy.Chọn_Màu_Tô = this.Chọn_Màu_Tô;

            ecopy.Tô_Màu = this.Tô_Màu;

            ecopy.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            ecopy.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            ecopy.sonoUnaLinea = this.sonoUnaLinea;
            ecopy.Góc_Quay = this.Góc_Quay;
            ecopy.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return ecopy;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // ele is cast to Cucduong, so passing any other element type throws
            // InvalidCastException.
            this.Góc_Quay = ((Cucduong)ele).Góc_Quay;
          }

        public override void Select()
        {
            undoEle = Copy();
        }


        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
        }


        //phương thức để vẽ //

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {

            Brush currentBrush = getBrush(dx, dy, zoom);

            Pen currentPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            currentPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // Selected elements draw in red passed through Trasparency at 120, with a pen one unit
            // wider than the width scaledPenWidth returns.
            if (Selected == true)
            {
                currentPen.Color = Color.Red;
                currentPen.Color = Trasparency(currentPen.Color, 120);
                currentPen.Width = currentPen.Width + 1;
            }

            GraphicsPath gp = new GraphicsPath();
            {
                int w = getX1() - getX();
                int h = getY1() - getY();

                // The horizontal bar sits at h / 2 and runs from w / 8 to 7 * w / 8, using integer
                // division on w and h before scaling; w = 100 gives 12 to 87.
                gp.AddLine((int)((getX() + w / 8 + dx) * zoom), (int)((getY() + h / 2 + dy) * zoom), (int)((getX() + (7 * w / 8) + dx) * zoom), (int)((getY() + h / 2 + dy) * zoom));

                gp.AddEllipse((float)(int)((getX() + dx) * zoom), (float)(int)((getY() + dy) * zoom), (float)(w * zoom), (float)(h * zoom));

                // The vertical bar mirrors the horizontal one on the other axis: h = 80 runs it
                // from 10 to 70 at x offset w / 2, so the two bars cross at the middle of the
                // ellipse.
                gp.AddLine((int)((getX() + w / 2 + dx) * zoom), (int)((getY() + h / 8 + dy) * zoom), (int)((getX() + w / 2 + dx) * zoom), (int)((getY() + (7 * h / 8) + dy) * zoom));

                Matrix matrix = new Matrix();
                // Rotation is applied to the finished path, so all three figures turn together
                // about the midpoint between X and X1 and between Y and Y1.
                matrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
                gp.Transform(matrix);

                // The fill comes first so that the outline, drawn only when Hiện_Đường_Vẽ is set,
                // lands on top; with Tô_Màu off, only the outline is drawn.
                if (Tô_Màu)
                {
                    g.FillPath(currentBrush, gp);
                    if (Hiện_Đường_Vẽ == true)
                        g.DrawPath(currentPen, gp);
                }
                else
                    g.DrawPath(currentPen, gp);
            }

            gp.Dispose();
            currentPen.Dispose();
            if (currentBrush != null)
                currentBrush.Dispose();
        }
        #endregion
    }
}
