/*
 * Draws a funnel, labelled "Phễu" in the property grid, in a box 50 wide and twice as high. Draw
 * puts the funnel outline and four separate line segments into one path. It turns that path about
 * the box centre, then fills and outlines it under the Tô_Màu and Hiện_Đường_Vẽ settings. Copy,
 * CopyFrom and Select carry the style settings and Góc_Quay between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace dohoagiaoan
{
	[Serializable()]
	// Hinh pheu
	public class Hinhpheu: Ele
	{	
		public Hinhpheu(int x, int y, int x1, int y1) 
		{	
			// Width is fixed at 50 and height is twice that, so x=0, y=0 gives X1=50 and Y1=100;
			// the figures below use this box.
			x1 = (x + 50);
			X = x;
			Y = y;

			X1 = x1;
			Y1 = y + (2*( x1 - x));
		    
			Selected = true;
			endMoveRedim();	
			Góc_Quay = 0;
			rot = true;
		}
		
		[Category("Định nghĩa đối tượng"),Description("Phễu")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Phễu";
			}
		}
		
		[Category("Định nghĩa đối tượng"),Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        } 
			
		/// <summary>
		/// Goes through the constructor, so the copy starts selected, then takes over the style
		/// settings and Góc_Quay.
		/// </summary>
		public override Ele Copy()
		{
			Hinhpheu c = new Hinhpheu(X, Y, X1, Y1);
			c.Màu_Bút_Vẽ = Màu_Bút_Vẽ ;
			c.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ ;
			c.Chọn_Màu_Tô = Chọn_Màu_Tô;
			c.Tô_Màu = Tô_Màu;
			c.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
			c.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			c.sonoUnaLinea = sonoUnaLinea;
			c.Góc_Quay = Góc_Quay;
			c.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
			return c;
		}
		
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
            // Throws InvalidCastException unless ele is a Hinhpheu.
            Góc_Quay = ((Hinhpheu)ele).Góc_Quay;
		}
		
		public override void Select()
		{
			undoEle = this.Copy();
		}

		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{ 
			Rectangle RectDiem = new Rectangle(new Point(getX1()-5, getY()), new Size(5,5));
			Point[] xy = new Point[3];
			xy[0] = new Point((int)((getX()+dx)*zoom), (int)((getY()+dy)*zoom));
			xy[1] = new Point((int)((getX1()+dx)*zoom), (int)((getY1()+dy)*zoom));
			xy[2] = new Point((int)((getX1()+dx)*zoom), (int)((getY()+dy)*zoom));
			// The hit path is a corner triangle of the box, not the funnel outline.
			gp.AddPolygon(xy);
			gp.AddRectangle(RectDiem);
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush b = getBrush(dx, dy, zoom);
			Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected)
			{
				p.Color = Color.Red;
				p.Color = Trasparency(p.Color, 120);
				p.Width ++;
			}

			GraphicsPath gp1 = new GraphicsPath();
			// The six points run from the top-left corner down the left cone side to the neck at
			// X+22.5, Y+40, then down the spout to Y1. A slanted spout end goes across to X+27.5,
			// Y+90, the outline climbs to the right neck, and it ends at the top-right corner. The
			// factors 4.5 and 5.5 are doubles, so those x values keep their half until the int
			// casts.
			gp1.AddPolygon(
				new Point[] { 
								new Point((int)((getX()+dx)*zoom), (int)((getY()+dy)*zoom)),
								new Point((int)((getX() + 4.5 * (X1 - X)/10 +dx)*zoom), (int)((getY() + 2*(Y1 - Y)/5 +dy)*zoom)),
								new Point((int)((getX() + 4.5 * (X1 - X)/10 +dx)*zoom), (int)((getY1()+dy)*zoom)),
								new Point((int)((getX() + 5.5 * (X1 - X)/10 +dx)*zoom), (int)((getY()+9*(Y1 - Y)/10+dy)*zoom)),
								new Point((int)((getX() +5.5 * (X1 - X)/10 +dx)*zoom), (int)((getY() + 2*(Y1 - Y)/5+dy)*zoom)),
								new Point((int)((getX1()+dx)*zoom), (int)((getY()+dy)*zoom))
							  });

			// StartFigure before each AddLine makes every segment its own figure, so none is
			// joined to the funnel outline or to another segment. This one runs inside the spout
			// at X+26.5 (27.5 minus 50/50) from Y+42 to Y1-20.
			gp1.StartFigure(); gp1.AddLine(new Point ((int)((getX() +5.5*(X1 - X)/10 - ((X1 - X)/50) + dx)*zoom), (int)((getY() + 2.1  * (Y1 - Y)/5 +dy)*zoom)), new Point((int)((getX()+ 5.5  * (X1 - X)/10 - ((X1 - X)/50) + dx)*zoom), (int)((getY1() - (Y1 - Y)/5 + dy)*zoom)));
			
			// These two nearly parallel segments leave the right neck at X+27.5, Y+36 and X+28.5,
			// Y+34, and rise to X+42.5 at Y+10 and Y+8.
			gp1.StartFigure(); gp1.AddLine(new Point ((int)((getX() +5.5*(X1 - X)/10 + dx)*zoom), (int)((getY() + 1.8  * (Y1 - Y)/5 +dy)*zoom)), new Point((int)((getX()+ 8.5  * (X1 - X)/10  + dx)*zoom), (int)((getY() + 0.5  * (Y1 - Y)/5 + dy)*zoom)));
			gp1.StartFigure(); gp1.AddLine(new Point ((int)((getX() +5.5*(X1 - X)/10  + ((X1 - X)/50) + dx)*zoom),(int)((getY() + 1.7  * (Y1 - Y)/5 +dy)*zoom)), new Point((int)((getX()+ 8.5  * (X1 - X)/10 + dx)*zoom), (int)((getY() + 0.4  * (Y1 - Y)/5 + dy)*zoom)));	
			// A horizontal segment just under the rim at Y+1 (100/70 by integer division), running
			// from X+5 to X+27.5.
			gp1.StartFigure(); gp1.AddLine(new Point ((int)((getX() +1*(X1 - X)/10 +dx)*zoom), (int)((getY() +  (Y1 - Y)/70 +dy)*zoom)), new Point((int)((getX()+5.5  * (X1 - X)/10  + dx)*zoom), (int)((getY() + (Y1 - Y)/70 + dy)*zoom)));
			
			// GraphicsPath Xoay hinh
            Matrix myMatrix = new Matrix();
            // RotateAt takes degrees and turns the whole path, the separate segments included,
            // about the box centre, which is (X+dx+25, Y+dy+50) at zoom 1.
            myMatrix.RotateAt(this.Góc_Quay, new PointF((X + dx+(X1-X)/2) * zoom, (Y + dy + (Y1-Y)/2) * zoom));
            gp1.Transform(myMatrix);

			if (Tô_Màu)
			{
				g.FillPath(b, gp1);
				if (Hiện_Đường_Vẽ) g.DrawPath(p, gp1);
			}
			else
				g.DrawPath(p, gp1);

			gp1.Dispose();
			p.Dispose();
			// The brush is disposed only when getBrush returned one.
			if (b != null) b.Dispose();
		}
	}
}
