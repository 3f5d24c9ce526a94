/*
 * Draws a closed quarter disc whose corner is (X, Y) and whose radius is the distance from (X, Y)
 * to (X1, Y1). The disc is rotated by Góc_Quay and then filled or outlined. The constructor sets a
 * 200 by 200 box. Unlike the other shapes here, Copy also calls copyGradprop.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
	[Serializable]
	public class phantuhinhtronkin:Ele
	{
		
		
		public phantuhinhtronkin(int x, int y, int x1, int y1)
		{
			// x1 and y1 are replaced, so the box is 200 by 200 from (x, y) and the radius is about
			// 282.8.
			x1=x + 200;
			
			X=x;Y=y;X1=x1;Y1=y+ x1-x;
			Selected=true;
			endMoveRedim();
			Góc_Quay=0;
			rot=true;
			
		 
		}
		[Category("Định nghĩa đối tượng"), Description("Phần tư hình tròn kín")]
		public String Kiểu_đối_tượng 
		{
			get{ return "Phần tư hình tròn kín"; }
		}

		[Category("Định nghĩa đối tượng"), Description("Rotation angle")]
		public int Góc_Quay 
		{
			get{ return _rotation; }
			set{ _rotation = value; }
		}
	



		public override Ele Copy()
		{
			
			phantuhinhtronkin n = new phantuhinhtronkin(X,Y,X1,Y1);
			n.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			n.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
			n.Chọn_Màu_Tô = Chọn_Màu_Tô;
			n.Tô_Màu = Tô_Màu;
			n.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
			n.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			n.sonoUnaLinea = sonoUnaLinea;
			n.Góc_Quay = Góc_Quay;
			n.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
			n.copyGradprop(this); 
			return n;
		}
	
		public override void  CopyFrom(Ele ele)
		{
			copyStdProp(ele,this);
			Góc_Quay = ((phantuhinhtronkin)ele).Góc_Quay;
			 
		}

		public override void Select()
		{
			undoEle = Copy();
		}

		public override void AddGp(GraphicsPath gp,int dx,int dy,float zoom)
		{
			
		}

		public override void Draw(Graphics g, int dx, int dy,float zoom)
		{
			Brush B = getBrush(dx,dy,zoom);
			Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if(Selected){
				p.Color = Color.Red;p.Color = Trasparency(p.Color ,120);
				p.Width = p.Width+1;
			}
			
			GraphicsPath gp = new GraphicsPath();
			// The arc box is centred on (X, Y) with side 2r, and the 0 to 90 sweep runs from the
			// right point to the bottom point: the lower-right quadrant. For (0,0) to (200,200) at
			// zoom 1 the box starts at -282 and is 564 wide.
			gp.AddArc((int)((X-Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dx)*zoom),(int)((Y-Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dy)*zoom),2*(int)(Math.Sqrt(Math.Pow((X1 - X)*zoom,2)+Math.Pow((Y1 - Y)*zoom,2))),2*(int)(Math.Sqrt(Math.Pow((X1 - X)*zoom,2)+Math.Pow((Y1 - Y)*zoom,2))),0,90);
			
			// These two lines close the wedge: from the arc's lower end (X, Y+r) up to the corner,
			// then out to (X+r, Y) where the arc began.
			gp.AddLine(new Point((int)((getX()+dx)*zoom),(int)((Y+Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dy)*zoom)),new Point((int)((getX()+dx)*zoom),(int)((getY()+dy)*zoom)));
			gp.AddLine(new Point((int)((getX()+dx)*zoom),(int)((getY()+dy)*zoom)),new Point((int)((X+Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dx)*zoom),(int)((getY()+dy)*zoom)));
			
			Matrix M = new Matrix();
			// The pivot is the middle of the X..X1, Y..Y1 box, (100,100) in the example, not the
			// disc corner.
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
