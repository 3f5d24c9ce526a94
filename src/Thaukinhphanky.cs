/*
 * Draws a lens outline whose sides curve inward: two half-ellipse arcs and a base line form one
 * path, which is filled, outlined or both. The pen's caps are taken from startCap and endCap.
 * AddGp adds the same path to a caller's path for the same offset and zoom. Select keeps a Copy as
 * the undo state, and Copy and CopyFrom carry the angle and cap properties along with the shared
 * ones.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace dohoagiaoan{
	[Serializable]
	public class Thaukinhphanky : Ele{
		/// <summary>
		/// The x1 and y1 arguments are overridden: the box is 50 wide and six times that tall,
		/// which is 300.
		/// </summary>
		public Thaukinhphanky (int x, int y, int x1, int y1){
				x1 = x + 50;
				X = x; Y = y; X1 = x1; Y1 = y + 6 * (x1 - x);
				Selected = true;
				this.endMoveRedim();  
				StartAng = 0; LenAng = 90;
				this.startCap = LineCap.Custom;
				this.endCap = LineCap.Custom;				
		}
		[CategoryAttribute("Định nghĩa đối tượng"),
		Description("Thấu kính phân kỳ")]
		public string Kiểu_đối_tượng { get { return "Thấu kính phân kỳ"; } }
		
		int _startAng; int _lenAng; LineCap _starCap; LineCap _endCap;
		[CategoryAttribute("Line Các thuộc tính vẽ đối tượng"),
		Description("Line Start Cap")]
		public LineCap startCap { 
			get { return _starCap; }
			set { _starCap = value; }
		}
		[CategoryAttribute("Line Các thuộc tính vẽ đối tượng"),
		Description("Line End Cap")]
		public LineCap endCap { 
			get { return _endCap; }
			set { _endCap = value; }
		}
		[CategoryAttribute("Thuộc tính khác"),
		Description("Start angle")]
		public int StartAng { 
			get { return _startAng; }
			set { _startAng = value; }
		}
		[CategoryAttribute("Thuộc tính khác"),
		Description("Angle length")]
		public int LenAng { 
			get { return _lenAng; }
			set { _lenAng = value; }
		}
		
		public override Ele Copy () {
			Thaukinhphanky rr = new Thaukinhphanky(X, Y, X1, Y1);
			rr.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			rr.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			rr.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
			rr.Tô_Màu = this.Tô_Màu;
			rr.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			rr.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			rr.sonoUnaLinea = this.sonoUnaLinea;
			// with angle props
			rr.StartAng = this.StartAng;
			rr.LenAng = this.LenAng;
			rr.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			rr.endCap = this.endCap;
			rr.startCap = this.startCap;
			rr.copyGradprop(this);
			return rr;
		}
		public override void CopyFrom (Ele ele) {
			copyStdProp(ele, this);
			// with angle props
			this.StartAng = ((Thaukinhphanky)ele).StartAng;
			this.LenAng = ((Thaukinhphanky)ele).LenAng;
			this.startCap = ((Thaukinhphanky)ele).startCap;
			this.endCap = ((Thaukinhphanky)ele).endCap;
		}
		public override void Select () {
			this.undoEle = this.Copy();
		}
		public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom) {
			// This repeats Draw's geometry exactly, so a change to one shape must be made in both
			// places.
			gp.AddArc((X + 9* (getX1() - getX()) / 17 + dx) * zoom, (Y + dy) * zoom, (8 * (X1 - X) / 16) * zoom, (Y1 - Y) * zoom, 90, 180);
			gp.AddArc((X + dx) * zoom, (Y + dy) * zoom, (8 * (X1 - X) / 19) * zoom, (Y1 - Y) * zoom, -90, 180);
			gp.AddLine((X+ 4 * (getX1() - getX()) / 17 + dx) * zoom, (Y1 + dy) * zoom, (X +   13*(getX1() - getX()) / 17 + dx) * zoom, (Y1 + dy) * zoom);
		}
		public override void Draw(Graphics g, int dx, int dy, float zoom) {
			var b = getBrush(dx, dy, zoom);
			var p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p1.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			// with angle props
			p1.EndCap = this.endCap;
			p1.StartCap = this.startCap;
			if (Selected) {
				// A thin dotted ellipse around the whole box marks the selection; it is drawn
				// before the path, so the lens paints over it.
				Pen piccola = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
				piccola.Width = (float)0.5;
				piccola.DashStyle = DashStyle.Dot;
				g.DrawEllipse(piccola, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) *zoom);
				piccola.Dispose();
				p1.Color = Color.Red;
				p1.Color = Trasparency(p1.Color, 120);
				p1.Width = p1.Width + 1;
			}
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
			// With the default width of 50, the right ellipse starts about 26 in and is 25 wide,
			// and the left one starts at X and is 21 wide. The first arc sweeps 180 degrees from
			// the bottom through the left side of the right ellipse. The second sweeps from the
			// top through the right side of the left ellipse. Segments in one figure are joined by
			// straight lines, so a top edge links the two arcs, and the base line runs along Y1
			// between their lower ends.
			gp.AddArc((X + 9* (getX1() - getX()) / 17 + dx) * zoom, (Y + dy) * zoom, (8 * (X1 - X) / 16) * zoom, (Y1 - Y) * zoom, 90, 180);
			gp.AddArc((X + dx) * zoom, (Y + dy) * zoom, (8 * (X1 - X) / 19) * zoom, (Y1 - Y) * zoom, -90, 180);
			gp.AddLine((X+ 4 * (getX1() - getX()) / 17 + dx) * zoom, (Y1 + dy) * zoom, (X +   13*(getX1() - getX()) / 17 + dx) * zoom, (Y1 + dy) * zoom);
			if (Tô_Màu) {
				g.FillPath(b, gp);
				if (Hiện_Đường_Vẽ) g.DrawPath(p1, gp);
			}    
			else g.DrawPath(p1, gp);
			gp.Dispose();
			p1.Dispose();
			if (b != null) b.Dispose();
		}
	}
}
