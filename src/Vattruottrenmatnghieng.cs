/*
 * Defines a scene in a fixed 300 by 120 box. It shows a right triangle rising to the right,
 * hatching under its base, and a block of strokes on the slope. A line runs from the block to a
 * circle at the top corner, and a rectangle hangs from that circle. AddGp puts every part into the
 * caller's path. Draw fills only the triangle and rectangle from a GraphicsPath and draws the rest
 * straight onto g. Both walk the same stepped loop across the width and rotate by Góc_Quay about
 * the box centre.
 */
using System;

namespace dohoagiaoan
{
	[System.Serializable]
	public class Vattruottrenmatnghieng : Ele
	{
		public Vattruottrenmatnghieng(int x, int y, int x1, int y1)
		{
			// The size is fixed at width 300 and height 2 × 300 / 5 = 120, ignoring the passed x1
			// and y1.
			x1 = x + 300;
			X = x;
			Y = y;
			X1 = x1;
			Y1 = y + (2 * (x1 - x)) / 5;
			Selected = true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}
		[System.ComponentModel.Description("Hệ lò xo và mặt nghiêng")]
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Tam giac vuong";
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
			Vattruottrenmatnghieng first = new Vattruottrenmatnghieng(X, Y, X1, Y1);
			first.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
			first.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
			first.Chọn_Màu_Tô = Chọn_Màu_Tô;
			first.Tô_Màu = Tô_Màu;
			first.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
			first.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			first.sonoUnaLinea = sonoUnaLinea;
            first.Góc_Quay = Góc_Quay;
            first.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return first;
		}
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // ele must be a Vattruottrenmatnghieng, or this cast throws InvalidCastException after
            // copyStdProp has run.
            Góc_Quay = ((Vattruottrenmatnghieng)ele).Góc_Quay;
        }
		public override void Select()
		{
			undoEle = Copy();
		}
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            #region 2D_Draw
			System.Drawing.Drawing2D.GraphicsPath gp2 = gp;
			int i;
			int c;
			int p;
			System.Drawing.Rectangle ret;
			System.Drawing.Point[] pts = new System.Drawing.Point[3];
			// Triangle corners: the top at (X1, Y + h/3), the right angle at (X1, Y1), and the
			// left foot at (X, Y1). For h = 120 the top is at Y + 40.
			pts[0] = new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY() + (Y1 - Y) / 3 + dy) * zoom));
			pts[1] = new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY1() + dy) * zoom));
			pts[2] = new System.Drawing.Point((int)((this.getX() + dx) * zoom), (int)((this.getY1() + dy) * zoom));
			gp2.AddPolygon(pts);

			i = 0;
			p = 0;
			// c equals the width. The loop steps (X1 - X) / 45, about 6 for a width of 300. A
			// width under 45 would make the step 0, so the step is at least 1.
			c = this.X1 - this.X;
			i = 0;
			// The loop stops one step short of the width: i < 294 for width 300, so i takes 0, 6,
			// ... 288.
			while (i < c - (X1 - X) / 45)
			{
				{
					// Each pass adds a hatch stroke under the base, from 10 below at X + i up to
					// the base 10 units further right. Within an open figure, GraphicsPath joins
					// each AddLine to the previous point, so this path also holds connecting
					// segments.
					gp.AddLine((int)((X + i + dx) * zoom), (Y1 + 10 + dy) * zoom, (X + i + 10 + dx) * zoom, (Y1 + dy) * zoom);
					// Only steps with w/3 + s < i < 2w/3 draw the block. For w = 300 and s = 6
					// that means 106 < i < 200, giving i = 108, 114, ... 198.
					if ((i > (X1 - X) / 3 + (X1 - X) / 45) && (i < ((2 * c) / 3)))
					{
						gp.AddLine((int)((X + i + (X1 - X) / 45 + dx) * zoom), (int)((Y1 + ((Y + (Y1 - Y) / 3 - Y1) * (X + i + (X1 - X) / 45 - X)) / (X1 - X) + dy) * zoom), (int)((X + i + dx) * zoom), (int)((Y1 - 20 + ((Y + (Y1 - Y) / 3 - 20 - (Y1 - 20)) * (X + i - X)) / (X1 - X) + dy) * zoom));
						gp.AddLine((int)((X + i + dx) * zoom), (int)((Y1 + ((Y + (Y1 - Y) / 3 - Y1) * (X + i - X)) / (X1 - X) + dy) * zoom), (int)((X + i + dx) * zoom), (int)((Y1 - 20 + ((Y + (Y1 - Y) / 3 - 20 - (Y1 - 20)) * (X + i - X)) / (X1 - X) + dy) * zoom));
						gp.AddLine((int)((X + i + dx) * zoom), (int)((Y1 + ((Y + (Y1 - Y) / 3 - Y1) * (X + i - X)) / (X1 - X) + dy) * zoom), (int)((X + i - (X1 - X) / 90 + dx) * zoom), (int)((Y1 - 10 + ((Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + i - ((X1 - X) / 90) - X)) / (X1 - X) + dy) * zoom));

						// Together with the outer test, this admits only w/3 + s < i < w/3 + 2s.
						// For w = 300 that is i = 108 alone, whose stroke runs from the middle
						// line at t = 105 to the left end at Y1 − 10.
						if ((i >= (X1 - X) / 3 - 2 * (X1 - X) / 45) && (i < (X1 - X) / 3 + 2 * (X1 - X) / 45))
						{
							gp.AddLine(new System.Drawing.Point((int)((X + i - (X1 - X) / 90 + dx) * zoom), (int)((Y1 - 10 + ((Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + i - ((X1 - X) / 90) - X)) / (X1 - X) + dy) * zoom)), new System.Drawing.Point((int)((this.getX() + dx) * zoom), (int)((this.getY1() - 10 + dy) * zoom)));
						}
						// p keeps the last block step, 198 for w = 300. If no step falls in the
						// band, p stays 0 and the closing lines sit at t = s.
						p = i;
					}
				}
				i = i + Math.Max(1, (X1 - X) / 45);
			}
			// The block's closing edge is at t = p + s, which is 204 for w = 300, and runs from
			// the slope up to the middle line.
			gp.AddLine(((int)((X + p + (X1 - X) / 45 + dx) * zoom)), (int)((Y1 + ((Y + (Y1 - Y) / 3 - Y1) * (X + p + (X1 - X) / 45 - X)) / (X1 - X) + dy) * zoom), (int)((X + p + (X1 - X) / 45 + dx) * zoom), (int)((Y1 - 10 + ((Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + p + (X1 - X) / 45 - X)) / (X1 - X) + dy) * zoom));
			// A line from 10 above the top corner, Y + h/3 − 10, down to the middle line at the
			// block's far edge.
			gp.AddLine(new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY() + (Y1 - Y) / 3 - 10 + dy) * zoom)), new System.Drawing.Point((int)((X + p + (X1 - X) / 45 + dx) * zoom), (int)((Y1 - 10 + ((Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + p + (X1 - X) / 45 - X)) / (X1 - X) + dy) * zoom)));
			// A short vertical at the left end, rising 20 units from the base.
			gp.AddLine(new System.Drawing.Point((int)((X + dx) * zoom), (int)((Y1 + dy) * zoom)), new System.Drawing.Point((int)((this.getX() + dx) * zoom), (int)((this.getY1() - 20 + dy) * zoom)));
			// A 10 by 10 circle whose top sits at Y + h/3 − 10, which is Y + 30 for h = 120. Its
			// right side, X1 + 8, is where the next line hangs down to Y + 2h/3 = Y + 80. The 16
			// by 20 rectangle starts there.
			gp.AddEllipse((int)((X1 - 2 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 - 10 + dy) * zoom), (int)(10 * zoom), (int)(10 * zoom));
			gp.AddLine(new System.Drawing.Point((int)((X1 + 8 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 - 5 + dy) * zoom)), new System.Drawing.Point((int)((X1 + 8 + dx) * zoom), (int)((Y + 2 * (Y1 - Y) / 3 + dy) * zoom)));
			ret = new System.Drawing.Rectangle(new System.Drawing.Point((int)((this.getX1() + 1 + dx) * zoom), (int)((this.getY() + 2 * (Y1 - Y) / 3 + dy) * zoom)), new System.Drawing.Size((int)(16 * zoom), (int)(20 * zoom)));
			gp.AddRectangle(ret);
            #endregion
        }//AddGp
        /// <summary>
        /// Draws each line straight onto g with the pen, under the same rotation as gp. Only the
        /// triangle and the hanging weight go into gp, so only those two are filled.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
		{
			//Creating paint objects
			System.Drawing.Brush sBrush = getBrush(dx, dy, zoom);
			System.Drawing.Pen p = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));

			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			// A selected element is stroked in red, passed through Trasparency with 120, and one
			// unit wider than the scaled pen width.
			if (Selected)
			{
				p.Color = System.Drawing.Color.Red;
				p.Color = Trasparency(p.Color, (byte)120);
				p.Width = p.Width + 1.0f;
			}

			//2D
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            #region 2D_Draw
			System.Drawing.Drawing2D.GraphicsPath gp2 = gp;
			int i;
			int c;
			// The pen already uses the name p, so here the last block step is kept in p2.
			int p2;
			System.Drawing.Rectangle ret;
			System.Drawing.Point[] pts = new System.Drawing.Point[3];
			pts[0] = new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY() + (Y1 - Y) / 3 + dy) * zoom));
			pts[1] = new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY1() + dy) * zoom));
			pts[2] = new System.Drawing.Point((int)((this.getX() + dx) * zoom), (int)((this.getY1() + dy) * zoom));
			gp2.AddPolygon(pts);

			System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix();
			// Rotation is about the centre of the bounding box in screen units. The lines below
			// are drawn under the same rotation as the path parts.
			myMatrix.RotateAt((float)Góc_Quay, new System.Drawing.PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			// The state is saved before the rotation, so Restore can return g to its prior
			// transform before the rectangle is added and the path is filled. The path gets its
			// own rotation through gp.Transform.
			System.Drawing.Drawing2D.GraphicsState gs = g.Save();
			g.MultiplyTransform(myMatrix);
			i = 0;
			p2 = 0;
			c = this.X1 - this.X;
			i = 0;
			// This is the same stepped loop with the same slope formulas as AddGp, drawn with the
			// pen instead of added to a path; the worked numbers there apply.
			while (i < c - (X1 - X) / 45)
			{
				{
					g.DrawLine(p, (int)((X + i + dx) * zoom), (Y1 + 10 + dy) * zoom, (X + i + 10 + dx) * zoom, (Y1 + dy) * zoom);
					if ((i > (X1 - X) / 3 + (X1 - X) / 45) && (i < ((2 * c) / 3)))
					{
						g.DrawLine(p, (int)((X + i + (X1 - X) / 45 + dx) * zoom), (int)((Y1 + ((Y + (Y1 - Y) / 3 - Y1) * (X + i + (X1 - X) / 45 - X)) / (X1 - X) + dy) * zoom), (int)((X + i + dx) * zoom), (int)((Y1 - 20 + ((Y + (Y1 - Y) / 3 - 20 - (Y1 - 20)) * (X + i - X)) / (X1 - X) + dy) * zoom));
						g.DrawLine(p, (int)((X + i + dx) * zoom), (int)((Y1 + ((Y + (Y1 - Y) / 3 - Y1) * (X + i - X)) / (X1 - X) + dy) * zoom), (int)((X + i + dx) * zoom), (int)((Y1 - 20 + ((Y + (Y1 - Y) / 3 - 20 - (Y1 - 20)) * (X + i - X)) / (X1 - X) + dy) * zoom));
						g.DrawLine(p, (int)((X + i + dx) * zoom), (int)((Y1 + ((Y + (Y1 - Y) / 3 - Y1) * (X + i - X)) / (X1 - X) + dy) * zoom), (int)((X + i - (X1 - X) / 90 + dx) * zoom), (int)((Y1 - 10 + ((Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + i - ((X1 - X) / 90) - X)) / (X1 - X) + dy) * zoom));

						if ((i >= (X1 - X) / 3 - 2 * (X1 - X) / 45) && (i < (X1 - X) / 3 + 2 * (X1 - X) / 45))
						{
							g.DrawLine(p, new System.Drawing.Point((int)((X + i - (X1 - X) / 90 + dx) * zoom), (int)((Y1 - 10 + ((Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + i - ((X1 - X) / 90) - X)) / (X1 - X) + dy) * zoom)), new System.Drawing.Point((int)((this.getX() + dx) * zoom), (int)((this.getY1() - 10 + dy) * zoom)));
						}
						p2 = i;
					}
				}
				i = i + Math.Max(1, (X1 - X) / 45);
			}
			// The block's closing edge and the line to the top corner, both placed from p2 as in
			// AddGp.
			g.DrawLine(p, ((int)((X + p2 + (X1 - X) / 45 + dx) * zoom)), (int)((Y1 + ((Y + (Y1 - Y) / 3 - Y1) * (X + p2 + (X1 - X) / 45 - X)) / (X1 - X) + dy) * zoom), (int)((X + p2 + (X1 - X) / 45 + dx) * zoom), (int)((Y1 - 10 + ((Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + p2 + (X1 - X) / 45 - X)) / (X1 - X) + dy) * zoom));
			g.DrawLine(p, new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY() + (Y1 - Y) / 3 - 10 + dy) * zoom)), new System.Drawing.Point((int)((X + p2 + (X1 - X) / 45 + dx) * zoom), (int)((Y1 - 10 + ((Y + (Y1 - Y) / 3 - 10 - (Y1 - 10)) * (X + p2 + (X1 - X) / 45 - X)) / (X1 - X) + dy) * zoom)));
			g.DrawLine(p, new System.Drawing.Point((int)((X + dx) * zoom), (int)((Y1 + dy) * zoom)), new System.Drawing.Point((int)((this.getX() + dx) * zoom), (int)((this.getY1() - 20 + dy) * zoom)));
			g.DrawEllipse(p, (int)((X1 - 2 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 - 10 + dy) * zoom), (int)(10 * zoom), (int)(10 * zoom));
			g.DrawLine(p, new System.Drawing.Point((int)((X1 + 8 + dx) * zoom), (int)((Y + (Y1 - Y) / 3 - 5 + dy) * zoom)), new System.Drawing.Point((int)((X1 + 8 + dx) * zoom), (int)((Y + 2 * (Y1 - Y) / 3 + dy) * zoom)));
			g.Restore(gs);
			// The rectangle joins the path after Restore, so gp.Transform rotates it together with
			// the triangle, and the fill is not turned a second time by g.
			ret = new System.Drawing.Rectangle(new System.Drawing.Point((int)((this.getX1() + 1 + dx) * zoom), (int)((this.getY() + 2 * (Y1 - Y) / 3 + dy) * zoom)), new System.Drawing.Size((int)(16 * zoom), (int)(20 * zoom)));
			gp.AddRectangle(ret);
            #endregion
			//Rotate
			gp.Transform(myMatrix);

			//Fill and draw
			if (Tô_Màu)
			{
				// With fill on, the triangle and rectangle are outlined only when Hiện_Đường_Vẽ is
				// set; the direct lines above are drawn in either case.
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
