/*
 * Draws three dotted lines from one inner point of a box laid out in sixths: up to the top edge,
 * right to X1, and down-left to the bottom-left corner. Draw strokes them straight onto the
 * Graphics under a temporarily multiplied rotation about the box centre. The path it then fills or
 * strokes is left empty. AddGp gives the same three lines unrotated.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;


namespace dohoagiaoan
{
	[Serializable()] 
	public class  hinhchop : Ele
	{
		/// <summary>
		/// Like the other shapes here, it starts as a 200 by 200 box at (x, y) whatever x1 and y1
		/// are passed.
		/// </summary>
		public hinhchop(int x, int y, int x1, int y1)
		{
			x1=x+200;
			X=x;
			Y=y;
			X1=x1;
			Y1=y+(x1-x);
			Selected= true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}

		#region khai bao thuoc tinh
		[Category("Định nghĩa đối tượng")]
		[Description("Hình chóp tứ giác")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Hình chóp tứ giác"; 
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
			hinhchop a = new hinhchop(X,Y,X1,Y1);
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
			Góc_Quay = ((hinhchop)ele).Góc_Quay;
		}
		public override void Select() 
		{
			undoEle = Copy();
		}
		public override void AddGp(GraphicsPath gp, int dx,int dy,float zoom)
		{
			// This pen is built but no lines are drawn with it; only the path receives lines.
			Pen p=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
			p.DashStyle = DashStyle.Dot;
			
			// The shared point is (X+2w/6, Y+4h/6), so with a 200 box the lines meet at about (67,
			// 133).
			gp.AddLine(new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+dy)*zoom)),
				new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)));
			gp.AddLine(new Point((int)((getX1()+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)),
				new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)));
			gp.AddLine(new Point((int)((getX()+dx)*zoom),(int)((getY1()+dy)*zoom)),
				new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)));
		}
		// draw function for this class:
		public override void Draw(Graphics g,int dx,int dy,float zoom)
		{
			// cal fill color:
			Brush brush=getBrush(dx,dy,zoom); //Đổ màu theo hàm đổ màu
			// Check if this is selected... 
			Pen p=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
			// Dot style is fixed here, so Chọn_Kiểu_Đường_Vẽ does not affect this shape.
			p.DashStyle = DashStyle.Dot;
			if(Selected){
				// change color, width...
				p.Color=Color.Red;
				p.Color=Trasparency(p.Color,120);
				p.Width+=1;
			}
            GraphicsPath gp = new GraphicsPath();
			//Quay doi tuong
			Matrix m = new Matrix();
			m.RotateAt(Góc_Quay,new PointF((X+dx+(X1-X)/2)*zoom,(Y+dy+(Y1-Y)/2)*zoom));
			// The rotation is applied to g only between Save and Restore, so the shapes drawn
			// after this one keep the caller's transform.
			GraphicsState gs = g.Save();
			g.MultiplyTransform(m);
			// These three lines go straight onto g and turn with the graphics transform. gp stays
			// empty, so the fill and DrawPath below only affect that empty path.
			g.DrawLine(p, new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+dy)*zoom)),	new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)));
			g.DrawLine(p, new Point((int)((getX1()+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)),new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)));
			g.DrawLine(p, new Point((int)((getX()+dx)*zoom),(int)((getY1()+dy)*zoom)),new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)));
			g.Restore(gs);

			
            // gp is still empty at this point, so this transform and the fill and stroke calls
            // that follow leave no visible mark.
            gp.Transform(m);
			//-------------Neu co to mau thi to---------------------
			if (Tô_Màu)
			{
				g.FillPath(brush,gp);
				if (Hiện_Đường_Vẽ)
					g.DrawPath(p,gp);
			}
			else
				g.DrawPath(p,gp);
			gp.Dispose();
			p.Dispose();
			if(brush!=null) brush.Dispose();
		}
	}
}
