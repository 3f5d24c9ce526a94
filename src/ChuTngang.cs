/*
 * Defines a shape, labelled "Pít tông" in the property grid, made of a thin horizontal stem and a
 * full-height block along the right edge of its box. The constructor fixes the box size. Draw
 * builds the outline in screen space, turns it about the box centre by Góc_Quay, then fills and/or
 * outlines it. Copy, CopyFrom and Select pass the style settings and Góc_Quay between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace dohoagiaoan
{
	[Serializable()]
	public class ChuTngang : Ele
	{
		public ChuTngang(int x, int y, int x1, int y1) 
		{
			// Width is fixed at 50 and height is three times the width, so x=10, y=20 gives X1=60
			// and Y1=170.
			x1 = (x + 50);
			X = x;
			Y = y;

			X1 = x1;
			Y1 = y + (3 * (x1 - x));
		    
			Selected = true;
			endMoveRedim();	
			Góc_Quay = 0;
			rot = true;
		}
		
		[Category("Định nghĩa đối tượng"),Description("Pít tông")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Pít tông";
			}
		}
		
		[Category("Định nghĩa đối tượng"),Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        } 
		/// <summary>
		/// Builds the new instance through the constructor, so it starts selected, then carries
		/// over the pen, fill and line settings plus Góc_Quay.
		/// </summary>
		public override Ele Copy()
		{
			ChuTngang c = new ChuTngang(X, Y, X1, Y1);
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
            // The cast requires ele to be a ChuTngang; any other Ele throws InvalidCastException.
            Góc_Quay = ((ChuTngang)ele).Góc_Quay;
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
			// The hit path is a triangle from the top-left corner to the bottom-right corner to
			// the top-right corner, offset and scaled the same way as Draw.
			gp.AddPolygon(xy);
			gp.AddRectangle(RectDiem);
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush b = getBrush(dx, dy, zoom);
			Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			// A selected shape is drawn in red passed through Trasparency with 120, with the pen
			// one unit wider.
			if (Selected)
			{
				p.Color = Color.Red;
				p.Color = Trasparency(p.Color, 120);
				p.Width ++;
			}

			GraphicsPath gp1 = new GraphicsPath();
			// Eight points trace the T. For a 50 by 150 box the stem runs from X to X+43 (7*50/8
			// in integer math) between about Y+70.3 and Y+79.7 (7.5*150/16 and 8.5*150/16), which
			// the int casts cut to whole pixels. The head fills X+43 to X1 over the full height.
			gp1.AddPolygon(	new Point[] { 
								new Point((int)((getX() + dx)*zoom), (int)((getY()+7.5* (Y1 - Y)/16 +dy)*zoom)),
								new Point((int)((getX() + dx)*zoom),(int)( (getY() + 8.5* (Y1 - Y)/16 +dy)*zoom)),
							
								new Point((int)((getX() + 7*(X1 - X)/8 +dx)*zoom),(int)((getY() + 8.5* (Y1 - Y)/16 +dy)*zoom)),
								new Point((int)((getX() + 7*(X1 - X)/8 +dx)*zoom), (int)((getY1() +dy)*zoom)),
								
								new Point((int)((getX1()+dx)*zoom), (int)((getY1() +dy)*zoom)),
								new Point((int)((getX1()+dx)*zoom), (int)((getY() + dy)*zoom)),
								
								new Point((int)((getX() +7*(X1 - X)/8  + dx)*zoom), (int)((getY() +dy)*zoom)),
								new Point((int)((getX() +7*(X1 - X)/8  + dx)*zoom), (int)((getY()+7.5* (Y1 - Y)/16 +dy)*zoom))
							});

			// GraphicsPath Xoay hinh
            Matrix myMatrix = new Matrix();
            // RotateAt takes degrees and turns the path about the box centre in screen space,
            // which is (X+dx+25, Y+dy+75) for the 50 by 150 box at zoom 1.
            myMatrix.RotateAt(this.Góc_Quay, new PointF((X + dx+(X1-X)/2) * zoom, (Y + dy + (Y1-Y)/2) * zoom));
            gp1.Transform(myMatrix);

			// The fill is drawn first so that the outline, when Hiện_Đường_Vẽ is set, sits on top
			// of it; with Tô_Màu off, only the outline is drawn.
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
