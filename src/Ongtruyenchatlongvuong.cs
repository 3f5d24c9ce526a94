/*
 * Defines an L-shaped element: a bar across the top and a leg down the right side, built as one
 * six-point polygon. Draw rotates that polygon by Góc_Quay about the box centre, then fills or
 * strokes it. The constructor holds the width to at least 50 and sets the height to three times
 * the width. Copy rebuilds through that constructor before copying the styling fields. Select
 * keeps such a duplicate in undoEle, and CopyFrom takes styling and angle from another instance.
 */
using System;

namespace dohoagiaoan
{

	[System.Serializable]
	public class Ongtruyenchatlongvuong : Ele
	{
		//Constructor
		public Ongtruyenchatlongvuong(int x, int y, int x1, int y1)
		{
			// Width is clamped to at least 50: x=10 with x1=30 becomes x1=60, while x1=210 is kept
			// as a width of 200.
			if (x1 < x + 50)
			{
				x1 = x + 50;
			}
			X = x;
			Y = y;
			X1 = x1;
			// Height comes from the width, 3 × 50 = 150 at the minimum, so y1 is ignored and a
			// rebuilt duplicate in Copy gets its Y1 from the width again.
			Y1 = y + 3 * (x1 - x);
			Selected = true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}

		//Attributes
		[System.ComponentModel.Category("Định nghĩa đối tượng"), System.ComponentModel.Description("Ống truyền chất lỏng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Ống truyền chất lỏng";
			}
		}
		[System.ComponentModel.Description("Rotation angle")]
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy() //Duplicate
		{
			Ongtruyenchatlongvuong temp = new Ongtruyenchatlongvuong(X, Y, X1, Y1);
			temp.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
			temp.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
			temp.Chọn_Màu_Tô = Chọn_Màu_Tô;
			temp.Tô_Màu = Tô_Màu;
			temp.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
			temp.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			temp.sonoUnaLinea = sonoUnaLinea;
            temp.Góc_Quay = Góc_Quay;
            temp.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return temp;
		}
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // ele must be an Ongtruyenchatlongvuong, or this cast throws InvalidCastException
            // after copyStdProp has already run.
            Góc_Quay = ((Ongtruyenchatlongvuong)ele).Góc_Quay;
        }
		public override void Select()
		{
			undoEle = Copy();
		}
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            #region 2D_Draw
			// Appends to the caller's path (gp2 is gp) a triangle from the top-left corner to the
			// bottom-right corner and back up the right edge. No rotation is applied here.
			System.Drawing.Rectangle ret = new System.Drawing.Rectangle(new System.Drawing.Point(this.getX1() - 5, this.getY()), new System.Drawing.Size(5, 5));
			System.Drawing.Drawing2D.GraphicsPath gp2 = gp;
			System.Drawing.Point[] pts = new System.Drawing.Point[3];
			pts[0] = new System.Drawing.Point((int)((this.getX() + dx) * zoom), (int)((this.getY() + dy) * zoom));
			pts[1] = new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY1() + dy) * zoom));
			pts[2] = new System.Drawing.Point((int)((this.getX1() + dx) * zoom), (int)((this.getY() + dy) * zoom));
			gp2.AddPolygon(pts);
			gp.AddRectangle(ret);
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
			System.Drawing.Drawing2D.GraphicsPath gp2 = gp;
			// The corners run from the top-left along the top and down the right edge. The outline
			// then steps in by a tenth of the width, rises to a thirtieth of the height below the
			// top, and goes back left. With width 50 and height 150, the leg is 5 wide and the bar
			// 5 thick; integer division rounds both down.
			System.Drawing.PointF[] pts = new System.Drawing.PointF[6];
			pts[0] = new System.Drawing.PointF((float)((getX() + dx) * zoom), (float)((getY() + dy) * zoom));
			pts[1] = new System.Drawing.PointF((float)((getX1() + dx) * zoom), (float)((getY() + dy) * zoom));
			pts[2] = new System.Drawing.PointF((float)((getX1() + dx) * zoom), (float)((getY1() + dy) * zoom));
			pts[3] = new System.Drawing.PointF((float)((getX1() - (getX1() - getX()) / 10 + dx) * zoom), (float)((getY1() + dy) * zoom));
			pts[4] = new System.Drawing.PointF((float)((getX1() - (getX1() - getX()) / 10 + dx) * zoom), (float)((getY() + (getY1() - getY()) / 30 + dy) * zoom));
			pts[5] = new System.Drawing.PointF((float)((getX() + dx) * zoom), (float)((getY() + (getY1() - getY()) / 30 + dy) * zoom));
			gp2.AddPolygon(pts);

            #endregion

			//Rotate
			System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix();
			// The integer halves put the pivot at the box centre. Only the path is transformed, so
			// g's own transform is left alone.
			myMatrix.RotateAt((float)Góc_Quay, new System.Drawing.PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			gp.Transform(myMatrix);

			//Fill and draw
			if (Tô_Màu)
			{
				// With fill on, the outline is stroked only when Hiện_Đường_Vẽ is set; with fill
				// off it is always stroked.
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
