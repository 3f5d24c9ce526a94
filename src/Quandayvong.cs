using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan {
	[Serializable]
	public class Quandayvong : Ele{
		public Quandayvong (int x, int y, int x1, int y1){
			// x1 and y1 are overwritten: the coil box is always 50 wide and 3 × 50 = 150 tall.
			x1 = x + 50;
			X = x; Y = y; X1 = x1; Y1 = y + 3 * (x1 - x);
			Selected = true;
			this.endMoveRedim();
			Góc_Quay = 0;
			this.rot = true;
		}
		public override Ele Copy () {
			Quandayvong tr = new Quandayvong(X, Y, X1, Y1);
			tr.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			tr.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			tr.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
			tr.Tô_Màu = this.Tô_Màu;
			tr.sonoUnaLinea = this.sonoUnaLinea;
			tr.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			tr.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			tr.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			tr.Góc_Quay = this.Góc_Quay;
			tr.copyGradprop(this);
			return tr;
		}
		
		public override void CopyFrom (Ele ele) {
			copyStdProp(ele, this);
			this.Góc_Quay = ((Quandayvong)ele).Góc_Quay;
		}
		
		[CategoryAttribute("Định nghĩa đối tượng"),
		Description("Rotation angle")]
		public int Góc_Quay { 
			get { return _rotation; }
			set { _rotation = value; }
		}
		[CategoryAttribute("Định nghĩa đối tượng"),
		Description("Cuộn dây")]
		public string Kiểu_đối_tượng { get { return "Cuộn dây"; } }
		
		public override void Select () {
			this.undoEle = this.Copy();
		}
		
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
			gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
		}
		
		public override void Draw(Graphics g, int dx, int dy, float zoom) {
			var b = getBrush(dx, dy, zoom);
			var p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p1.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected) {
				p1.Color = Color.Red;
				p1.Color = Trasparency(p1.Color, 120);
				p1.Width = p1.Width + 1;
			}
			GraphicsPath gp = new GraphicsPath();
			System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
			// Rotates about the zoomed centre of the box, e.g. (25, 75) for the default box at the
			// origin with no offset and zoom 1.
			m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			// The turn step is a tenth of the height, 15 for the default 150. The turns start at j
			// = 15 and stop before 150 − 30 = 120, which gives 7 turns. The step must stay above
			// zero: with a height under 10 it is 0 and no turns are drawn.
			int j =  (Y1 - Y) / 10;
			while ((Y1 - Y) / 10 > 0 && j < (Y1 - Y) - 2 * (Y1 - Y) / 10) {
				// Each turn runs from the left edge at Y+j, bends across at half a step and ends
				// on the right edge one step lower. These points are passed through the
				// rotation matrix.
				Point[] pts = new Point[]{
					new Point((int)((X + 5 + dx) * zoom), (int)((Y + j + dy) * zoom)), 
					new Point((int)((X + 5 + dx) * zoom), (int)((Y + j + (Y1 - Y) / 10 / 2 + dy) * zoom)),
					new Point((int)((X1 - 5 + dx) * zoom), (int)((Y + j + (Y1 - Y) / 10 / 2 + dy) * zoom)),
					new Point((int)((X1 - 5 + dx) * zoom), (int)((Y + j + (Y1 - Y) / 10 + dy) * zoom)) 
				};
				m.TransformPoints(pts);
				g.DrawCurve(p1, pts);
				j = j + (Y1 - Y) / 10;
			}
			gp.AddRectangle(new Rectangle((int)((X + 5 + dx) * zoom), (int)((Y + dy) * zoom), (int)((X1 - X - 10) * zoom), (int)((Y1 - Y) * zoom)));
			gp.Transform(m);
			if (Tô_Màu) {
				g.FillPath(b, gp);
				if (Hiện_Đường_Vẽ) g.DrawPath(p1, gp);
				// The turns are drawn again after the fill so that the filled core does not cover
				// them.
				j = (Y1 - Y) / 10;
				while ((Y1 - Y) / 10 > 0 && j < (Y1 - Y) - 2 * (Y1 - Y) / 10) {    //vẽ đường xoắn (sợi dây)
					Point[] pts = new Point[]{
						new Point((int)((X + 5 + dx) * zoom), (int)((Y + j + dy) * zoom)), 
						new Point((int)((X + 5 + dx) * zoom), (int)((Y + j + (Y1 - Y) / 10 / 2 + dy) * zoom)),
						new Point((int)((X1 - 5 + dx) * zoom), (int)((Y + j + (Y1 - Y) / 10 / 2 + dy) * zoom)),
						new Point((int)((X1 - 5 + dx) * zoom), (int)((Y + j + (Y1 - Y) / 10 + dy) * zoom)) 
					};
					m.TransformPoints(pts);
					g.DrawCurve(p1, pts);
					j = j + (Y1 - Y) / 10;
				}
			}
			else g.DrawPath(p1, gp);
			gp.Dispose();
			p1.Dispose();
			if (b != null) b.Dispose();
		}
	}
}
