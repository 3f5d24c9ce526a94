/*
 * Draws two parallel L-shaped open outlines that can be rotated. One runs along the right and
 * bottom edges of the box, and the other is inset by a tenth of the width and a twentieth of the
 * height. The constructor fixes the box at 100 wide and 200 tall at X and Y, selects the shape and
 * calls endMoveRedim. Copy rebuilds the shape through that constructor and copies styling and
 * rotation, and Select keeps such a copy in undoEle. Draw rotates the finished path by Góc_Quay
 * about the box centre.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dohoagiaoan
{
	[Serializable()]
	public class OngkhihoahocHinhLnguocvuong : Ele
	{
		 
		public OngkhihoahocHinhLnguocvuong(int x, int y, int x1, int y1) 
		{ 
			// The x1 and y1 arguments are replaced: the width is 100 and Y1 lies twice that below
			// Y, so a shape placed at (10, 20) spans to (110, 220).
			x1 = x + 100; 
			X= x; 
			Y= y;
			X1= x1; 
			Y1= y + 2*(x1-x); 
			Selected = true;
			endMoveRedim();
			Góc_Quay=0;
			rot=true;

		}
        [CategoryAttribute("Định nghĩa đối tượng"),
Description("Ống khí")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Ống khí";
			}
		}
		[CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Rotation angle")]
		public int Góc_Quay {
			get { return _rotation; }
			set { _rotation = value; }
		}
		

		public override Ele Copy()
		{
			OngkhihoahocHinhLnguocvuong t = new OngkhihoahocHinhLnguocvuong(X, Y, X1, Y1);
			t.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
			t.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
			t.Chọn_Màu_Tô = Chọn_Màu_Tô;
			t.Tô_Màu = Tô_Màu;
			t.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
			t.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			t.sonoUnaLinea=sonoUnaLinea;
			t.Góc_Quay = Góc_Quay;
			t.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
			return t;
		}

		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			// ele must be an OngkhihoahocHinhLnguocvuong, or the cast throws InvalidCastException.
			Góc_Quay = ((OngkhihoahocHinhLnguocvuong)ele).Góc_Quay;
		}

		public override void Select()
		{
			undoEle = Copy();
		}

		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			Rectangle small = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
			gp.AddPolygon(new Point[] { 
				new Point((int)((getX()+dx)*zoom), (int)((getY()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom), (int)((getY1()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom), (int)((getY()+dy)*zoom)) 
			});
			gp.AddRectangle(small);
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush brush = getBrush(dx, dy, zoom);
			Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			//Kiểu nét vẽ 
			pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			//Khi được chọn phải có màu đỏ và độ rộng lớn hơn
			if (Selected)
			{
				pen.Color = Color.Red;
				pen.Color = Trasparency(pen.Color, 120);
				pen.Width = pen.Width + 1;
			}
			GraphicsPath path = new GraphicsPath();
			// This is the outer wall: down the right edge from Y to Y1, then left along the bottom
			// to X. Consecutive AddLine calls join into one open figure.
			path.AddLine(new PointF((float)((getX1() + dx) * zoom), (float)((getY() + dy) * zoom)),
				new PointF((float)((getX1() + dx) * zoom), (float)((getY1() + dy) * zoom)));
			path.AddLine(new PointF((float)((getX1() + dx) * zoom), (float)((getY1() + dy) * zoom)), new PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom)));
			path.AddPolygon(new PointF[] { 
				new PointF((float)((getX()+dx)*zoom), (float)((getY1()+dy)*zoom)), 
				new PointF((float)((getX()+dx)*zoom), (float)((getY1()+dy)*zoom)), 
				new PointF((float)((getX()+dx)*zoom), (float)((getY1()+dy)*zoom)) 
			});
			// This is the inner wall, inset by (X1 - X)/10 and (Y1 - Y)/20 using integer division
			// before the float cast. At the default 100 by 200 both insets are 10, so the wall
			// runs down X1 - 10 to Y1 - 10 and then left to X. It starts after a closed polygon,
			// so it opens a new figure instead of joining the outer one.
			path.AddLine(new PointF((float)((getX1() - (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + dy) * zoom)),
				new PointF((float)((getX1() - (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)));
			path.AddLine(new PointF((float)((getX1() - (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)), new PointF((float)((getX() + dx) * zoom), (float)((getY1() - (getY1() - getY()) / 20 + dy) * zoom)));
			Matrix m = new Matrix();
			m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			path.Transform(m);
			// FillPath fills each open figure as if it were closed; the outline is then drawn only
			// when Hiện_Đường_Vẽ is set.
			if (Tô_Màu)
			{
				g.FillPath(brush, path);
				if (Hiện_Đường_Vẽ) g.DrawPath(pen, path);
			}
			else g.DrawPath(pen, path);
			path.Dispose();
			pen.Dispose();
			if (brush != null) brush.Dispose();
		}
	}
}
