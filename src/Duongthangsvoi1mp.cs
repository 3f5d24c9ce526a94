/*
 * Draws a plane as two linked faces plus a small triangle and two marker lines, all laid out on a
 * grid of twelfths of the shape's box and turned about the box centre by Góc_Quay. Draw builds
 * some pieces into a GraphicsPath and strokes others straight onto the Graphics under a
 * temporarily multiplied transform, so both kinds of piece share one rotation. The path is rotated
 * with the same matrix, then filled and outlined according to Tô_Màu and Hiện_Đường_Vẽ. Copy,
 * CopyFrom and Select move style and rotation between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
	[Serializable()] 
	public class  Duongthangsvoi1mp : Ele
	{
		/// <summary>
		/// The x1 argument is overwritten and y1 is never read, so a new shape always starts as a
		/// 200 by 200 box at (x, y), selected and unrotated.
		/// </summary>
		public Duongthangsvoi1mp(int x, int y, int x1, int y1)
		{
			x1=x+200;
			X=x;
			Y=y;
			X1=x1;
			// Height equals width, so x=10, y=5 gives X1=210 and Y1=205.
			Y1=y+(x1-x);
			Selected=true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}

		#region khai bao thuoc tinh
		[Category("Định nghĩa đối tượng")]
		[Description("Đường thăng song song với mặt phẳng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Đường thăng song song với mặt phẳng"; 
			}
		}
		/// <summary>
		/// Degrees handed to Matrix.RotateAt about the box centre; stored in the inherited
		/// _rotation field.
		/// </summary>
		[Description("Rotation angle")]
		[Category("Định nghĩa đối tượng")]
		public int Góc_Quay
		{
			get{return _rotation;}
			set{_rotation = value;}
		}		
		#endregion

		/// <summary>
		/// Builds a new instance through the constructor, then carries over pen, fill, line style,
		/// rotation and outline settings; the copy also starts selected.
		/// </summary>
		public override Ele Copy()
		{
			Duongthangsvoi1mp a = new Duongthangsvoi1mp(X,Y,X1,Y1);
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

		/// <summary>
		/// The cast throws InvalidCastException if ele is another Ele subtype, after copyStdProp
		/// has already run.
		/// </summary>
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele,this);
			Góc_Quay = ((Duongthangsvoi1mp)ele).Góc_Quay;
		}

		/// <summary>
		/// Keeps a snapshot in undoEle taken when the shape is selected.
		/// </summary>
		public override void Select() 
		{
			undoEle = Copy();
		}
		/// <summary>
		/// Appends an unrotated outline to the caller's path at the given offset and zoom; nothing
		/// is rotated here.
		/// </summary>
		public override void AddGp(GraphicsPath gp, int dx,int dy,float zoom)
		{
            gp.AddLine(new Point((int)((getX() + 3 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)),
                                     new Point((int)((getX() + 10 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)));

            // Both faces merged into one six-point polygon: the top face's four corners, then (X1,
            // Y1) and the front edge at three twelfths along Y1.
            gp.AddPolygon(new Point[] { new Point((int)((getX() + (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), 
     			                             new Point((int)((getX() + 2 * (getX1() - getX()) / 12+ dx) * zoom), (int)((getY()+dy)*zoom)),
								             new Point((int)((getX() + 11 * (getX1()-getX())/ 12 + dx) * zoom), (int)((getY()+dy)*zoom)),
								             new Point((int)((getX() + 10 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
								             new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
								             new Point((int)((getX() + 3 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY1() + dy) * zoom)),
									 });
            // The small triangle appears here only as its top edge and left side.
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)),
                             new Point((int)((getX() + 1.8 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)),
                             new Point((int)((getX() + (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                             new Point((int)((getX() + 10 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
		}
		// draw function for this class:
		public override void Draw(Graphics g,int dx,int dy,float zoom)
		{
			// cal fill color:
			Brush brush=getBrush(dx,dy,zoom); //Đổ màu theo hàm đổ màu
			// Check if this is selected... 
			Pen p=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			// A selected shape is stroked in red, passed through Trasparency with 120, and one
			// unit wider.
			if(Selected){
				// change color, width...
				p.Color=Color.Red;
				p.Color=Trasparency(p.Color,120);
				p.Width+=1;
			}
            // Added before the graphics transform changes; it is rotated later, together with the
            // rest of gp, by gp.Transform.
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(new Point((int)((getX() + 3 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)),
                                    new Point((int)((getX() + 10 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)));


			Matrix m = new Matrix();
			// gp turns through gp.Transform below, the parts drawn straight on g through the
			// graphics transform set here.
			m.RotateAt(Góc_Quay,new PointF((X+dx+(X1-X)/2)*zoom,(Y+dy+(Y1-Y)/2)*zoom));
			// Saving the state lets Restore put back the caller's transform after the directly
			// drawn pieces.
			GraphicsState gs = g.Save();
			g.MultiplyTransform(m);
            // The plane's top face runs from Y to Y+h/2, with the top edge moved right by one
            // twelfth. It is drawn directly on g under gp's rotation, so it turns but is not filled.
            g.DrawPolygon(p, new Point[] {new Point((int)((getX() + (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
										 new Point((int)((getX() + 2*(getX1()-getX())/12+dx)*zoom),(int)((getY()+dy)*zoom)),
								 new Point((int)((getX()+11*(getX1()-getX())/12+dx)*zoom),(int)((getY()+dy)*zoom)),
								 new Point((int)((getX() + 10*(getX1()-getX())/12+dx)*zoom),(int)((getY()+(getY1()-getY())/2+dy)*zoom))
							 });
            // Lower face: Y+h/2 down to Y1, from one twelfth to ten twelfths at the top and from
            // three twelfths to X1 at the bottom. With a 200 box the top runs from about 17 to 167
            // at y=100.
            gp.AddPolygon(new Point[]{new Point((int)((getX() + (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
								 new Point((int)((getX() + 10*(getX1()-getX())/12+dx)*zoom),(int)((getY()+(getY1()-getY())/2+dy)*zoom)),
								 new Point((int)((getX()+(getX1()-getX())+dx)*zoom),(int)((getY1()+dy)*zoom)),
								 new Point((int)((getX()+3*(getX1()-getX())/12+dx)*zoom),(int)((getY1()+dy)*zoom))
							 });
            // Small triangle to the left at Y+h/4, tip at (X+w/12, Y+h/2).
            gp.AddPolygon(new Point[]{new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)),
								 new Point((int)((getX()+1.5*(getX1()-getX())/12+dx)*zoom),(int)((getY()+(getY1()-getY())/4+dy)*zoom)),
								 new Point((int)((getX()+(getX1()-getX())/12+dx)*zoom),(int)((getY()+(getY1()-getY())/2+dy)*zoom))
							 });
			// Drawn directly under the same rotation as gp.
			g.DrawLine(p, new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)),
                                    new Point((int)((getX() + (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
			// Must come before gp.Transform and the fill, otherwise the path would be rotated
			// twice, once by its own matrix and again by g.
			g.Restore(gs);
            // Seam line where the top and lower faces meet.
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                                    new Point((int)((getX() + 10 * (getX1() - getX()) / 12 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));

			
			//Quay doi tuong
            gp.Transform(m);
			//-------------Neu co to mau thi to---------------------
			if (Tô_Màu)
			{
				// Only gp is filled; the top face was drawn as an outline and gets no fill.
				g.FillPath(brush,gp);
				if (Hiện_Đường_Vẽ)
					g.DrawPath(p,gp);
			}
			else
				g.DrawPath(p,gp);
			// Pen, path and brush are created on every Draw call and released here.
			gp.Dispose();
			p.Dispose();
			if(brush!=null) brush.Dispose();
		}
	}
}
