/*
 * Draws the same flared vessel outline as Ongnghiemcovoi and hatches its lower half with short
 * staggered dashes. The dashes are drawn with DrawLine under a rotated Graphics transform. The
 * outline path is instead rotated itself, so the two are rotated separately and must not be
 * combined. With Tô_Màu, the fill is painted between two passes of the hatch, and the second pass
 * is blue. The constructor fixes a 40 by 160 box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
	[Serializable]
	public class Ongnghiemnhanhcodungdich:Ele
	{
		
		
		/// <summary>
		/// x1 and y1 are replaced: the box is 40 wide and 160 tall from (x, y), which meets the
		/// size test that gates hatching in Draw.
		/// </summary>
		public Ongnghiemnhanhcodungdich(int x, int y, int x1, int y1)
		{
			x1=x + 40;
			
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
			
			Ongnghiemnhanhcodungdich n = new Ongnghiemnhanhcodungdich(X,Y,X1,Y1);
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
			// The cast throws InvalidCastException for any other Ele subclass.
			Góc_Quay = ((Ongnghiemnhanhcodungdich)ele).Góc_Quay;
			 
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
			if(Selected){
				p.Color = Color.Red;p.Color = Trasparency(p.Color ,120);
				p.Width = p.Width+1;
			}
			
			//hinh day ong nghiem
			GraphicsPath gp = new GraphicsPath();
			gp.AddLine(new PointF((((getX())+((getX1()-getX())/20)+dx)*zoom),((getY1()-((getY1()-getY())/10)+dy)*zoom)),new PointF((((getX())+((getX1()-getX())/20)+dx)*zoom),((getY()+((getY1()-getY())/50)+dy)*zoom)));
			gp.AddLine(new PointF((((getX())+((getX1()-getX())/20)+dx)*zoom),((getY()+((getY1()-getY())/50)+dy)*zoom)),new PointF((((getX())+dx)*zoom),((getY()+dy)*zoom)));
			gp.AddLine(new PointF((((getX())+dx)*zoom),((getY()+dy)*zoom)),new PointF((((getX1()-(19*(getX1()-getX())/40))+dx)*zoom),((getY()+dy)*zoom)));
			gp.AddLine(new PointF((((getX1()-(19*(getX1()-getX())/40))+dx)*zoom),((getY()+dy)*zoom)),new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(int)(((getY())+((getY1()-getY())/50)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+((getY())+(getY()))/50)+dy)*zoom),new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+dy)*zoom)),new PointF((((getX1())+ (dx))*zoom),(((getY())+(2*(getY1()-getY())/10)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1())+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+dy)*zoom)),new PointF((((getX1())+ (dx))*zoom),(((getY())+(2*(getY1()-getY())/10)+((getY1()-getY())/50)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1())+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+((getY1()-getY())/50)+dy)*zoom)),new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+((getY1()-getY())/50)+dy)*zoom)));
			gp.AddLine(new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(2*(getY1()-getY())/10)+((getY1()-getY())/50)+dy)*zoom)),new PointF((((getX1()-((getX1()-getX())/2))+dx)*zoom),(((getY())+(9*(getY1()-getY())/10)+dy)*zoom)));
			// The arc here has no extra unit: for width 40 its box spans X+2 to X+20, ending on
			// the middle line X1-20.
			gp.AddArc((((getX())+((getX1()-getX())/20)+dx)*zoom),(((getY1())-(2*(getY1()-getY())/10)+dy)*zoom),((9*(getX1()-getX())/20)*zoom),(((getY1()-getY())/5)*zoom),0,180);
			
			int i;
			int j;
			Matrix hM = new Matrix();
			hM.RotateAt((float)Góc_Quay, new PointF((X + dx +(X1 - X)/2)*zoom,(Y + dy + (Y1 - Y)/2)*zoom));
			GraphicsState gs = g.Save();
			g.MultiplyTransform(hM);
			// Hatching needs a width from 8 to 100 and a height of at least 100; otherwise only
			// the outline appears.
			if((getX1()-getX()<=100)&&(getX1()-getX()>=8)&&(getY1()-getY()>=100))
			{
				// For a 40 by 160 box, rows fall at i = 80, 90 … 140 and columns at j = 2 and 10.
				// Each cell gets a 5-unit dash. While j stays below 19/20 of the width minus 8 (30
				// here), it also gets a second dash 3 to the right and 5 lower.
				for(i=((getY1())-(getY()))/2;i<=(9*((getY1())-(getY())))/10;i+=10)
				{
					for(j=((getX1())-(getX()))/20;j<=(((getX1())-(getX()))/2) - 7;j+=8)
					{
						g.DrawLine(p,(int)(((getX())+(j)+dx)*zoom),(int)(((getY())+(i)+dy)*zoom),(int)(((getX())+(j)+5+dx)*zoom),(int)(((getY())+(i)+dy)*zoom));
						if(j<((getX1())-(getX()))*19/20-8)
						{
							g.DrawLine(p,(int)(((getX())+(j)+3+dx)*zoom),(int)(((getY())+(i)+5+dy)*zoom),(int)(((getX())+(j)+8+dx)*zoom),(int)(((getY())+(i)+5+dy)*zoom));
						}
					}
				}   
				// From 9/10 of the height down, columns start 5 further right and stop 5 sooner;
				// for 40 by 160 only i = 144 with j = 7 is drawn.
				for(i=(9*((getY1())-(getY())))/10;i<=((getY1())-(getY())-10);i+=10)
				{
					for(j=((getX1())-(getX()))/20+5;j<=(((getX1())-(getX()))/2) - 12;j+=8)
					{
						g.DrawLine(p,(int)(((getX())+(j)+dx)*zoom),(int)(((getY())+(i)+dy)*zoom),(int)(((getX())+(j)+5+dx)*zoom),(int)(((getY())+(i)+dy)*zoom));
						if(j<=((getX1())-(getX()))*19/20-8)
						{
							g.DrawLine(p,(int)(((getX())+(j)+3+dx)*zoom),(int)(((getY())+(i)+5+dy)*zoom),(int)(((getX())+(j)+8+dx)*zoom),(int)(((getY())+(i)+5+dy)*zoom));
						}
					}
					
				}
			}
			
			// g must be restored before the path is drawn: gp is transformed by M itself, so
			// drawing it under the rotated g would turn it twice.
			g.Restore(gs);
			// Hatch lines are drawn straight onto g and are not part of gp; they are turned by the
			// same rotation through the transform of g.
			Matrix M = new Matrix();
			M.RotateAt((float)Góc_Quay, new PointF((X + dx +(X1 - X)/2)*zoom,(Y + dy + (Y1 - Y)/2)*zoom));
			gp.Transform(M);
			// The fill paints over the first hatch pass. The hatch is therefore repeated on top in
			// blue, which overrides both Màu_Bút_Vẽ and the selection red. Without fill, the first
			// pass in the outline pen's colour is what shows.
			if(Tô_Màu){ 
				g.FillPath(B,gp);
				if(Hiện_Đường_Vẽ) g.DrawPath(p,gp);
				gs = g.Save();
				g.MultiplyTransform(hM);
				p.Color = Color.Blue;	
				if((getX1()-getX()<=100)&&(getX1()-getX()>=8)&&(getY1()-getY()>=100))
				{
					for(i=((getY1())-(getY()))/2;i<=(9*((getY1())-(getY())))/10;i+=10)
					{
						for(j=((getX1())-(getX()))/20;j<=(((getX1())-(getX()))/2) - 7;j+=8)
						{
							g.DrawLine(p,(int)(((getX())+(j)+dx)*zoom),(int)(((getY())+(i)+dy)*zoom),(int)(((getX())+(j)+5+dx)*zoom),(int)(((getY())+(i)+dy)*zoom));
							if(j<((getX1())-(getX()))*19/20-8)
							{
								g.DrawLine(p,(int)(((getX())+(j)+3+dx)*zoom),(int)(((getY())+(i)+5+dy)*zoom),(int)(((getX())+(j)+8+dx)*zoom),(int)(((getY())+(i)+5+dy)*zoom));
							}
						}
					}   
					for(i=(9*((getY1())-(getY())))/10;i<=((getY1())-(getY())-10);i+=10)
					{
						for(j=((getX1())-(getX()))/20+5;j<=(((getX1())-(getX()))/2) - 12;j+=8)
						{
							g.DrawLine(p,(int)(((getX())+(j)+dx)*zoom),(int)(((getY())+(i)+dy)*zoom),(int)(((getX())+(j)+5+dx)*zoom),(int)(((getY())+(i)+dy)*zoom));
							if(j<=((getX1())-(getX()))*19/20-8)
							{
								g.DrawLine(p,(int)(((getX())+(j)+3+dx)*zoom),(int)(((getY())+(i)+5+dy)*zoom),(int)(((getX())+(j)+8+dx)*zoom),(int)(((getY())+(i)+5+dy)*zoom));
							}
						}
						
					}
				}
				
				
				g.Restore(gs);
			} else g.DrawPath(p,gp);
			gp.Dispose();
			p.Dispose();  
			if(B!=null) B.Dispose();
		}
	}
}//namespace
