/*
 * Defines an element drawn as two parallel vertical lines, 20 units apart and 160 long. Draw
 * collects them into a GraphicsPath, rotates it by Góc_Quay about the box centre, and then fills
 * or strokes it. The constructor sets the size from the start point alone, and Copy rebuilds
 * through that constructor before copying the styling fields, so a duplicate always has that size.
 * Select stores such a duplicate in undoEle, and CopyFrom takes styling and angle from another
 * instance of this class.
 */
using System;

namespace dohoagiaoan
{

	[System.Serializable]
	public class Ongkhihoahocthang : Ele
	{
		//Constructor
		public Ongkhihoahocthang(int x, int y, int x1, int y1)
		{
			// The x1 and y1 arguments are overwritten: width is 20 and height is 8 × 20 = 160, so
			// a start of (100, 50) gives a box ending at (120, 210).
			x1 = x + 20;
			X = x;
			Y = y;
			X1 = x1;
			Y1 = y + 8 * (x1 - x);
			Selected = true;
			endMoveRedim();
			Góc_Quay = 0;
			rot = true;
		}

		//Attributes
		[System.ComponentModel.Category("Định nghĩa đối tượng"), System.ComponentModel.Description("Ống khí")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Ống khí";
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
			Ongkhihoahocthang temp = new Ongkhihoahocthang(X, Y, X1, Y1);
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
            // ele must be an Ongkhihoahocthang; any other type makes this cast throw
            // InvalidCastException after copyStdProp has already run.
            Góc_Quay = ((Ongkhihoahocthang)ele).Góc_Quay;
        }
		public override void Select()
		{
			undoEle = Copy();
		}
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            #region 2D_Draw
			// Appends to the caller's path, since gp2 is the same object as gp. The triangle runs
			// from the top-left corner to the bottom-right corner and back up the right edge.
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
			// Left side: a vertical line at X from Y to Y1. The matching right side at X1 is added
			// further down.
			gp.AddLine(new System.Drawing.PointF((float)((getX() + dx) * zoom), (float)((getY() + dy) * zoom)), new System.Drawing.PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom)));
			System.Drawing.Drawing2D.GraphicsPath gp2 = gp;
			System.Drawing.PointF[] pts = new System.Drawing.PointF[3];
			pts[0] = new System.Drawing.PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom));
			pts[1] = new System.Drawing.PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom));
			pts[2] = new System.Drawing.PointF((float)((getX() + dx) * zoom), (float)((getY1() + dy) * zoom));
			gp2.AddPolygon(pts);

			gp.AddLine(new System.Drawing.PointF((float)((getX1() + dx) * zoom), (float)((getY() + dy) * zoom)), new System.Drawing.PointF((float)((getX1() + dx) * zoom), (float)((getY1() + dy) * zoom)));
            #endregion

			//Rotate
			System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix();
			// The pivot is the box centre in screen units: for X=100, X1=120, Y=50, Y1=210,
			// dx=dy=0 and zoom=1 it is (110, 130). The angle is in degrees, and any int is
			// accepted, so 450 turns like 90.
			myMatrix.RotateAt((float)Góc_Quay, new System.Drawing.PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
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
