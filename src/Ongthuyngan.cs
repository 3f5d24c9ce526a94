/*
 * Draws a narrow upright tube with a rounded bottom and, when filling is on, a coloured band
 * partway down. The constructor fixes the box from x and y alone. Copy and Select rebuild the
 * element through that constructor to make undo snapshots, and AddGp adds a triangle and a small
 * square to the caller's path. Draw renders the tube rotated by Góc_Quay about the box centre.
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
	/// Summary description for Ongthuyngan.
	/// </summary>
	[Serializable]
	public class Ongthuyngan : Ele
	{
		public Ongthuyngan(int x, int y, int x1, int y1) : base()
		{
			// The passed x1 and y1 are overridden, so the width is always 20 and the height eight
			// times that: for x = 100, y = 50 the box runs to X1 = 120 and Y1 = 210.
			x1 = x + 20;
			X = x; Y = y; X1 = x1; Y1 = y + (x1 - x) * 8;
			Selected = true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}
		//------------------------------------------------
		[Category("Định nghĩa đối tượng"), Description("Ống nghiệm")]
		public  string Kiểu_đối_tượng { 
			get{
				return "Ống nghiệm";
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
			// The constructor recomputes X1 and Y1, so the copy gets the 20-by-160 box at this
			// element's X and Y.
			Ongthuyngan ele = new Ongthuyngan(X,Y,X1,Y1);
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
			// The cast throws InvalidCastException if ele is not an Ongthuyngan.
			this.Góc_Quay = ((Ongthuyngan)ele).Góc_Quay;
		}
		//------------------------------------------------
		public override void Select(){
			undoEle = Copy();
		}			
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			// The square is built from getX1 and getY without the dx, dy offset or zoom that the
			// triangle gets.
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
			Matrix matrix = new Matrix();
			matrix.RotateAt(Góc_Quay, new PointF((X+dx+(X1-X)/2)*zoom, (Y+dy+(Y1-Y)/2)*zoom));
			// Save and Restore keep the rotation from carrying over to whatever is drawn on g
			// afterwards.
			GraphicsState state = g.Save();
			g.MultiplyTransform(matrix);
			// Both walls stop at Y1 - 10, the vertical centre of the 20-high ellipse below, so its
			// lower half-arc from 0 to 180 degrees joins their ends.
			g.DrawLine(p, new Point((int)((getX() + dx) * zoom),(int)((getY() + dy) * zoom)), new Point((int)((getX() + dx) * zoom),(int)((getY1() - 10 + dy) * zoom)));
			g.DrawLine(p, new Point((int)((getX1() + dx) * zoom),(int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom),(int)((getY1() - 10 + dy) * zoom)));
			g.DrawArc(p, (X + dx) * zoom, (Y1 - 20 + dy) * zoom, (X1 - X) * zoom, 20 * zoom, 0, 180);
			if (Tô_Màu){
				// For a 160-high box, this arc's lower half spans Y+70 to Y+80 and the next arc's
				// upper half spans Y+40 to Y+50. The path links them into one band, inset one unit
				// from each wall.
				gpStar.AddArc((X + 1 + dx) * zoom, (Y + (Y1 - Y)/2 - 20 + dy) * zoom, (X1 - X - 2) * zoom, 20 * zoom, 0, 180);
				gpStar.AddArc((X + 1 + dx) * zoom, (Y + (Y1 - Y)/4 + dy) * zoom, (X1 - X - 2) * zoom, 20 * zoom, 180, 180);
				g.FillPath(b, gpStar);
				if (Hiện_Đường_Vẽ) g.DrawPath(p, gpStar);
			}else g.DrawPath(p, gpStar);
			g.Restore(state);
			matrix.Dispose();
			gpStar.Dispose();
			p.Dispose();
			if (b!=null) b.Dispose();
		}
	}
}
