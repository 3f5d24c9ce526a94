/*
 * Draws a narrow vessel with a flared rim, a round bottom and a thin bar reaching out to the
 * right, all as one GraphicsPath figure. The figure is rotated about the box centre by Góc_Quay,
 * then filled or outlined. The constructor fixes the box at 38 by 152 from its top-left corner.
 * Draw works in integer fractions of the getter spans, scaled by dx, dy and zoom. Copy, CopyFrom
 * and Select carry style and rotation between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
	[Serializable]
	public class Ongnghiemcovoi:Ele
	{
		
		
		/// <summary>
		/// x1 and y1 are replaced: the width is fixed at 38 and the height at four times that, 152.
		/// </summary>
		public Ongnghiemcovoi(int x, int y, int x1, int y1)
		{
			x1=x + 38;
			
			X=x;Y=y;X1=x1;Y1=y+4*(x1-x);
			Selected=true;
			endMoveRedim();
			Góc_Quay=0;
			rot=true;
			
		 
		}
		[Category("Định nghĩa đối tượng"), Description("Ống nghiệm")]
		public String Kiểu_đối_tượng 
		{
			get{ return "Pít tông"; }
		}

		[Category("Định nghĩa đối tượng"), Description("Rotation angle")]
		public int Góc_Quay 
		{
			get{ return _rotation; }
			set{ _rotation = value; }
		}
	



		public override Ele Copy()
		{
			
			Ongnghiemcovoi n = new Ongnghiemcovoi(X,Y,X1,Y1);
			n.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			n.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
			n.Chọn_Màu_Tô = Chọn_Màu_Tô;
			n.Tô_Màu = Tô_Màu;
			n.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
			n.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			n.sonoUnaLinea = sonoUnaLinea;
			n.Góc_Quay = Góc_Quay;
			n.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
			return n;
		}
	
		public override void  CopyFrom(Ele ele)
		{
			copyStdProp(ele,this);
			// The cast throws InvalidCastException if ele is not an Ongnghiemcovoi.
			Góc_Quay = ((Ongnghiemcovoi)ele).Góc_Quay;
			 
		}

		public override void Select()
		{
			undoEle = Copy();
		}

		public override void AddGp(GraphicsPath gp,int dx,int dy,float zoom)
		{
			Rectangle rcG = new Rectangle(new Point(getX1()-5, getY()),new Size(5,5));
			GraphicsPath G1 = gp;
			Point[] points;
			points = new Point[3];
			points[0] = new Point((int) ((getX()+dx)*zoom),(int) ((getY() + dy) * zoom));
			points[1] = new Point((int) ((getX1()+dx)* zoom),(int) ((getY1() + dy) * zoom));
			points[2] = new Point((int) ((getX1() + dx) * zoom),(int) ((getY() + dy) * zoom));
			G1.AddPolygon(points);
			gp.AddRectangle(rcG);
		}

		public override void Draw(Graphics g, int dx, int dy,float zoom)
		{
			Brush B = getBrush(dx,dy,zoom);
			Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			// Selection switches the outline to red passed through Trasparency with 120 and widens
			// it by one unit.
			if(Selected){
				p.Color = Color.Red;p.Color = Trasparency(p.Color ,120);
				p.Width = p.Width+1;
			}
			
			//hinh day ong nghiem
			GraphicsPath gp = new GraphicsPath();
			// Trace for getX1()-getX() = 38 and getY1()-getY() = 152 with integer division: the
			// left wall sits at X+1 from Y1-15 up to Y+3. It then flares out to the corner (X,Y).
			// The top runs right to X+20 and steps back in to the middle line at X+19.
			gp.AddLine(new PointF((((getX())+((getX1()-getX())/20)+dx)*zoom),((getY1()-((getY1()-getY())/10)+dy)*zoom)),new PointF((((getX())+((getX1()-getX())/20)+dx)*zoom),((getY()+((getY1()-getY())/50)+dy)*zoom)));
			gp.AddLine(new PointF((((getX())+((getX1()-getX())/20)+dx)*zoom),((getY()+((getY1()-getY())/50)+dy)*zoom)),new PointF((((getX())+dx)*zoom),((getY()+dy)*zoom)));
			gp.AddLine(new PointF((((getX())+dx)*zoom),((getY()+dy)*zoom)),new PointF((((getX1()-(19*(getX1()-getX())/40))+dx)*zoom),((getY()+dy)*zoom)));
			gp.AddLine(new PointF((((getX1()-(19*(getX1()-getX())/40))+dx)*zoom),((getY()+dy)*zoom)),new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(int)(((getY())+((getY1()-getY())/50)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+((getY())+(getY()))/50)+dy)*zoom),new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+dy)*zoom)));
			// The middle line X1-(X1-X)/2 forms the vessel's right wall. At Y+30, a bar (Y1-Y)/50
			// = 3 thick runs out to X1 and back, then the wall continues down to Y+136.
			gp.AddLine(new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+dy)*zoom)),new PointF((((getX1())+ (dx))*zoom),(((getY())+(2*(getY1()-getY())/10)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1())+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+dy)*zoom)),new PointF((((getX1())+ (dx))*zoom),(((getY())+(2*(getY1()-getY())/10)+((getY1()-getY())/50)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1())+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+((getY1()-getY())/50)+dy)*zoom)),new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+((getY1()-getY())/50)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+((getY1()-getY())/50)+dy)*zoom)),new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(9*(getY1()-getY())/10)+dy)*zoom)));
			// The bottom is a half ellipse swept 0 to 180 degrees, from its right point through
			// its lowest point to its left. Its box starts at X+1 and is 17+1 = 18 wide and 30
			// tall. So its left end meets the first line's start at Y1-15, and its right end lands
			// on the middle line at X+19.
			gp.AddArc((((getX())+((getX1()-getX())/20)+dx)*zoom),(((getY1())-(2*(getY1()-getY())/10)+dy)*zoom),((9*(getX1()-getX())/20+1)*zoom),(((getY1()-getY())/5)*zoom),0,180);
			
			Matrix M = new Matrix();
			// The pivot is the zoomed centre of X..X1 and Y..Y1, which is not the same as the
			// getter-based outline.
			M.RotateAt((float)Góc_Quay, new PointF((X + dx +(X1 - X)/2)*zoom,(Y + dy + (Y1 - Y)/2)*zoom));
			gp.Transform(M);
			if(Tô_Màu){ 
				g.FillPath(B,gp);
				if(Hiện_Đường_Vẽ) g.DrawPath(p,gp);
			} else g.DrawPath(p,gp);
			gp.Dispose();
			p.Dispose();  
			if(B!=null) B.Dispose();
		}
	}
}//namespace
