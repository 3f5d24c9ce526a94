/*
 * Draws a six-sided outline inside the box from (getX(), getY()) to (getX1(), getY1()), with a
 * point at the middle of the left edge and a notch at the middle of the right edge. Three
 * horizontal lines cross it at a third, a half and five-sixths of the height. Draw gathers these
 * into one path, rotates it by Góc_Quay about the box centre, and fills and/or strokes it. AddGp
 * adds a different outline to the shared hit-test path: a seven-point polygon, an inner rectangle
 * and a short line.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace dohoagiaoan {
	/// <summary>
	/// doanthang3duongssvoi1duong giữa là một đường thẳng song song với 2 đường thẳng còn lại.
	/// </summary>
	[Serializable]
	public class haidpbssvoi1duong : Ele
	{
		
		public haidpbssvoi1duong(int x, int y, int x1, int y1)
		{
			// The x1 and y1 arguments are replaced, fixing the box at 200 by 200 from (x, y).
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
		[Description("Các đường thẳng song")]
		public string Kiểu_đối_tượng 
		{
			get
			{
				return "Các đường thẳng song";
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
			haidpbssvoi1duong e = new haidpbssvoi1duong(X, Y,X1, Y1);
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
			// The cast throws InvalidCastException when ele is not a haidpbssvoi1duong.
			Góc_Quay = ((haidpbssvoi1duong)ele).Góc_Quay;
		}
		public override void Select()
		{
            undoEle = Copy();
		}
		#region override default methods
		
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			GraphicsPath gpath = gp;
			
			// For a 0,0 to 200,200 box at zoom 1, the vertices are (0,100), (25,0), (200,0),
			// (192,33), (192,166), (200,200) and (25,200). The step-in at 17.3/18 of the width is
			// computed in double, while /6 and /8 are integer divisions.
			Point[] p = new Point[7] {
				new Point((int)((getX() + dx) * zoom),(int)((getY() + (getY1() - getY())/2+ dy)* zoom)),
				new Point((int)((getX() + (getX1() - getX())/8 + dx) * zoom),(int)((getY() + dy)* zoom)),
				new Point((int)((getX1() + dx)* zoom) ,(int)((getY() + dy)* zoom)),
				new Point((int)((getX() + 17.3*(getX1() - getX())/18 + dx)* zoom),(int)((getY() + (getY1() - getY())/6 + dy)* zoom)),
				new Point((int)((getX() + 17.3*(getX1() - getX())/18 + dx)* zoom),(int)((getY() + 5*(getY1() - getY())/6 + dy)* zoom)),
				new Point((int)((getX1() + dx)* zoom) ,(int)((getY1() + dy)* zoom)),
				new Point((int)((getX() + (getX1() - getX())/8 + dx) * zoom),(int)((getY1() + dy)* zoom))
				};
				
			gpath.AddPolygon(p);
			
			// gpath1 is gp again, so the rectangle becomes a further figure of the same hit-test
			// path.
			GraphicsPath gpath1 = gp;
			
			// For the same box this is the rectangle from (16,33) to (192,166), since 1.5*200/18
			// truncates to 16.
			Point[] p1 = new Point[4] {
				new Point((int)((getX() + 1.5*(getX1() - getX())/18 + dx) * zoom),(int)((getY() + (getY1() - getY())/6 + dy)* zoom)),
				new Point((int)((getX() + 17.3*(getX1() - getX())/18 + dx)* zoom),(int)((getY() + (getY1() - getY())/6 + dy)* zoom)),
				new Point((int)((getX() + 17.3*(getX1() - getX())/18 + dx)* zoom),(int)((getY() + 5*(getY1() - getY())/6 + dy)* zoom)),
				new Point((int)((getX() + 1.5*(getX1() - getX())/18 + dx)* zoom),(int)((getY() + 5*(getY1() - getY())/6 + dy)* zoom))
			};
				
			gpath1.AddPolygon(p1);

			// Short line from (16,100) out to the left point (0,100), joining the rectangle to the
			// outline.
			gp.AddLine(new Point((int)((getX() + 1.5*(getX1() - getX())/18 + dx)* zoom),(int)((getY() + (getY1() - getY())/2+ dy)* zoom)),new Point((int)((getX() + dx)* zoom),(int)((getY() + (getY1() - getY())/2 + dy)* zoom)));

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
			// First figure, the top line: for the example box it runs at y = 2*200/6 = 66 from x =
			// 25 to x = 175.
			rectPath.AddLine(new Point((int)((getX() + (getX1() - getX())/8 + dx) * zoom),(int)((getY() + 2*(getY1() - getY())/6 + dy)* zoom)),new Point((int)((getX() + 7*(getX1() - getX())/8 + dx) * zoom),(int)((getY() + 2*(getY1() - getY())/6 + dy)* zoom)));
			
			GraphicsPath g1 = rectPath;
			
			// For the same box the hexagon is (0,100), (25,0), (200,0), (175,100), (200,200),
			// (25,200), where (175,100) is the right-hand notch.
			Point[] pp = new Point[6] {
				new Point((int)((getX() + dx) * zoom),(int)((getY() + (getY1() - getY())/2+ dy)* zoom)),
				new Point((int)((getX() + (getX1() - getX())/8 + dx) * zoom),(int)((getY() + dy)* zoom)),
				new Point((int)((getX1() + dx)* zoom) ,(int)((getY() + dy)* zoom)),
				new Point((int)((getX() + 7*(getX1() - getX())/8 + dx)* zoom),(int)((getY() + (getY1() - getY())/2 + dy)* zoom)),
				new Point((int)((getX1() + dx)* zoom) ,(int)((getY1() + dy)* zoom)),
				new Point((int)((getX() + (getX1() - getX())/8 + dx) * zoom),(int)((getY1() + dy)* zoom))
				};
				
			g1.AddPolygon(pp);


			// Middle line from the left point (0,100) to the notch (175,100); AddPolygon closed
			// the previous figure, so this line starts a new open figure.
			rectPath.AddLine(new Point((int)((getX() + dx)* zoom),(int)((getY() + (getY1() - getY())/2 + dy)* zoom)),new Point((int)((getX() + 7*(getX1() - getX())/8 + dx)* zoom),(int)((getY() + (getY1() - getY())/2 + dy)* zoom)));
			
			GraphicsPath g3 = rectPath;
			
			Point[] p2 = new Point[3] {
				new Point(getX1(),getY1()),
				new Point(getX1(),getY1()),
				new Point(getX1(),getY1())
				};
				
			g3.AddPolygon(p2);
			// Bottom line: for the example box it runs at y = 166 from x = 50 to x = 175.
			rectPath.AddLine(new Point((int)((getX() + 2*(getX1() - getX())/8 + dx)* zoom),(int)((getY() + 5*(getY1() - getY())/6 + dy)* zoom)),new Point((int)((getX() + 7*(getX1() - getX())/8 + dx)* zoom),(int)((getY() + 5*(getY1() - getY())/6 + dy)* zoom)));

			Matrix rotateAt_Matrix = new Matrix();
			// For the example box with no offset, the pivot is (100,100), the box centre.
			rotateAt_Matrix.RotateAt(Góc_Quay,new PointF((X + dx + (X1-X)/2)*zoom,(Y + dy  + (Y1-Y)/2)*zoom));


			rectPath.Transform(rotateAt_Matrix);
			
            // Each two-point line figure encloses no area, so FillPath paints only the hexagon,
            // while DrawPath strokes every figure, the lines included.
            if (Tô_Màu)
            {
                g.FillPath(aBrush, rectPath);
                if (Hiện_Đường_Vẽ) g.DrawPath(aPen, rectPath);

            }
            else g.DrawPath(aPen, rectPath);

			rectPath.Dispose();
			aPen.Dispose();
			// getBrush may return null, so only a present brush is disposed.
			if (aBrush!= null) aBrush.Dispose(); 		

		}
		#endregion

	}
	
}
