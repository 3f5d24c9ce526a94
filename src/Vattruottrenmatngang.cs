/*
 * Draws a block resting on a hatched horizontal ground line, inside a box 200 wide and a third as
 * tall. The constructor fixes the size, Copy, which also calls copyGradprop, and Select produce
 * undo snapshots, and AddGp adds the whole box as one rectangle. Draw strokes the ground under a
 * rotated transform and turns the block path by the same matrix after restoring it.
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
	/// Summary description for Vattruottrenmatngang.
	/// </summary>
	[Serializable]
	public class Vattruottrenmatngang : Ele
	{
	    public Vattruottrenmatngang(int x,int y,int x1, int y1): base()
		{
			x1=x+200;
			// The passed x1 and y1 are ignored, so the box is 200 wide and 200/3 = 66 high.
			X = x; Y = y; X1 = x1; Y1 = y+(x1-x)/3;
			Selected = true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}		
		//------------------------------------------------
		[Category("Định nghĩa đối tượng"), Description("Vật trượt trên mặt ngang")]
		public  string Kiểu_đối_tượng { 
			get{
				return "Vật trượt trên mặt ngang";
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
			Vattruottrenmatngang ele = new Vattruottrenmatngang(X,Y,X1,Y1);
			ele.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			ele.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			ele.Chọn_Màu_Tô =  this.Chọn_Màu_Tô;
			ele.Tô_Màu = this.Tô_Màu;
			ele.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			ele.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			ele.sonoUnaLinea = this.sonoUnaLinea;
			ele.Góc_Quay = this.Góc_Quay;
			ele.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			ele.copyGradprop(this);
			return ele;
		}
		// CopyFrom
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele,this);
			this.Góc_Quay = ((Vattruottrenmatngang)ele).Góc_Quay;

		}
		//------------------------------------------------
		public override void Select(){
			undoEle = Copy();
		}			
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			gp.AddRectangle(new RectangleF((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom));			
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
			// The block starts a sixth of the width in and is half the width wide. For a 200 by 66
			// box that is X+33, 100 wide and 55 high, ending one unit above the ground line at
			// Y1-10.
			gpStar.AddRectangle(new RectangleF((X+(X1-X)/6+dx)*zoom, (Y+dy)*zoom, (3*(X1-X)/6)*zoom, (Y1-Y-11)*zoom));
			// The block path and the ground line and hatching are all rotated about the box centre.
			Matrix matrix = new Matrix();
			matrix.RotateAt(Góc_Quay, new PointF((X+dx+(X1-X)/2)*zoom, (Y+dy+(Y1-Y)/2)*zoom));
			GraphicsState gs = g.Save();
			g.MultiplyTransform(matrix);
			g.DrawLine(p, (X+dx)*zoom, (Y1-10+dy)*zoom, (X1+dx)*zoom, (Y1-10+dy)*zoom);
			// i runs from 0 to the width inclusive in steps of 10, so a 200-wide box gets 21
			// strokes, and the last ends 10 units past X1.
			for (int i=0;i<=X1-X;i+=10)
				g.DrawLine(p, (X+i+dx)*zoom, (Y1-10+dy)*zoom, (X+i+10+dx)*zoom, (Y1+dy)*zoom);
			g.Restore(gs);
			// g's transform is restored by now, so the block path is rotated on its own
			// coordinates with the same matrix.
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
