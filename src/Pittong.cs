/*
 * Draws a piston figure that can be rotated. The figure is a U-shaped wall polygon plus a crossbar
 * with a central stem, sized from the X1 - X and Y1 - Y spans and turned about the centre of the
 * box. The constructor fixes a square box at X and Y, marks the shape selected and calls
 * endMoveRedim. Copy rebuilds the shape through that constructor and then copies the styling and
 * rotation across, and Select stores such a copy in undoEle. Draw builds the path in offset,
 * zoomed coordinates without rotation and applies Góc_Quay last through a Matrix.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dohoagiaoan
{
	[Serializable()] public  class Pittong : Ele
	{
		public Pittong(int x, int y, int x1, int y1) 
		{ 
			// The x1 and y1 arguments are replaced: x1 becomes x + 200 and Y1 is y plus that same
			// 200, so every new piston starts as a 200 by 200 square whatever was passed.
			x1 = x + 200; 
			X = x; 
			Y = y;
			X1 = x1; 
			Y1 = y + (x1 - x); 
			Selected = true;
			endMoveRedim();
			Góc_Quay=0;
			rot=true;
		}
        [CategoryAttribute("Định nghĩa đối tượng"),
Description("Pít tông")] 
		public string Kiểu_đối_tượng
		{
			get
			{ 
				return "Pít tông"; 
			}
		}
		[CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Rotation angle")]
		public int Góc_Quay {
			get { return _rotation; }
			set { _rotation = value; }
		}
		

		public override Ele Copy()
		{
			// Because the copy is built through the constructor, it starts selected with rotation
			// 0, and the properties below are then written over it.
			Pittong t = new Pittong(X, Y, X1, Y1);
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
			// The cast requires ele to be a Pittong; any other Ele type throws
			// InvalidCastException here.
			Góc_Quay = ((Pittong)ele).Góc_Quay;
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
			// This is the outer wall. Its sides are (X1 - X)/12 thick and its inner floor sits at
			// 17/18 of the height, both by integer division; for a 200 span the sides are 16 wide
			// and the floor is 188 below the top.
			path.AddPolygon(new Point[] { 
				new Point((int)((getX()+dx)*zoom), (int)((getY()+dy)*zoom)), 
				new Point((int)((getX()+(X1-X)/12+dx)*zoom), (int)((getY()+dy)*zoom)), 
				new Point((int)((getX()+(X1-X)/12+dx)*zoom), (int)((getY()+17*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+11*(X1-X)/12+dx)*zoom), (int)((getY()+17*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+11*(X1-X)/12+dx)*zoom), (int)((getY()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom), (int)((getY()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom), (int)((getY1()+dy)*zoom)), 
				new Point((int)((getX()+dx)*zoom), (int)((getY1()+dy)*zoom)) 
			});
			// This is the crossbar, from 5/18 to 6/18 of the height, with a stem rising to 2/18
			// between 5.5/12 and 6.5/12 of the span. The 5.5 and 6.5 factors make those terms
			// double, so they are not truncated until the final cast; for a 200 span the stem runs
			// from about 91 to 108.
			path.AddPolygon(new Point[] { 
				new Point((int)((getX()+(X1-X)/12+dx)*zoom),				(int)((getY()+5*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+5.5*(X1-X)/12+dx)*zoom), (int)((getY()+5*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+5.5*(X1-X)/12+dx)*zoom), (int)((getY()+2*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+6.5*(X1-X)/12+dx)*zoom), (int)((getY()+2*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+6.5*(X1-X)/12+dx)*zoom), (int)((getY()+5*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+11*(X1-X)/12+dx)*zoom), (int)((getY()+5*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+11*(X1-X)/12+dx)*zoom), (int)((getY()+6*(Y1-Y)/18+dy)*zoom)), 
				new Point((int)((getX()+(X1-X)/12+dx)*zoom), (int)((getY()+6*(Y1-Y)/18+dy)*zoom)) 
			});
			Matrix m = new Matrix();
			// RotateAt takes degrees and turns about the box centre, which is computed in the same
			// offset, zoomed space as the points, so the path has to be rotated after it is built.
			m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			path.Transform(m);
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
