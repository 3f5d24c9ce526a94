/*
 * Draws a pentagon shaped like a right-pointing block arrow inside the box from (getX(), getY())
 * to (getX1(), getY1()). Two vertices sit at the left corners, two at two-thirds of the width on
 * the top and bottom edges, and the tip at the middle of the right edge. Draw rotates the polygon
 * by Góc_Quay about the box centre before filling or stroking it. AddGp adds the same vertices to
 * a shared hit-test path, and Copy, CopyFrom and Select move style and rotation between instances.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace dohoagiaoan {
	/// <summary>
	/// Ngũ giác.
	/// </summary>
	[Serializable]
	public class Ngugiac : Ele
	{
		
		public Ngugiac(int x, int y, int x1, int y1)
		{
			// The x1 and y1 arguments are replaced, so the box is always 200 by 200 from (x, y),
			// with Y1 set to y + 200.
			x1=(int)(x+200);
			X = x;
			Y = y;
			X1 = x1;
			Y1 = y+(x1-x);
			Selected = true;
            endMoveRedim();
			Góc_Quay = 0;
			rot = true;

		}
		[Category("Định nghĩa đối tượng")]
		[Description("Ngũ giác")]
		public string Kiểu_đối_tượng 
		{
			get
			{
				return "Ngũ giác";
			}
		}
		
		[Category("Định nghĩa đối tượng"),Description ("Rotation angle")]
		public int Góc_Quay
		{
			get {return _rotation;}
			set {_rotation = value;}
		}
		public override Ele Copy()
		{
			Ngugiac e = new Ngugiac(X, Y,X1, Y1);
			e.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			e.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			e.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
			e.Tô_Màu = this.Tô_Màu;
			e.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			e.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			e.sonoUnaLinea = this.sonoUnaLinea;
			e.Góc_Quay = this.Góc_Quay;
			e.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			return e;
		}
		
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			// The cast throws InvalidCastException when ele is not a Ngugiac.
			Góc_Quay = ((Ngugiac)ele).Góc_Quay;
		}
		public override void Select()
		{
            // Select keeps a copy of the current state in undoEle.
            undoEle = Copy();
		}
		#region override default methods
		
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			GraphicsPath gpath = gp;
			
			// With getX(), getY() at 0, 0 and getX1(), getY1() at 200, 200, zoom 1 and no offset,
			// the vertices are (0,0), (133,0), (200,100), (133,200) and (0,200); 2*200/3 is
			// integer division giving 133.
			Point[] p = new Point[5]{new Point((int)((getX() + dx) * zoom),(int)((getY() + dy)* zoom)),new Point((int)((getX() + 2*(getX1() - getX())/3 + dx) * zoom),(int)((getY() + dy)* zoom)),
				
				new Point((int)((getX1() + dx)* zoom) ,(int)((getY() + (getY1() - getY())/2 + dy)* zoom)),new Point((int)((getX() + 2*(getX1() - getX())/3 + dx)* zoom),(int)((getY1() + dy)* zoom))
				,new Point((int)((getX() + dx) * zoom),(int)((getY1() + dy)* zoom))};
				
			gpath.AddPolygon(p);
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush aBrush = getBrush(dx, dy, zoom);
			Pen aPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			aPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected) {
				aPen.Color = Color.Red;
				aPen.Color = Trasparency(aPen.Color, 120);
				aPen.Width = aPen.Width + 1;
			}

			GraphicsPath rectPath = new GraphicsPath();
			
			// g1 is the same path object as rectPath, so the polygon goes into the path that is
			// rotated and drawn.
			GraphicsPath g1 = rectPath;
			
			Point[] pp = new Point[5]{new Point((int)((getX() + dx) * zoom),(int)((getY() + dy)* zoom)),new Point((int)((getX() + 2*(getX1() - getX())/3 + dx) * zoom),(int)((getY() + dy)* zoom)),
				
				new Point((int)((getX1() + dx)* zoom) ,(int)((getY() + (getY1() - getY())/2 + dy)* zoom)),new Point((int)((getX() + 2*(getX1() - getX())/3 + dx)* zoom),(int)((getY1() + dy)* zoom))
				,new Point((int)((getX() + dx) * zoom),(int)((getY1() + dy)* zoom))};
				
			g1.AddPolygon(pp);
			
			Matrix rotateAt_Matrix = new Matrix();
			
			// For the 200 by 200 box at (0,0) with no offset, the pivot is (100,100), the box
			// centre.
			rotateAt_Matrix.RotateAt(Góc_Quay,new PointF((X + dx + (X1-X)/2)*zoom,(Y + dy  + (Y1-Y)/2)*zoom));

			rectPath.Transform(rotateAt_Matrix);
			
			// When Tô_Màu is set, the polygon is filled and outlined only if Hiện_Đường_Vẽ is also
			// set; otherwise only the outline is drawn.
			if (Tô_Màu) {
                g.FillPath(aBrush, rectPath);
                if (Hiện_Đường_Vẽ) g.DrawPath(aPen, rectPath);
                
			}
			else g.DrawPath(aPen,rectPath);

			rectPath.Dispose();
			aPen.Dispose();
			// getBrush may return null, so only a present brush is disposed.
			if (aBrush!= null) aBrush.Dispose(); 		

		}
		#endregion

		
	}
	
	
}
