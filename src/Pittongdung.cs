/*
 * Draws a container in section, with an inner liner and a horizontal piston plate, on a 200-by-200
 * box. The constructor fixes the size, Copy and Select produce undo snapshots, and AddGp adds a
 * triangle and a small square to the caller's path. Draw strokes the walls under a rotated
 * Graphics transform. It then restores that transform and turns the piston path by the same
 * matrix, so all parts rotate together by Góc_Quay about the box centre.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;
using System.ComponentModel;

namespace dohoagiaoan
{
	/// <summary>
	/// Summary description for Pittongdung.
	/// </summary>
	[Serializable]
	public class Pittongdung : Ele
	{
		public Pittongdung(int x,int y,int x1, int y1): base()
		{
			// Width and height are both always 200, so the passed x1 and y1 have no effect.
			x1=x+200;
			X = x; Y = y; X1 = x1; Y1 = y+(x1-x);
			Selected = true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}		
		//------------------------------------------------
		[Category("Định nghĩa đối tượng"), Description("Pít tông đứng")]
		public  string Kiểu_đối_tượng { 
			get{
				return "Pít tông đứng";
			}
		}
		//------------------------------------------------
		[Category("Định nghĩa đối tượng"), Description("Rotation angle")]
		public int Góc_Quay
		{
			get{
				return _rotation;
			}
			set
			{
				_rotation = value;
			}
		}
		
		// -------------------------------------------------------------
		// Copy
		public override Ele Copy()
		{
			// The constructor recomputes X1 and Y1, so the copy always gets the 200-by-200 box at
			// this element's X and Y.
			Pittongdung ele = new Pittongdung(X,Y,X1,Y1);
			ele.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			ele.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			ele.Chọn_Màu_Tô =  this.Chọn_Màu_Tô;
			ele.Tô_Màu = this.Tô_Màu;
			ele.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			ele.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			ele.sonoUnaLinea = this.sonoUnaLinea;
			ele.Góc_Quay = this.Góc_Quay;
			ele.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			return ele;
		}
		// CopyFrom
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele,this);
			// The cast throws InvalidCastException if ele is not a Pittongdung.
			this.Góc_Quay = ((Pittongdung) ele).Góc_Quay;

		}
		//------------------------------------------------
		public override void Select(){
			undoEle = Copy();
		}			
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			Rectangle tay = new Rectangle(new Point(getX1() - 5,getY()),new Size(5,5));
			gp.AddPolygon(new Point[3]{new Point((int)((getX() + dx) * zoom),(int)((getY() + dy) * zoom)),
									   new Point((int)((getX1() + dx) * zoom),(int)((getY1() + dy) * zoom)),
									   new Point((int)((getX1() + dx) * zoom),(int)((getY() + dy) * zoom))});		
			gp.AddRectangle(tay);
		}			
		//-------------------------------------------------------------
		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush b = getBrush(dx,dy,zoom);
			Pen p = new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected )
			{
				p.Color= Color.Red;
				p.Color = Trasparency(p.Color,120);
				p.Width = p.Width + 1;
			}
			GraphicsPath gpStar= new GraphicsPath();
			// The rotation about the box centre applies to the piston path and to the walls drawn
			// straight below.
			Matrix matrix = new Matrix();
			matrix.RotateAt(Góc_Quay, new PointF((X+dx+(X1-X)/2)*zoom, (Y+dy+(Y1-Y)/2)*zoom));
			GraphicsState gs = g.Save();
			g.MultiplyTransform(matrix);
			// These three lines are the outer left wall, the floor and the right wall, leaving the
			// top open.
			g.DrawLine(p, new Point((int)((getX() + dx) * zoom),(int)((getY() + dy) * zoom)), new Point((int)((getX() + dx) * zoom),(int)((getY1() + dy) * zoom)));
			g.DrawLine(p, new Point((int)((getX() + dx) * zoom),(int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom),(int)((getY1() + dy) * zoom)));
			g.DrawLine(p, new Point((int)((getX1() + dx) * zoom),(int) ((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom),(int)((getY() + dy) * zoom)));
			// The liner is inset by a twelfth of the width and raised an eighteenth of the height
			// off the floor. For a 200 box, integer division puts its walls at X+16 and X+183 and
			// its floor at Y1-11.
			g.DrawLine(p, new Point((int)((getX() + (X1-X)/12 + dx) * zoom),(int)((getY() + dy) * zoom)), new Point((int)((getX() + (X1-X)/12 + dx) * zoom),(int)((getY1()-(Y1-Y)/18 + dy) * zoom)));
			g.DrawLine(p, new Point((int)((getX() + (X1-X)/12 + dx) * zoom),(int)((getY1()-(Y1-Y)/18 + dy) * zoom)), new Point((int)((getX() + 11*(X1-X)/12 + dx) * zoom),(int)((getY1()-(Y1-Y)/18 + dy) * zoom)));
			g.DrawLine(p, new Point((int)((getX() + 11*(X1-X)/12 + dx) * zoom),(int)((getY1()-(Y1-Y)/18 + dy) * zoom)), new Point((int)((getX() + 11*(X1-X)/12 + dx) * zoom),(int)((getY() + dy) * zoom)));
			// The restore happens before the piston is built, so the piston cannot rely on g's
			// transform for its rotation.
			g.Restore(gs);
			// The piston spans the liner's width between 5/18 and 6/18 of the height, which for a
			// 200 box is Y+55 to Y+66.
			gpStar.AddPolygon(new Point[4]{new Point((int)((getX() + (X1-X)/12 + dx) * zoom),(int)((getY() + 5*(Y1-Y)/18 + dy) * zoom)),
                                           new Point((int)((getX() + 11*(X1-X)/12 + dx) * zoom),(int)((getY() + 5*(Y1-Y)/18 + dy) * zoom)),
										   new Point((int)((getX() + 11*(X1-X)/12 + dx) * zoom),(int)((getY() + 6*(Y1-Y)/18 + dy) * zoom)),
										   new Point((int)((getX() + (X1-X)/12 + dx) * zoom),(int)((getY() + 6*(Y1-Y)/18 + dy) * zoom))});
			// Rotating the path's own points here is what turns the piston, because g's transform
			// was already restored.
			gpStar.Transform(matrix);
			if (Tô_Màu){
				g.FillPath(b, gpStar);
				if (Hiện_Đường_Vẽ) g.DrawPath(p, gpStar);
			}else g.DrawPath(p, gpStar);
			gpStar.Dispose();
			p.Dispose();
			if (b!=null) b.Dispose();
		}
	}
}
