/*
 * Draws two pistons in their cylinders, joined by a rod, labelled "Pít tông" in the property grid,
 * inside a box 200 wide and a third as high. Draw builds two paths in screen space: gp2 holds both
 * cylinder walls and the rod, and gp1 holds the two piston heads. Both paths get the same rotation
 * about the box centre. gp2 is always outlined first, then gp1 is filled or outlined under the
 * Tô_Màu and Hiện_Đường_Vẽ settings. Copy, CopyFrom and Select move the style settings and
 * Góc_Quay between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace dohoagiaoan
{
	[Serializable()]
	public class HaiPittong : Ele
	{
		public HaiPittong(int x, int y, int x1, int y1) 
		{
            // Width is fixed at 200 and height is width/3 in integer math, so x=0, y=0 gives
            // X1=200 and Y1=66; the figures below use this 200 by 66 box.
            x1 = (x + 200);
			X = x;
			Y = y;


			X1 = x1;
			Y1 = y + ((x1 - x)/3);
		    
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
		/// Builds the new instance through the constructor, so it starts selected, then copies the
		/// pen, fill and line settings and Góc_Quay.
		/// </summary>
		public override Ele Copy()
		{
			HaiPittong c = new HaiPittong(X, Y, X1, Y1);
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
            // Throws InvalidCastException unless ele is a HaiPittong.
            Góc_Quay = ((HaiPittong)ele).Góc_Quay;
		}
		
		public override void Select()
		{
			// Keeps a snapshot in undoEle, taken when the shape is selected.
			undoEle = this.Copy();
		}

		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{ 
			Rectangle RectDiem = new Rectangle(new Point(getX1()-5, getY()), new Size(5,5));
			Point[] xy = new Point[3];
			xy[0] = new Point((int)((getX()+dx)*zoom), (int)((getY()+dy)*zoom));
			xy[1] = new Point((int)((getX1()+dx)*zoom), (int)((getY1()+dy)*zoom));
			xy[2] = new Point((int)((getX1()+dx)*zoom), (int)((getY()+dy)*zoom));
			// Hit testing uses a corner triangle of the box, not the outline of the pistons.
			gp.AddPolygon(xy);
			gp.AddRectangle(RectDiem);
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush b = getBrush(dx, dy, zoom);
			Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			// A selected shape is drawn with a translucent red pen one unit wider.
			if (Selected)
			{
				p.Color = Color.Red;
				p.Color = Trasparency(p.Color, 120);
				p.Width ++;
			}

			GraphicsPath gp1 = new GraphicsPath();
			GraphicsPath gp2 = new GraphicsPath();
			// Left cylinder: a U-shaped wall from X to X+80, open to the right. Its back wall is
			// W/60 = 3 thick, and its top and bottom walls are H/20 = 3 thick.
			gp2.AddPolygon(
				new Point[] { 
								new Point((int)((getX() + 2 *(X1 - X)/5 +dx)*zoom), (int)((getY() + (Y1 - Y)/20+dy)*zoom)),
								new Point((int)((getX() + 2 *(X1 - X)/5 +dx)*zoom),(int)( (getY()+dy)*zoom)),
							
								new Point((int)((getX() + dx)*zoom),(int)((getY()+dy)*zoom)),
								new Point((int)((getX() +dx)*zoom), (int)((getY1()+dy)*zoom)),
								
								new Point((int)((getX() + 2*(X1 - X)/5+dx)*zoom), (int)((getY1()+dy)*zoom)),
								new Point((int)((getX()+ 2*(X1 - X)/5 +dx)*zoom), (int)((getY1() - (Y1 - Y)/20+dy)*zoom)),
								new Point((int)((getX() +(X1 - X)/60 + dx)*zoom), (int)((getY1() - (Y1 - Y)/20+dy)*zoom)),
								new Point((int)((getX() +(X1 - X)/60 + dx)*zoom), (int)((getY() + (Y1 - Y)/20+dy)*zoom))
							});

			// Right cylinder: runs from X+160 to X1 and is open to the left. It spans Y+16 to Y+49
			// (10*66/40 = 16 and 30*66/40 = 49 by integer division), has inner faces at Y+18 and
			// Y+47, and its back wall is W/120 = 1 thick.
			gp2.AddPolygon(
				new Point[] { 
								new Point((int)((getX() + 4*(X1 - X)/5 +dx)*zoom), (int)((getY() + 11*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX() + 4*(X1 - X)/5 +dx)*zoom),(int)( (getY() + 10*(Y1 - Y)/40+dy)*zoom)),
							
								new Point((int)((getX1()+dx)*zoom),(int)((getY() + 10*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX1() +dx)*zoom), (int)((getY() + 30*(Y1 - Y)/40+dy)*zoom)),
								
								new Point((int)((getX() + 4*(X1 - X)/5+dx)*zoom), (int)((getY() + 30*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX()+4 * (X1 - X)/5 +dx)*zoom), (int)((getY() + 29*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX1() - (X1 - X)/120 + dx)*zoom), (int)((getY() +29*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX1() -(X1 - X)/120 + dx)*zoom), (int)((getY() + 11*(Y1 - Y)/40+dy)*zoom))
							});

			// Only the piston heads are added to gp1, and fill applies to them alone. The
			// cylinders and the rod go into gp2, which turns with gp1 but stays unfilled.
			gp1.AddPolygon(	new Point[] { 
								new Point((int)((getX() + 4 * (X1 - X)/15 +dx) * zoom), (int)((getY() + (Y1 - Y)/20+dy)*zoom)),
								new Point((int)((getX() + 4 * (X1 - X)/15 +dx) * zoom),(int)( (getY1() - (Y1 - Y)/20+dy)*zoom)),
							
								new Point((int)((getX() +4 *(X1 -X)/15 - ((X1 - X)/60) + dx)*zoom),(int)((getY1() - (Y1 - Y)/20+dy)*zoom)),
								new Point((int)((getX() +4 *(X1 -X)/15 - ((X1 - X)/60) + dx)*zoom), (int)((getY() + (Y1 - Y)/20+dy)*zoom))
							});
			// Right head: a plate one unit wide at X+173 (13*200/15) reaching from Y+18 to Y1-18,
			// inside the right cylinder; the left head before it spans X+50 to X+53 and Y+3 to
			// Y1-3.
			gp1.AddPolygon(	new Point[] { 
								new Point((int)((getX() + 13 * (X1 - X)/15 +dx) * zoom), (int)((getY() + 11*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX() + 13 * (X1 - X)/15 +dx) * zoom),(int)( (getY1() - 11*(Y1 - Y)/40+dy)*zoom)),
							
								new Point((int)((getX() +13 *(X1 -X)/15 + (X1 - X)/120 + dx)*zoom),(int)((getY1() - 11*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX() +13 *(X1 -X)/15 +(X1 - X)/120 + dx)*zoom), (int)((getY() + 11*(Y1 - Y)/40+dy)*zoom))
							});
			// Rod between the heads, from X+53 to X+173. Its 19.5 factor is a double, so its edges
			// sit at Y+32.175 and Y1-32.175 before the int casts, which leaves a bar about 1.6
			// units thick.
			gp2.AddPolygon(
				new Point[] { 
								new Point((int)((getX() + 4 * (X1 - X)/15 +dx) * zoom), (int)((getY() + 19.5*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX() + 4 * (X1 - X)/15 +dx) * zoom),(int)( (getY1() - 19.5*(Y1 - Y)/40+dy)*zoom)),
							
								new Point((int)((getX() +13 *(X1 -X)/15  +dx)*zoom),(int)((getY1() - 19.5*(Y1 - Y)/40+dy)*zoom)),
								new Point((int)((getX() +13 *(X1 -X)/15  +dx)*zoom), (int)((getY() + 19.5*(Y1 - Y)/40+dy)*zoom))
							});

			// GraphicsPath Xoay hinh
            Matrix myMatrix = new Matrix();
            myMatrix.RotateAt(this.Góc_Quay, new PointF((X + dx+(X1-X)/2) * zoom, (Y + dy + (Y1-Y)/2) * zoom));
            gp1.Transform(myMatrix);
            // gp2 takes the same matrix as gp1 so that the walls, the rod and the heads stay
            // aligned when turned.
            gp2.Transform(myMatrix);
            // gp2 is drawn before gp1, so the filled heads paint over any wall or rod lines they
            // touch.
            g.DrawPath(p, gp2);

			if (Tô_Màu)
			{
				g.FillPath(b, gp1);
				if (Hiện_Đường_Vẽ) g.DrawPath(p, gp1);
			}
			else
				g.DrawPath(p, gp1);

			gp1.Dispose();
			gp2.Dispose();
			p.Dispose();
			// The brush is disposed only when getBrush returned one.
			if (b != null) b.Dispose();
		}
	}
}
