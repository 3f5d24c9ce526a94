/*
 * Draws a vessel shape in its box: a rectangle and a U-shaped wall outline share one path, which
 * is rotated by Góc_Quay about the box center and then filled, outlined or both. AddGp adds the
 * plain rotated box to a caller's path, using the same offset, zoom and center as Draw. Select
 * keeps a Copy as the undo state. CopyFrom takes the shared properties plus the angle from another
 * element of this type.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan {
	[Serializable]
	public class Binhthongnhau : Ele{
		/// <summary>
		/// The x1 and y1 arguments are overridden: the box is always 100 wide and twice that tall,
		/// so x=10, y=20 gives X1=110 and Y1=220.
		/// </summary>
		public Binhthongnhau (int x, int y, int x1, int y1){
			x1 = x + 100;
			X = x; Y = y; X1 = x1; Y1 = y + 2 * (x1 - x);
			Selected = true;
			this.endMoveRedim();
			Góc_Quay = 0;
			this.rot = true;
		}
		[CategoryAttribute("Định nghĩa đối tượng"),
		Description("Ống khí")]
		public string Kiểu_đối_tượng { get { return "Ống khí"; } }
		[CategoryAttribute("Định nghĩa đối tượng"),
		Description("Rotation angle")]
		public int Góc_Quay { 
			get { return _rotation; }
			set { _rotation = value; }
		}
		public override Ele Copy () {
			Binhthongnhau tr = new Binhthongnhau(X, Y, X1, Y1);
			tr.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			tr.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			tr.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
			tr.Tô_Màu = this.Tô_Màu;
			tr.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			tr.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			tr.sonoUnaLinea = this.sonoUnaLinea;
			tr.Góc_Quay = this.Góc_Quay;
			tr.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			return tr;
		}
		
		public override void CopyFrom (Ele ele) {
			copyStdProp(ele, this);
			// The cast throws InvalidCastException when ele is not a Binhthongnhau, so callers
			// must pass an element of this type.
			this.Góc_Quay = ((Binhthongnhau)ele).Góc_Quay;
		}
		
		public override void Select () {
			this.undoEle = this.Copy();
		}
		
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
			// The whole box, offset, zoomed and rotated as in Draw.
			Rectangle r2 = new Rectangle(
				new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), 
				new Size((int)((getX1() - getX()) * zoom), (int)((getY1() - getY()) * zoom))
			);
			GraphicsPath p2 = new GraphicsPath();
			p2.AddRectangle(r2);
			Matrix m2 = new Matrix();
			// This is the same center used in Draw; (X1-X)/2 is integer division, so a width of
			// 101 centers 50 in.
			m2.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			p2.Transform(m2);
			gp.AddPath(p2, false);
			p2.Dispose();
		}
		
		public override void Draw(Graphics g, int dx, int dy, float zoom) {
			var b = getBrush(dx, dy, zoom);
			var p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p1.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected) {
				// When selected, the pen color becomes red passed through Trasparency with 120,
				// and the pen is one unit wider.
				p1.Color = Color.Red;
				p1.Color = Trasparency(p1.Color, 120);
				p1.Width = p1.Width + 1;
			}
			GraphicsPath gp = new GraphicsPath();
			Rectangle r = new Rectangle(
				new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), 
				new Size((int)((getX1() - getX()) * zoom), (int)((getY1() - getY()) * zoom))
			);
			gp.AddRectangle(r);
			// The polygon traces the walls and base: down a left wall an eighth of the width wide,
			// across at nine tenths of the height, up the right wall, then round the outer box.
			// Under the path's default alternate fill mode, the walls lie inside both shapes and
			// stay unfilled, while the cavity inside only the rectangle is filled.
			gp.AddPolygon(new Point[]{
					new Point	((int)((getX() + dx) * zoom)						,	(int)((getY() + dy) * zoom)), 
					new Point	((int)((getX() + (X1-X) / 8 + dx ) * zoom)			,	(int)((getY() + dy) * zoom)),
					new Point	((int)((getX() + (X1-X) / 8 + dx ) * zoom)			,	(int)((getY() + 9 * (Y1-Y) / 10 + dy) * zoom)),
					new Point	((int)((getX() + 7 * (X1-X) / 8 + dx ) * zoom)		,	(int)((getY() + 9 * (Y1-Y) / 10 + dy) * zoom)),
					new Point   ((int)((getX() + 7 * (X1-X) / 8 + dx ) * zoom)		,	(int)((getY() + dy) * zoom)),
					new Point	((int)((getX1() + dx) * zoom)						,	(int)((getY() + dy) * zoom)), 
					new Point   ((int)((getX1() + dx) * zoom)						,	(int)((getY1() + dy) * zoom)),
					new Point   ((int)((getX() + dx) * zoom)						,	(int)((getY1() + dy) * zoom))					
				}
			);
			Matrix m = new Matrix();
			m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			gp.Transform(m);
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
