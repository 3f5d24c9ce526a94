/*
 * Draws a horizontal tube whose two ends flare out in quarter arcs. Every segment is added to one
 * open figure in a GraphicsPath, which is then rotated about the box centre, filled or stroked by
 * the fill flags, and disposed. AddGp offers a separate, unrotated triangle-and-square outline of
 * the same box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
	[Serializable()] 
	public class  Ongnhua : Ele
	{
		/// <summary>
		/// x1 becomes x+100 and y1 is ignored, so the box is 100 wide and (x1-x)/4 = 25 high.
		/// </summary>
		public Ongnhua(int x, int y, int x1, int y1)
		{
			x1=x+100;
			X=x;
			Y=y;
			X1=x1;
			Y1=y+(x1-x)/4;
			Selected=true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}

		#region khai bao thuoc tinh
		[Category("Định nghĩa đối tượng")]
		[Description("Ống truyền chất lỏng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Ống truyền chất lỏng"; 
			}
		}
		[Description("Rotation angle")]
		[Category("Định nghĩa đối tượng")]
		public int Góc_Quay
		{
			get{return _rotation;}
			set{_rotation = value;}
		}		
		#endregion		

		public override Ele Copy()
		{
			Ongnhua a = new Ongnhua(X,Y,X1,Y1);
			a.Màu_Bút_Vẽ=Màu_Bút_Vẽ;
			a.Độ_Rộng_Đường_Vẽ=Độ_Rộng_Đường_Vẽ;
			a.Chọn_Màu_Tô=Chọn_Màu_Tô;
			a.Tô_Màu=Tô_Màu;
			a.Chọn_Kiểu_Đường_Vẽ=Chọn_Kiểu_Đường_Vẽ;
			a.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			a.sonoUnaLinea = sonoUnaLinea;
			a.Góc_Quay = Góc_Quay;
			a.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
			return a;
		}

		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele,this);
			Góc_Quay = ((Ongnhua)ele).Góc_Quay;
		}

		public override void Select() 
		{
			undoEle = Copy();
		}
		public override void AddGp(GraphicsPath gp, int dx,int dy,float zoom)
		{
			// Its corner and size use raw coordinates, with neither offset nor zoom applied.
			Rectangle r = new Rectangle(new Point(getX1()-5,getY()),new Size(5,5));						
			gp.AddPolygon(new Point[] {new Point((int)((getX()+dx)*zoom),(int)((getY()+dy)*zoom)),
										 new Point((int)((getX1()+dx)*zoom),(int)((getY1()+dy)*zoom)),
										 new Point((int)((getX1()+dx)*zoom),(int)((getY()+dy)*zoom))
									 });
			gp.AddRectangle(r);
		}

		// draw function for this class:
		public override void Draw(Graphics g,int dx,int dy,float zoom)
		{
			// cal fill color:
			Brush brush=getBrush(dx,dy,zoom);
			// Check if this is selected... 
			Pen p=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
			//Chon kieu duong ve
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if(Selected){
				// change color, width...
				p.Color=Color.Red;
				p.Color=Trasparency(p.Color,120);
				p.Width+=1;
			}
            // Tube sides sit at Y+h/4 and Y+3h/4, inset one tenth of the width from each end. With
            // a 100 by 25 box they run from X+10 to X1-10.
            GraphicsPath gp1 = new GraphicsPath();
            gp1.AddLine(
                new PointF((float)((getX1() - (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)),
                new PointF((float)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)));


            // Arc boxes are 2w/10 wide and h/2 high, centred on X, so each arc sweeps from the
            // inset side line out to the full box edge. The lower arc ends at (X, Y1), and the
            // upper arc starts at (X, Y), and GraphicsPath joins the two with a straight segment,
            // so the end reads as a flange.
            gp1.AddArc((getX() - (getX1() - getX()) / 10 + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom,
								 2 * (getX1()-getX())/10*zoom, (getY1()-getY())/2*zoom, 0, 90);
            gp1.AddArc((getX() - (getX1() - getX()) / 10 + dx) * zoom, (getY() + dy) * zoom,
								 2 * (getX1()-getX())/10*zoom, (getY1()-getY())/2*zoom, 270, 90);

            gp1.AddLine(new PointF((float)((getX() + (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + (getY1() - getY()) / 4 + dy) * zoom)),
                new PointF((float)((getX1() - (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + (getY1() - getY()) / 4 + dy) * zoom)));
            // Right end mirrors the left: arcs centred on X1, joined by an automatic segment from
            // (X1, Y) to (X1, Y1).
            gp1.AddArc((getX1() - (getX1() - getX()) / 10 +dx) * zoom, (getY() + dy) * zoom, 2 * (getX1()-getX())/10*zoom, (getY1()-getY())/2*zoom, 180, 90);
            gp1.AddArc((getX1() - (getX1() - getX()) / 10 + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom, 
								2 * (getX1()-getX())/10*zoom, (getY1()-getY())/2*zoom, 90, 90);
			
			//Quay doi tuong
			Matrix m = new Matrix();
			// The pivot is the box centre; with zoom 1 and no offset, a box at (0,0) turns about
			// (50, 12).
			m.RotateAt(Góc_Quay,new PointF((X+dx+(X1-X)/2)*zoom,(Y+dy+(Y1-Y)/2)*zoom));
            gp1.Transform(m);
			//-------------Neu co to mau thi to---------------------
			if (Tô_Màu)
			{
				// The open figure is filled as if closed, which seals the gap back to the bottom
				// line's start.
				g.FillPath(brush,gp1);
				if (Hiện_Đường_Vẽ)
					g.DrawPath(p,gp1);
			}
			else
				g.DrawPath(p,gp1);
			gp1.Dispose();
			p.Dispose();
			if(brush!=null) brush.Dispose();
		}
	}
}
