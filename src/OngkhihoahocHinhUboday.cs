/*
 * Draws a U-shaped tube as one GraphicsPath made of two open figures: an outer U with rounded
 * lower corners and an inner U set in by a fifteenth of the width. The constructor sets a fixed
 * box from the top-left corner. Draw scales every point by dx, dy and zoom, rotates the path about
 * the box centre by Góc_Quay, then fills it or outlines it. Copy, CopyFrom and Select move style
 * and rotation between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
	[Serializable]
	public class OngkhihoahocHinhUboday:Ele
	{
		
		
		/// <summary>
		/// x1 and y1 are not used as passed: x1 becomes x + 150 and Y1 becomes y + 2*(x1-x)/3, so
		/// each instance starts as a selected 150 by 100 box at (x, y) with rotation 0.
		/// </summary>
		public OngkhihoahocHinhUboday(int x, int y, int x1, int y1)
		{
			x1=x + 150;
			
			X=x;Y=y;X1=x1;Y1=y+ 2*(x1-x)/3;
			Selected=true;
			endMoveRedim();
			Góc_Quay=0;
			rot=true;
			
		 
		}
		[Category("Định nghĩa đối tượng"), Description("Ống khí")]
		public String Kiểu_đối_tượng 
		{
			get{ return "Ống khí"; }
		}

		[Category("Định nghĩa đối tượng"), Description("Rotation angle")]
		public int Góc_Quay 
		{
			get{ return _rotation; }
			set{ _rotation = value; }
		}
	



		public override Ele Copy()
		{
			
			OngkhihoahocHinhUboday n = new OngkhihoahocHinhUboday(X,Y,X1,Y1);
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
	
		/// <summary>
		/// The cast throws InvalidCastException when ele is another Ele subclass.
		/// </summary>
		public override void  CopyFrom(Ele ele)
		{
			copyStdProp(ele,this);
			Góc_Quay = ((OngkhihoahocHinhUboday)ele).Góc_Quay;
			 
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
			// A selected shape is outlined in red passed through Trasparency with 120, one unit
			// wider, whatever Màu_Bút_Vẽ holds.
			if(Selected){
				p.Color = Color.Red;p.Color = Trasparency(p.Color ,120);
				p.Width = p.Width+1;
			}
			
			GraphicsPath gp = new GraphicsPath();
			// Outer U for a 150 by 100 box: the left wall runs down to Y1-10, a 20 by 20 arc turns
			// to the bottom, the base runs at Y1 from X+15 to X1-15, and a 30 by 20 arc turns up
			// to the right wall at Y1-10; GraphicsPath joins each piece to the last end with a
			// straight segment.
			gp.AddLine(new PointF((getX()+dx)*zoom, (getY()+dy)*zoom ), new PointF((getX()+dx)*zoom, (getY1() - (getY1()-getY())/10 +dy)*zoom));
			gp.AddArc((getX()+dx)*zoom, (getY1() - 2*(getY1()-getY())/10 +dy)*zoom ,2*(getX1()-getX())/15*zoom, 2*(getY1()-getY())/10*zoom,180,-90);
			
			gp.AddLine(new PointF((getX()+(getX1()-getX())/10+dx)*zoom,(getY1() +dy)*zoom ), new PointF((getX1()-(getX1()-getX())/10+dx)*zoom,(getY1()+dy)*zoom ));
			
			gp.AddArc((getX1()-3*(getX1()-getX())/15+dx)*zoom,(getY1() - 2*(getY1()-getY())/10+dy)*zoom,2*(getX1()-getX())/10*zoom,2*(getY1()-getY())/10*zoom,90,-90);
			gp.AddLine(new PointF((getX1()+dx)*zoom, (getY1() - (getY1()-getY())/10+dy)*zoom), new PointF((getX1()+dx)*zoom ,(getY()+dy)*zoom));
			gp.AddPolygon(new PointF[]{new PointF((getX()+dx)*zoom,(getY1()+dy)*zoom ) , new PointF((getX()+dx)*zoom,(getY1()+dy)*zoom), new  PointF((getX()+dx)*zoom,(getY1()+dy)*zoom)});
			
			// The inner U begins a new figure, with walls at X+10 and X1-10 and its base at Y1-10,
			// so the tube wall is (X1-X)/15 = 10 thick.
			gp.AddLine(new PointF((getX()+(getX1()-getX())/15+dx)*zoom, (getY()+dy)*zoom ), new PointF((getX()+(getX1()-getX())/15+dx)*zoom, (getY1()-5*(getY1()-getY())/10 +dy)*zoom));
			gp.AddArc((getX()+(getX1()-getX())/15+dx)*zoom, (getY1() - 3*(getY1()-getY())/10 +dy)*zoom ,2*(getX1()-getX())/15*zoom, 2*(getY1()-getY())/10*zoom,180,-90);

			gp.AddLine(new PointF((getX()+2*(getX1()-getX())/15+dx)*zoom,(getY1() - (getY1()-getY())/10 +dy)*zoom ), new PointF((getX1()-3*(getX1()-getX())/15+dx)*zoom,(getY1() - (getY1()-getY())/10 +dy)*zoom ));
			
			gp.AddArc((getX1()-4*(getX1()-getX())/15+dx)*zoom,(getY1() - 3*(getY1()-getY())/10+dy)*zoom,2*(getX1()-getX())/10*zoom,2*(getY1()-getY())/10*zoom,90,-90);

			gp.AddLine(new PointF((getX1()-(getX1()-getX())/15+dx)*zoom,(getY1() - 3*(getY1()-getY())/10+dy)*zoom), new PointF((getX1()-(getX1()-getX())/15+dx)*zoom ,(getY()+dy)*zoom));
			
			Matrix M = new Matrix();
			// The pivot is the zoomed centre of the box; for (0,0) to (150,100) with no offset and
			// zoom 1 it is (75,50).
			M.RotateAt((float)Góc_Quay, new PointF((X + dx +(X1 - X)/2)*zoom,(Y + dy + (Y1 - Y)/2)*zoom));
			gp.Transform(M);
			// With the outer and inner U as separate figures, the path's default alternate fill
			// mode paints only the band between them.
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
