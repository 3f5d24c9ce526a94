/*
 * Defines a serializable drawing element drawn as a full-width line and a full-height line
 * crossing at the middle, with a small dot at the crossing, rotatable about that midpoint.
 * Elements start selected with zero rotation, and Copy and CopyFrom carry the style settings and
 * rotation between instances. Draw offsets the path by dx and dy, scales it by zoom, rotates it,
 * and then fills it, outlines it or both. AddGp appends lines and a dot to a caller's path without
 * rotation.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Noi4nhanh class, subclasses Ele
    /// </summary> 
    [System.Serializable]
    public class Noi4nhanh : Ele
    {
        private int _startAng;
        private int _lenAng;

        #region constructor
        public Noi4nhanh(int x, int y, int x1, int y1)
		{
			X=x;
		    Y=y;
		    X1=x1;
		    Y1=y1;
		    Selected=true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
            }
        #endregion

        #region properties
        [Description("Start angle")]
        public int StartAng
        {
            get { return _startAng; }
            set {_startAng=value; }
        }
        [Description("Angle length")]
        public int LenAng
        {
            get { return _lenAng; }
            set {_lenAng=value; }
        }

        [Category("Định nghĩa đối tượng"),
        Description("Nối 4 nhánh")]
        public string ObjectType
        {
            get { return "Nối 4 nhánh"; }
        }

        [	
            Category("Định nghĩa đối tượng"),
        Description("Rotation angle")
        ]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        #endregion
        #region method

        /// <summary>
        /// A fresh instance built from the same coordinates resets rotation to 0, so Góc_Quay is
        /// copied along with the other style fields to keep the angle.
        /// </summary>
        public override Ele Copy()
        {
            Noi4nhanh ecopy = new Noi4nhanh(X, Y, X1, Y1);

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
            // ele must actually be a Noi4nhanh; any other Ele makes this cast throw
            // InvalidCastException.
            this.Góc_Quay = ((Noi4nhanh)ele).Góc_Quay;
        }

        public override void Select()

        {
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
           
            {
                int h = getX1() - getX();
                int v = getY1() - getY();
                
                // This line spans the whole width, from getX() to getX1(), at v / 2 below getY();
                // v = 41 gives 20.
                gp.AddLine((int)((getX() + dx) * zoom), (int)((getY() + v / 2 + dy) * zoom), (int)((getX1() + dx) * zoom), (int)((getY() + v / 2 + dy) * zoom));
                gp.AddPolygon(new Point[]{
						new Point((int)((getX()+h/2+dx)*zoom),(int)((getY()+v/2+dy)*zoom)), 
						new Point((int)((getX()+h/2+dx)*zoom),(int)((getY()+v/2+dy)*zoom)), 
						new Point((int)((getX()+h/2+dx)*zoom),(int)((getY()+v/2+dy)*zoom))
					});
               
                gp.AddLine((int)((getX() + h / 2 + dx) * zoom), (int)((getY() + dy) * zoom), (int)((getX() + h / 2 + dx) * zoom), (int)((getY1() + dy) * zoom));
                             
                // The dot is 4 units wide and tall before zoom, so it grows with zoom like the
                // rest of the path.
                gp.AddEllipse((float)(int)((getX() - 2 + h / 2 + dx) * zoom), (float)(int)((getY1() - 2 + v / 2 + dy) * zoom), (float)(4 * zoom), (float)(4 * zoom));
            }
           
           
        }

        //phương thức để vẽ //

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
                   
            
            Brush currentBrush = getBrush(dx, dy, zoom);

            Pen currentPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            currentPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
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

                
               	// This horizontal line runs across the full width at mid-height; h / 2 is integer
               	// division, so h = 41 places it 20 units below getY().
               	gp.AddLine((int)((getX() + dx) * zoom), (int)((getY() + h / 2 + dy) * zoom), (int)((getX1() + dx) * zoom), (int)((getY() + h / 2 + dy) * zoom));
                gp.AddPolygon(new Point[]{
						new Point((int)((getX()+w/2+dx)*zoom),(int)((getY()+h/2+dy)*zoom)), 
						new Point((int)((getX()+w/2+dx)*zoom),(int)((getY()+h/2+dy)*zoom)), 
						new Point((int)((getX()+w/2+dx)*zoom),(int)((getY()+h/2+dy)*zoom))
					});
                // This vertical line sits at w / 2 and spans getY() to getY1(), crossing the
                // horizontal line at the middle.
                gp.AddLine((int)((getX() + w / 2 + dx) * zoom), (int)((getY() + dy) * zoom), (int)((getX() + w / 2 + dx) * zoom), (int)((getY1() + dy) * zoom));
                
                // The dot's top-left corner is 2 units up and left of the crossing, so the 4 by 4
                // ellipse centres on it: w = 40 and h = 20 at the origin give a box from (18, 8)
                // to (22, 12).
                gp.AddEllipse((float)(int)((getX() -2 + w / 2 + dx) * zoom), (float)(int)((getY() - 2 + h / 2 + dy) * zoom), (float)(4 * zoom), (float)(4 * zoom));
                
                Matrix matrix = new Matrix();
                // All figures turn together about the midpoint between X and X1 and between Y and
                // Y1, scaled by zoom; Góc_Quay is in degrees.
                matrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
                gp.Transform(matrix);
                // Filled elements paint the fill first and add the outline only when Hiện_Đường_Vẽ
                // is set; unfilled elements are only outlined.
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
            // The brush is null-checked before disposal, while the pen and path created here are
            // disposed directly.
            if (currentBrush != null)
                currentBrush.Dispose();
        }

        #endregion
    }

}
