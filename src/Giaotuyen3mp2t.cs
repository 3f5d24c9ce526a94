/*
 * Draws a closed seven-sided outline with a rectangle set inside it and a short horizontal tick at
 * its left point, all scaled from the element's box and turned by Góc_Quay about the box centre.
 * Draw rebuilds the figures that AddGp adds, rotates them with a Matrix, then fills them, outlines
 * them, or both. The pen uses the Chọn_Kiểu_Đường_Vẽ dash style, and while Selected it is set to
 * red, passed through Trasparency with 120, and widened by one. Copy, CopyFrom and Select move
 * drawing properties and the angle between instances, with Select keeping a Copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using dohoagiaoan;

namespace dohoagiaoan
{
	[Serializable()]
	public class Giaotuyen3mp2t:Ele
	{
		/// <summary>
		/// Width is forced to 200 and height to the same, so neither the x1 nor the y1 argument
		/// shapes the box.
		/// </summary>
		public Giaotuyen3mp2t(int x,int y,int x1,int y1)
		{
			x1=x+200 ;
			X=x;Y=y;
			X1=x1;Y1=y+(x1 -x);
			Selected=true;
			endMoveRedim();
			Góc_Quay=0;
			rot= true;
		}

		#region Display in property
		[Description("Hinh hộp"),Category("Định nghĩa đối tượng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return " Giao tuyên phẳng";
			}
		}

		[Category("Định nghĩa đối tượng"),
		Description("Rotation angle")]
		public int Góc_Quay
		{
			get
			{
				return _rotation;
			}
			set
			{
				
				_rotation = value;
			}
		}
		#endregion
		// Override Copy function
		public override Ele Copy()
		{
			Giaotuyen3mp2t lineToCopy=new Giaotuyen3mp2t (this.X,this.Y,this.X1,this.Y1);
			lineToCopy.Màu_Bút_Vẽ=this.Màu_Bút_Vẽ;
			lineToCopy.Độ_Rộng_Đường_Vẽ=this.Độ_Rộng_Đường_Vẽ;
			lineToCopy.Chọn_Màu_Tô=this.Chọn_Màu_Tô;
			lineToCopy.Tô_Màu=this.Tô_Màu;
			lineToCopy.Chọn_Kiểu_Đường_Vẽ =this.Chọn_Kiểu_Đường_Vẽ ;
			lineToCopy.Độ_Đậm_Màu_Tô_Đầu =this.Độ_Đậm_Màu_Tô_Đầu ;
			lineToCopy.sonoUnaLinea=this.sonoUnaLinea;
			lineToCopy.Góc_Quay=this.Góc_Quay;
			lineToCopy.Hiện_Đường_Vẽ=this.Hiện_Đường_Vẽ;
			return lineToCopy;
		}
		

		
		public override void CopyFrom(Ele ele)
		{
			this.copyStdProp((Ele)ele,(Ele)this);
			// Throws InvalidCastException if ele is not a Giaotuyen3mp2t, after copyStdProp above
			// has already run.
			this.Góc_Quay=((Giaotuyen3mp2t)ele).Góc_Quay;	
		}
        public override void Select()
        {
            undoEle = this.Copy();

        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)

        {
            
            // For a 200 by 200 box at 0,0 with dx=dy=0 and zoom 1, the outer polygon runs (0,100),
            // (25,0), (200,0), (192,33), (192,166), (200,200), (25,200), and AddPolygon closes it
            // back to (0,100).
            gp.AddPolygon(new Point[]{new Point((int)((getX()+dx)*zoom),(int)((getY()+(getY1()-getY())/2 + dy)*zoom)),new Point((int)((getX()+(getX1()-getX())/8 + dx)*zoom),(int)((getY()+dy)*zoom)), 
															   new Point((int)((getX1()+dx)*zoom),(int)((getY()+dy)*zoom)),new Point((int)((getX()+17.3*(getX1()-getX())/18 + dx)*zoom),(int)((getY()+(getY1()-getY())/6+dy)*zoom)),
															   new Point((int)((getX()+17.3*(getX1()-getX())/18+dx)*zoom),(int)((getY()+5*(getY1()-getY())/6+dy)*zoom)),
															   new Point((int)((getX1()+dx)*zoom),(int)((getY1()+dy)*zoom)), new Point((int)((getX()+(getX1()-getX())/8+dx)*zoom),(int)((getY1()+dy)*zoom))});
            // The inner rectangle spans (16,33) to (192,166) for the same box. Under the path's
            // default alternate fill mode, the part of it lying inside the outer polygon is left
            // unfilled when the path is filled.
            gp.AddPolygon(new Point[]{new Point((int)((getX()+1.5*(getX1()-getX())/18+dx)*zoom),(int)((getY()+(getY1()-getY())/6+dy)*zoom)),new Point((int)((getX()+17.3*(getX1()-getX())/18+dx)*zoom),(int)((getY()+(getY1()-getY())/6+dy)*zoom)), 
															   new Point((int)((getX()+17.3*(getX1()-getX())/18+dx)*zoom),(int)((getY()+5*(getY1()-getY())/6+dy)*zoom)),new Point((int)((getX()+1.5*(getX1()-getX())/18+dx)*zoom),(int)((getY()+5*(getY1()-getY())/6+dy)*zoom))});
										
										   
			// An open segment from (16,100) to (0,100). It starts its own figure because the
			// polygons added before it are closed.
			gp.AddLine(new Point((int)((getX()+1.5*(getX1()-getX())/18+dx)*zoom),(int)((getY()+(getY1()-getY())/2+dy)*zoom)),new Point((int)((getX()+dx)*zoom),(int)((getY()+(getY1()-getY())/2+dy)*zoom)));
            

        }
        // this code is for drawing the GraphicsPath
		public override void Draw(Graphics g, int dx, int dy,float zoom)
		{
			Brush br=getBrush(dx,dy,zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p.DashStyle= Chọn_Kiểu_Đường_Vẽ;
			if(Selected)
			{
				p.Color=Color.Red;
				p.Color=Trasparency(p.Color,120);
				p.Width=p.Width+1; 
			}
            
            GraphicsPath gp = new GraphicsPath();
            // These are the same figures as AddGp, built again here so they can be rotated before
            // drawing. AddGp leaves its copy unrotated.
            gp.AddPolygon(new Point[]{new Point((int)((getX()+dx)*zoom),(int)((getY()+(getY1()-getY())/2 + dy)*zoom)),new Point((int)((getX()+(getX1()-getX())/8 + dx)*zoom),(int)((getY()+dy)*zoom)), 
															   new Point((int)((getX1()+dx)*zoom),(int)((getY()+dy)*zoom)),new Point((int)((getX()+17.3*(getX1()-getX())/18 + dx)*zoom),(int)((getY()+(getY1()-getY())/6+dy)*zoom)),
															   new Point((int)((getX()+17.3*(getX1()-getX())/18+dx)*zoom),(int)((getY()+5*(getY1()-getY())/6+dy)*zoom)),
															   new Point((int)((getX1()+dx)*zoom),(int)((getY1()+dy)*zoom)), new Point((int)((getX()+(getX1()-getX())/8+dx)*zoom),(int)((getY1()+dy)*zoom))});
            gp.AddPolygon(new Point[]{new Point((int)((getX()+1.5*(getX1()-getX())/18+dx)*zoom),(int)((getY()+(getY1()-getY())/6+dy)*zoom)),new Point((int)((getX()+17.3*(getX1()-getX())/18+dx)*zoom),(int)((getY()+(getY1()-getY())/6+dy)*zoom)), 
															   new Point((int)((getX()+17.3*(getX1()-getX())/18+dx)*zoom),(int)((getY()+5*(getY1()-getY())/6+dy)*zoom)),new Point((int)((getX()+1.5*(getX1()-getX())/18+dx)*zoom),(int)((getY()+5*(getY1()-getY())/6+dy)*zoom))});
			gp.AddLine(new Point((int)((getX()+1.5*(getX1()-getX())/18+dx)*zoom),(int)((getY()+(getY1()-getY())/2+dy)*zoom)),new Point((int)((getX()+dx)*zoom),(int)((getY()+(getY1()-getY())/2+dy)*zoom)));
            
            Matrix m = new Matrix();

            // The rotation centre is the middle of the box after offset and zoom. With the box
            // above and zoom 2 it is (200,200).
            m.RotateAt(this.Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			
            gp.Transform(m);
			if (this.Tô_Màu )
			{
               
                g.FillPath(br, gp);
				if(this.Hiện_Đường_Vẽ)
					g.DrawPath(p,gp);
            }
			else
				g.DrawPath(p,gp);
            gp.Dispose();
            p.Dispose();
			if(br!=null)
				br.Dispose();
		}
	}

}
