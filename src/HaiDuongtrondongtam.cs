/*
 * Draws a ring of two circles that share a centre at (X, Y). The outer radius is the distance from
 * that centre to (X1, Y1), and the inner radius is half of it. Draw puts both circles into one
 * path, rotates it by Góc_Quay, then fills and/or strokes it. AddGp adds only the outer circle to
 * a shared hit-test path. Copy, CopyFrom and Select carry the drawing style and rotation between
 * instances, and Select keeps a copy in undoEle.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace dohoagiaoan {
	/// <summary>
	/// Hai đường tròn đồng tâm.
	/// </summary>
	[Serializable]
	public class HaiDuongtrondongtam : Ele
	{
		
		public HaiDuongtrondongtam(int x, int y, int x1, int y1)
		{
			
			X = x;
			Y = y;
			X1 = x1;
			Y1 = y1;
			// A new shape starts selected with rotation zero.
			Selected = true;
            endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}
		public override Ele Copy()
		{
			// Going through the constructor means the copy starts selected; rotation and style are
			// then copied over from this instance.
			HaiDuongtrondongtam e = new HaiDuongtrondongtam(X, Y,X1, Y1);
			e.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			e.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			e.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
			e.Tô_Màu = this.Tô_Màu;
			e.sonoUnaLinea = this.sonoUnaLinea;
			e.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			e.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			e.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			e.Góc_Quay = this.Góc_Quay;
            e.copyGradprop(this);
			return e;
		}
		
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			// The cast throws InvalidCastException when ele is not a HaiDuongtrondongtam.
			Góc_Quay = ((HaiDuongtrondongtam)ele).Góc_Quay;
		}
		[Category("Định nghĩa đối tượng"),Description ("Rotation angle")]
		public int Góc_Quay
		{
			get {return _rotation;}
			set {_rotation = value;}
		}
		[Category("Định nghĩa đối tượng"),Description ("Hai Đường tròn đồng tâm")]
		public string Kiểu_đối_tượng 
		{
			get
			{
				return "Hai Đường tròn đồng tâm";
			}
		}
		public override void Select()
		{
            undoEle = Copy();
		}
		#region override default methods
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			// The hit-test path is the outer circle drawn in Draw, rotated the same way.
			float r = (float)Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2));
			using (GraphicsPath cp = new GraphicsPath())
			using (Matrix m = new Matrix())
			{
				cp.AddEllipse((X - r + dx) * zoom, (Y - r + dy) * zoom, 2 * r * zoom, 2 * r * zoom);
				// The pivot is the midpoint between the centre and (X1, Y1), not the circle
				// centre, so a nonzero angle swings the circles around it. (X1-X)/2 is integer
				// division, so 31/2 gives 15.
				m.RotateAt(Góc_Quay,new PointF((X + dx + (X1-X)/2)*zoom,(Y + dy + (Y1-Y)/2)*zoom));
				cp.Transform(m);
				gp.AddPath(cp, false);
			}
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush aBrush=getBrush(dx, dy, zoom);
			Pen aPen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			aPen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected) {
				aPen.Color = Color.Red;
				aPen.Color = Trasparency(aPen.Color, 120);
				aPen.Width = aPen.Width + 1;
			}

			
			
			GraphicsPath pt = new GraphicsPath();
			// Outer circle of radius r, with its box corner and size truncated to int; the example
			// above gives (50, 50, 100, 100).
			pt.AddEllipse((int)((X - Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2)) + dx) * zoom), (int)((Y  - Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2)) + dy) * zoom), 2 * (int)Math.Sqrt(Math.Pow((X1 - X ) * zoom,2)+Math.Pow((Y1 - Y ) * zoom,2)), 2 * (int)Math.Sqrt(Math.Pow((X1 - X ) * zoom,2)+Math.Pow((Y1 - Y ) * zoom,2)));
			// Inner circle of radius r/2 on the same centre: with r = 50 its box is (75, 75, 50,
			// 50).
			pt.AddEllipse((int)((X - Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))/2  + dx) * zoom), (int)((Y  - Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))/2 + dy) * zoom), (int)(Math.Sqrt(Math.Pow((X1 - X ) * zoom,2)+Math.Pow((Y1 - Y ) * zoom,2))), (int)(Math.Sqrt(Math.Pow((X1 - X ) * zoom,2)+Math.Pow((Y1 - Y ) * zoom,2))));
			
			Matrix rotateAt_Matrix = new Matrix();
			rotateAt_Matrix.RotateAt(Góc_Quay,new PointF((X + dx + (X1-X)/2)*zoom,(Y + dy + (Y1-Y)/2)*zoom));
            pt.Transform(rotateAt_Matrix);

            // Both circles sit in one path with the default alternate fill mode, so filling paints
            // only the band between them and leaves the inner disc empty.
            if (Tô_Màu)
            {
                g.FillPath(aBrush, pt);
                if (Hiện_Đường_Vẽ) g.DrawPath(aPen, pt);
            }
            else g.DrawPath(aPen, pt);

			
			pt.Dispose();
			aPen.Dispose();
			// getBrush may return null, so the brush is disposed only when present.
			if (aBrush!= null) aBrush.Dispose(); 		
				

		}
		#endregion
	}
}
