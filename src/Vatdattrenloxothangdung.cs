/*
 * Defines an element showing a weight block above a plate, a vertical zigzag, and a base line, in
 * a fixed 100 by 200 box. Draw puts only the block into a GraphicsPath for fill and stroke. The
 * plate, zigzag and base are drawn straight onto g under a temporary rotation transform. Both use
 * one matrix, so everything turns together by Góc_Quay about the box centre. Copy also calls
 * copyGradprop, and Select keeps such a duplicate in undoEle.
 */
using System;

namespace dohoagiaoan
{
	[System.Serializable]
	public class Vatdattrenloxothangdung : Ele
	{
		public Vatdattrenloxothangdung(int x, int y, int x1, int y1)
		{
			// The box is always 100 wide and 2 × 100 = 200 tall, whatever x1 and y1 are passed.
			x1 = x + 100;
			y1 = y + 2 * (x1 - x);
			X = x;
			Y = y;
			X1 = x1;
			Y1 = y + 2 * (x1 - x);
			Selected = true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}

		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		[System.ComponentModel.Description("Vật đặt trên lò xo thẳng đứng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Vật đặt trên lò xo thẳng đứng";
			}
		}
		[System.ComponentModel.Description("Rotation angle")]
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
		{
			Vatdattrenloxothangdung first = new Vatdattrenloxothangdung(X, Y, X1, Y1);
			first.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
			first.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
			first.Chọn_Màu_Tô = Chọn_Màu_Tô;
			first.Tô_Màu = Tô_Màu;
			first.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
			first.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			first.sonoUnaLinea = sonoUnaLinea;
            first.Góc_Quay = Góc_Quay;
            first.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            // Runs on the new element with this as the source, after the individually copied
            // fields.
            first.copyGradprop(this);
			return first;
		}
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Vatdattrenloxothangdung)ele).Góc_Quay;
        }
        public override void Select()
        {
            undoEle = Copy();
        }
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            #region 2D_Draw
			// AddGp contributes only the unrotated bounding rectangle, offset by dx and dy and
			// scaled by zoom.
			gp.AddRectangle(new System.Drawing.RectangleF((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom));
            #endregion
        }//AddGp
        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
		{
			//Creating paint objects
			System.Drawing.Brush sBrush = getBrush(dx, dy, zoom);
			System.Drawing.Pen p = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));

			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected)
			{
				p.Color = System.Drawing.Color.Red;
				p.Color = Trasparency(p.Color, (byte)120);
				p.Width = p.Width + 1.0f;
			}

			//2D
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            #region 2D_Draw
		// The weight block is the only path part, so it alone is filled. It is half
		// the width wide, one tenth of the height tall, and inset by a quarter of the width.
		gp.AddRectangle(new System.Drawing.RectangleF((X + (X1 - X) / 4 + dx) * zoom, (Y + dy) * zoom, 3 * (X1 - X) / 6 * zoom, (Y1 - Y) / 10 * zoom));

			//Rotate
			System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix();
			myMatrix.RotateAt((float)Góc_Quay, new System.Drawing.PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			// Saving the state confines the rotation to the direct lines. Restore then undoes it
			// before the block path, transformed by the same matrix, is filled, so the block is
			// not turned twice.
			System.Drawing.Drawing2D.GraphicsState gs = g.Save();
			g.MultiplyTransform(myMatrix);
			// The plate sits 2 units below the block's bottom: for height 200 that is Y + 22,
			// running from X + 25 to X + 75.
			g.DrawLine(p, (X + (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + dy) * zoom, (X + 3 * (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + dy) * zoom);

			g.DrawLine(p, (X + dx) * zoom, (Y1 + dy) * zoom, (X1 + dx) * zoom, (Y1 + dy) * zoom);

			// The zigzag starts with a 5-unit stub down from the plate centre, then a half stroke
			// from 10 left of centre up to the stub's foot.
			g.DrawLine(p, (X + (X1 - X) / 2 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + dy) * zoom, (X + (X1 - X) / 2 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + 10 - 5 + dy) * zoom);
			g.DrawLine(p, (X + (X1 - X) / 2 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + 10 + dy) * zoom, (X + (X1 - X) / 2 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + 10 - 5 + dy) * zoom);

			int i = 0;
			// j bounds the zigzag. For height 200, j = 178, so i runs 10, 20, ... 160 (16 passes
			// of two strokes) and leaves the loop at 170. i is declared outside the loop because
			// the closing strokes use that final value.
			int j = 9 * (Y1 - Y) / 10 - 2;
			for (i = 10; i <= j - 10; i = i + 10)
			{
				g.DrawLine(p, (X + (X1 - X) / 2 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + dy) * zoom, (X + (X1 - X) / 2 + 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);
				g.DrawLine(p, (X + (X1 - X) / 2 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 12 + i + dy) * zoom, (X + (X1 - X) / 2 + 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);
			}
			// The last half stroke ends 5 below the last peak, at Y + 197 for height 200. A
			// vertical line then carries on to the base at Y1.
			g.DrawLine(p, (X + (X1 - X) / 2 - 10 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + dy) * zoom, (X + (X1 - X) / 2 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom);

			g.DrawLine(p, (X + (X1 - X) / 2 + dx) * zoom, (Y + (Y1 - Y) / 10 + 2 + i + 5 + dy) * zoom, (X + (X1 - X) / 2 + dx) * zoom, (Y1 + dy) * zoom);
			g.Restore(gs);
            #endregion
			gp.Transform(myMatrix);

			//Fill and draw
			if (Tô_Màu)
			{
				g.FillPath(sBrush, gp);
				if (Hiện_Đường_Vẽ)
					g.DrawPath(p, gp);
			}
			else
			{
				g.DrawPath(p, gp);
			}

			//Dispose of objects
			gp.Dispose();
			p.Dispose();
			if (sBrush != null) sBrush.Dispose();
		}//Draw
	}
}
