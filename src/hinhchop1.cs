/*
 * Draws a solid of two triangles that share the edge from the top point (X+2w/6, Y) down to
 * (X+4w/6, Y1). One triangle reaches right to (X1, Y+4h/6) and the other left to (X, Y1). Draw
 * rotates the pair about the box centre and fills or outlines them by the fill flags. AddGp adds
 * the same pair unrotated.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
	[Serializable()] 
	public class  hinhchop1 : Ele
	{
		/// <summary>
		/// The box is fixed at 200 by 200 from (x, y); both passed corner values are replaced.
		/// </summary>
		public hinhchop1(int x, int y, int x1, int y1)
		{
			x1=x+200;
			X=x;
			Y=y;
			X1=x1;
			Y1=y+(x1-x);
			Selected=true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}

		#region khai bao thuoc tinh
		[Category("Định nghĩa đối tượng")]
		[Description("Hình chóp")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Hình chóp"; 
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
			hinhchop1 a = new hinhchop1(X,Y,X1,Y1);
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
			Góc_Quay = ((hinhchop1)ele).Góc_Quay;
		}

		public override void Select() 
		{
			undoEle = Copy();
		}
		public override void AddGp(GraphicsPath gp, int dx,int dy,float zoom)
		{
			// Right face. With a 200 box its corners are about (67, 0), (200, 133) and (133, 200).
			gp.AddPolygon(new Point[] {new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)),
				new Point((int)((getX()+4*(getX1()-getX())/6+dx)*zoom),(int)((getY1()+dy)*zoom))});
			gp.AddPolygon(new Point[]{new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+dy)*zoom)), 
				new Point((int)((getX()+4*(getX1()-getX())/6+dx)*zoom),(int)((getY1()+dy)*zoom)),
				new Point((int)((getX()+dx)*zoom),(int)((getY1()+dy)*zoom))});
		}

		// draw function for this class:
		public override void Draw(Graphics g,int dx,int dy,float zoom)
		{
			// cal fill color:
			Brush brush=getBrush(dx,dy,zoom);
			// Check if this is selected... 
			Pen p=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if(Selected){
				// change color, width...
				p.Color=Color.Red;
				p.Color=Trasparency(p.Color,120);
				p.Width+=1;
			}
            GraphicsPath gp = new GraphicsPath();
			// Both faces are separate closed figures, so a fill covers each one and the shared
			// edge is stroked twice.
			gp.AddPolygon(new Point[] {new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+dy)*zoom)), 
										new Point((int)((getX1()+dx)*zoom),(int)((getY()+4*(getY1()-getY())/6+dy)*zoom)),
										new Point((int)((getX()+4*(getX1()-getX())/6+dx)*zoom),(int)((getY1()+dy)*zoom))});
			
			gp.AddPolygon(new Point[]{new Point((int)((getX()+2*(getX1()-getX())/6+dx)*zoom),(int)((getY()+dy)*zoom)), 
										new Point((int)((getX()+4*(getX1()-getX())/6+dx)*zoom),(int)((getY1()+dy)*zoom)),
										new Point((int)((getX()+dx)*zoom),(int)((getY1()+dy)*zoom))});

			//Quay doi tuong
			Matrix m = new Matrix();
			// The pivot uses X, Y, X1 and Y1 directly rather than the getters used for the
			// vertices.
			m.RotateAt(Góc_Quay,new PointF((X+dx+(X1-X)/2)*zoom,(Y+dy+(Y1-Y)/2)*zoom));
            gp.Transform(m);
			//-------------Neu co to mau thi to---------------------
			if (Tô_Màu)
			{
				// Faces are filled first so the outline, when Hiện_Đường_Vẽ is set, is painted on
				// top.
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
