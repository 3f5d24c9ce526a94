/*
 * Draws the converging-lens symbol: a vertical line with outward arrowheads at both ends, crossing
 * a horizontal axis, in a box 300 wide and a third as tall. The constructor fixes the size and
 * sets default angles and custom caps, which Copy and CopyFrom carry over with the standard
 * properties. AddGp builds the same segments as separate figures. Draw renders them with a pen
 * using the chosen caps, adding a dotted ellipse around the box while selected. This class sets no
 * rotation.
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
	/// Summary description for thaukinhhoitudongian.
	/// </summary>
	[Serializable]
	public class thaukinhhoitudongian : Ele
	{
		/// <summary>
		/// Degree values exposed through StartAng and LenAng and carried over by Copy and CopyFrom.
		/// </summary>
		private int _startAng;
		private int _lenAng;
		/// <summary>
		/// Assigned to the pen's start and end in Draw, so they shape every stroke drawn with that
		/// pen.
		/// </summary>
		private LineCap _starCap;
		private LineCap _endCap;
		public thaukinhhoitudongian(int x,int y,int x1, int y1): base()
		{
			// The passed x1 and y1 are ignored, so the box is always 300 wide and 100 high.
			x1=x+300;
			X = x; Y = y; X1 = x1; Y1 = y+(x1-x)/3;
			Selected = true;
			endMoveRedim();
			StartAng = 0;
			LenAng = 90;
			startCap = LineCap.Custom;
			endCap = LineCap.Custom;
		}		
		//------------------------------------------------
		[Category("Định nghĩa đối tượng"), Description("Thấu kính hội tụ đơn giản")]
		public  string Kiểu_đối_tượng { 
			get{
				return "Thấu kính hội tụ đơn giản";
			}
		}
		//------------------------------------------------
		[Category("Line Các thuộc tính vẽ đối tượng"), Description("Line Start Cap")]
		public LineCap startCap{ 
			get
			{
				return _starCap;
			}
			set
			{
				_starCap = value;	
			}
		}

		[Category("Line Các thuộc tính vẽ đối tượng"), Description("Line End Cap")]
		public LineCap endCap{ 
			get
			{
				return _endCap;
			}
			set
			{
				_endCap = value;	
			}
		}

		[Description("Start angle")]
		public int StartAng
		{
			get{
				return _startAng;
			}
			set
			{
				_startAng = value;
			}
		}
		[Description("Angle length")]
		public int LenAng
		{
			get{
				return _lenAng;
			}
			set
			{
				_lenAng = value;
			}
		}
		// -------------------------------------------------------------
		// Copy
		public override Ele Copy()
		{
			// The constructor resets the size to 300 by 100 from X and Y. The angles and caps it
			// sets are then replaced by this element's values below.
			thaukinhhoitudongian ele = new thaukinhhoitudongian(X,Y,X1,Y1);
			ele.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			ele.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			ele.Chọn_Màu_Tô =  this.Chọn_Màu_Tô;
			ele.Tô_Màu = this.Tô_Màu;
			ele.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			ele.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			ele.sonoUnaLinea = this.sonoUnaLinea;
			ele.StartAng = this.StartAng;
			ele.LenAng = this.LenAng;
			ele.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			ele.endCap = this.endCap;
			ele.startCap = this.startCap;
			ele.copyGradprop(this);
			return ele;
		}
		// CopyFrom
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele,this);
			// Each cast throws InvalidCastException if ele is not a thaukinhhoitudongian.
			this.StartAng = ((thaukinhhoitudongian) ele).StartAng;
			this.LenAng = ((thaukinhhoitudongian) ele).LenAng;
			this.startCap = ((thaukinhhoitudongian) ele).startCap;
			this.endCap = ((thaukinhhoitudongian) ele).endCap;

		}
		//------------------------------------------------
		public override void Select(){
			undoEle = Copy();
		}			
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			// The lens line, its arrowheads and the axis, as Draw draws them.
			gp.StartFigure(); gp.AddLine((X+(getX1()-getX())/2+dx)*zoom, (Y+dy)*zoom, (X+(getX1()-getX())/2+dx)*zoom, (Y1+dy)*zoom);
			gp.StartFigure(); gp.AddLine((X+(getX1()-getX())/2+dx)*zoom, (Y+dy)*zoom, (X+(getX1()-getX())/2-10+dx)*zoom, (Y+10+dy)*zoom);
			gp.StartFigure(); gp.AddLine((X+(getX1()-getX())/2+dx)*zoom, (Y+dy)*zoom, (X+(getX1()-getX())/2+10+dx)*zoom, (Y+10+dy)*zoom);
			gp.StartFigure(); gp.AddLine((X+(getX1()-getX())/2+dx)*zoom, (Y1+dy)*zoom, (X+(getX1()-getX())/2-10+dx)*zoom, (Y1-10+dy)*zoom);
			gp.StartFigure(); gp.AddLine((X+(getX1()-getX())/2+dx)*zoom, (Y1+dy)*zoom, (X+(getX1()-getX())/2+10+dx)*zoom, (Y1-10+dy)*zoom);
			gp.StartFigure(); gp.AddLine((X+dx)*zoom, (Y+(Y1-Y)/2+dy)*zoom, (X1+dx)*zoom, (Y+(Y1-Y)/2+dy)*zoom);
		}			
		//-------------------------------------------------------------
		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush b = getBrush(dx,dy,zoom);
			Pen p = new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
		    // The caps go on p only, so they apply to the lens line, arrowheads and axis but not
		    // to the selection ellipse.
		    p.EndCap = endCap;
			p.StartCap = startCap;
			Pen penRect;
			if (Selected )
			{
				penRect = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
				// This width replaces the zoom-scaled width, so the dotted ellipse stays 0.5 wide
				// at any zoom.
				penRect.Width = 0.5f;
				penRect.DashStyle = DashStyle.Dot;
				// Drawn before the lens strokes, so those strokes sit on top of it.
				g.DrawEllipse(penRect, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);				
				penRect.Dispose();

				p.Color= Color.Red;
				p.Color = Trasparency(p.Color,120);
				p.Width = p.Width + 1;

			}
			GraphicsPath gp= new GraphicsPath();
			// Only the vertical lens line goes into the path, at the box's horizontal middle: for
			// a 300 by 100 box it runs from (X+150, Y) to (X+150, Y+100). The arrowheads and axis
			// are drawn directly instead.
			gp.AddLine((X+(getX1()-getX())/2+dx)*zoom, (Y+dy)*zoom, (X+(getX1()-getX())/2+dx)*zoom, (Y1+dy)*zoom);
			// Each stroke goes 10 units sideways and 10 units toward the box's centre, so the two
			// pairs form heads pointing outward at the top and bottom.
			g.DrawLine(p, (X+(getX1()-getX())/2+dx)*zoom, (Y+dy)*zoom, (X+(getX1()-getX())/2-10+dx)*zoom, (Y+10+dy)*zoom);
			g.DrawLine(p, (X+(getX1()-getX())/2+dx)*zoom, (Y+dy)*zoom, (X+(getX1()-getX())/2+10+dx)*zoom, (Y+10+dy)*zoom);
			g.DrawLine(p, (X+(getX1()-getX())/2+dx)*zoom, (Y1+dy)*zoom, (X+(getX1()-getX())/2-10+dx)*zoom, (Y1-10+dy)*zoom);
			g.DrawLine(p, (X+(getX1()-getX())/2+dx)*zoom, (Y1+dy)*zoom, (X+(getX1()-getX())/2+10+dx)*zoom, (Y1-10+dy)*zoom);
			// The axis crosses the full width at half height, which is Y+50 for a 100-high box.
			g.DrawLine(p, (X+dx)*zoom, (Y+(Y1-Y)/2+dy)*zoom, (X1+dx)*zoom, (Y+(Y1-Y)/2+dy)*zoom);
			// Filling a path that holds a single line covers no area, so either branch shows the
			// lens line only through DrawPath.
			if (Tô_Màu){
				g.FillPath(b, gp);
				if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
			}else g.DrawPath(p, gp);
			gp.Dispose();
			p.Dispose();
			if (b!=null) b.Dispose();
		}
	}
}
