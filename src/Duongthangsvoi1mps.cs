/*
 * Draws a dotted two-segment figure for a line parallel to a plane, inside a square box at X,Y.
 * The constructor fixes the box at 200 by 200. Draw rotates both segments about the box centre by
 * Góc_Quay, and AddGp adds them unrotated to a caller's path. Select keeps a Copy as the undo
 * state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace dohoagiaoan {
	/// <summary>
	/// Line parallel to a plane.
	/// </summary>
	[Serializable]
	public class Duongthangsvoi1mps : Ele {
		/// <summary>
		/// The x1 and y1 arguments are ignored: the box is always 200 wide and as tall as it is
		/// wide, so (10,20) gives X1=210 and Y1=220.
		/// </summary>
		public Duongthangsvoi1mps(int x,int y,int x1,int y1) {
			x1 = x + 200;
			X = x; Y = y; X1 = x1; Y1 = y + (x1- x);Selected = true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}
		[CategoryAttribute("Định nghĩa đối tượng"),
		DescriptionAttribute("Đường thẳng song song với mặt phẳng")]
		public string Kiểu_đối_tượng {
			get { return " Đường thẳng song song với mặt phẳng";} 
		}
		

		[CategoryAttribute("Định nghĩa đối tượng"),
		DescriptionAttribute("Rotation angle")]
		public int Góc_Quay
		{ 
			get { return _rotation; } 
			set { _rotation = value; }
		}
		
		public override Ele Copy() {		
			// Because the copy goes through the constructor, its box is rebuilt as 200 by 200 from
			// X,Y and it starts selected.
			Duongthangsvoi1mps nh = new Duongthangsvoi1mps(X,Y,X1,Y1); 
			nh.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
			nh.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
			nh.Chọn_Màu_Tô = Chọn_Màu_Tô; nh.Tô_Màu = Tô_Màu;
			nh.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; 
			nh.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			nh.sonoUnaLinea = sonoUnaLinea;
			nh.Góc_Quay = Góc_Quay;
			nh.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
			return nh;
		}
		public override void CopyFrom(Ele ele) {
			copyStdProp(ele,this);
			// The cast requires ele to be of this type; any other Ele throws InvalidCastException.
			Góc_Quay = ((Duongthangsvoi1mps)ele).Góc_Quay;
		}
		
		public override void Select() {
			undoEle = Copy();
		}
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
			// Both segments start three quarters across and a quarter down. For a 200 box that is
			// (150,50) to about (27,50), then (150,50) to about (167,100), each shifted by dx,dy
			// and then scaled by zoom.
			gp.AddLine(new Point((int) ((getX()+ 3 * (getX1()- getX()) / 4 + dx) * zoom),(int) ( ( getY()+ (getY1()- getY()) / 4 + dy) * zoom)), new Point((int) ((getX() + 1.6 * (getX1()- getX()) / 12 + dx) * zoom),(int) ( ( getY()+ (getY1()- getY()) / 4 + dy) * zoom)));
			gp.AddLine(new Point((int) ((getX()+ 3 * (getX1()- getX()) / 4 +dx )* zoom),(int) ( ( getY()+ (getY1()- getY()) / 4 + dy) * zoom)), new Point((int) ((getX()+10 * (getX1()- getX()) / 12 + dx) * zoom),(int) ( ( getY()+ (getY1()- getY()) / 2 + dy) * zoom)));

		}
		public override void Draw(Graphics g,int dx,int dy,float zoom) {
			Brush b = getBrush(dx,dy,zoom);
			Pen p = new Pen(Màu_Bút_Vẽ,  scaledPenWidth(zoom));
			p.DashStyle = DashStyle.Dot;
			if (Selected) {
				p.Color = Color.Red;
				p.Color = Trasparency(p.Color,120);
				p.Width = p.Width + 1.0F;
			}
			GraphicsPath gp = new GraphicsPath();
			Matrix m = new Matrix();
			// Rotation pivots on the zoomed box centre, and restoring the saved state keeps it
			// from affecting later drawing.
			m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			GraphicsState gs = g.Save();
			g.MultiplyTransform(m);
			g.DrawLine(p,new Point((int) ((getX()+ 3 * (getX1()- getX()) / 4 + dx) * zoom),(int) ( ( getY()+ (getY1()- getY()) / 4 + dy) * zoom)), new Point((int) ((getX() + 1.6 * (getX1()- getX()) / 12 + dx) * zoom),(int) ( ( getY()+ (getY1()- getY()) / 4 + dy) * zoom)));
			g.DrawLine(p,new Point((int) ((getX()+ 3 * (getX1()- getX()) / 4 +dx )* zoom),(int) ( ( getY()+ (getY1()- getY()) / 4 + dy) * zoom)), new Point((int) ((getX()+10 * (getX1()- getX()) / 12 + dx) * zoom),(int) ( ( getY()+ (getY1()- getY()) / 2 + dy) * zoom)));
			g.Restore(gs);
			gp.Transform(m);
			if(Tô_Màu){
				g.FillPath(b,gp);
				if (Hiện_Đường_Vẽ)
					g.DrawPath(p,gp);	
			} else g.DrawPath(p,gp);
			gp.Dispose();
			p.Dispose();
			if (b != null) b.Dispose();
		}
	}
}
