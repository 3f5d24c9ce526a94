/*
 * Defines three drawable shapes: an octagon (Batgiac), a dash-dot-dot line segment (Lineasau), and
 * a point set filled with a path gradient (PointColorSet). Each shape overrides Draw to paint
 * itself with a horizontal offset dx, a vertical offset dy and a zoom factor, mapping every
 * coordinate as (coordinate + offset) * zoom. AddGp adds an outline to a GraphicsPath that the
 * caller supplies. Select stores a Copy in undoEle before an edit, and CopyFrom copies properties
 * back from another element of the same class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Drawing2D;


namespace dohoagiaoan
{
[Serializable]
public class Batgiac : Ele
{
	
	
	private Bitmap thu;

	/// <summary>
	/// The x1 and y1 arguments are not used as given. The box is always 200 wide and as tall as it
	/// is wide, so (10, 20, …) gives X1 = 210 and Y1 = 220.
	/// </summary>
	public Batgiac(int x, int y, int x1, int y1)
	{
		x1 = x + 200;
		X = x;
		Y = y;
		X1 = x1;
		Y1 = y + (x1 - x);
        Selected = true;

		endMoveRedim();
		Góc_Quay = 0;
		rot = true;
	}

	[Category("Định nghĩa đối tượng"), Description("Bát giac")]
	public string Kiểu_đối_tượng
	{
		get
		{
			return "Bát giac";
		}
	}
	[Category("Định nghĩa đối tượng"), Description("Rotation angle")]
	public int Góc_Quay
	{
		get
		{
			return _rotation;
		}
		set
		{
			_rotation = value;
		}
	}



	/// <summary>
	/// Builds the copy through the constructor, which resets the box to a 200 square. X1 and Y1
	/// therefore come out as X + 200 and Y + 200 rather than the source's own values.
	/// </summary>
	public override Ele Copy()
	{
		Batgiac A = new Batgiac(X, Y, X1, Y1);
		A.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
		A.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
		A.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
		A.Tô_Màu = this.Tô_Màu;
		A.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;

		A.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
		A.sonoUnaLinea = this.sonoUnaLinea;
		A.Góc_Quay = this.Góc_Quay;
        A.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
		return A;
	}

	/// <summary>
	/// Casts ele to Batgiac, so passing any other Ele subtype throws InvalidCastException.
	/// </summary>
	public override void CopyFrom(Ele ele)
	{
        copyStdProp(ele, this);

		Góc_Quay = ((Batgiac)ele).Góc_Quay;
	}
	public override void Select()
	{
		undoEle = this.Copy();
	}

	/// <summary>
	/// vẽ đa giác trên GraphicsPath
	/// </summary>
	/// <param name="gp">GraphicsPath</param>
	/// <param name="dx">Dịch chuyển ngang</param>
	/// <param name="dy">Dịch chuyển dọc</param>
	/// <param name="zoom">tỉ lệ phóng to thu nhỏ</param>
	public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
	{
		GraphicsPath c = gp;
		// Cuts each corner of the box at a quarter of its width and height, using integer division
		// before zoom is applied. For X = Y = 0 and X1 = Y1 = 200 the points are (50,0), (150,0),
		// (200,50), (200,150), (150,200), (50,200), (0,150) and (0,50).
		var pts = new Point[] { new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)) };
		c.AddPolygon(pts);
	}

	/// <summary>
	/// vẽ đối tượng
	/// </summary>
	/// <param name="g">Graphics</param>
	/// <param name="dx">Dịch chuyển ngang</param>
	/// <param name="dy">Dịch chuyển dọc</param>
	/// <param name="zoom">tỉ lệ phóng to thu nhỏ</param>
	public override void Draw(Graphics g, int dx, int dy, float zoom)
	{

		Brush brush = getBrush(dx, dy, zoom);

		Pen pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
		pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;
		// A selected shape is drawn with a red pen at transparency 120 that is one unit wider, and
		// this replaces the chosen pen colour.
		if (Selected)
		{
            pn.Color = System.Drawing.Color.Red;
			pn.Color = (Trasparency(pn.Color, 120)); ;
			pn.Width += 1;
		}

        GraphicsPath gp = new GraphicsPath();
        GraphicsPath c = gp;
        var pts = new Point[] { new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX() + 3 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + 3 * (getY1() - getY()) / 4 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 4 + dy) * zoom)) };
        c.AddPolygon(pts);
        Matrix mat = new Matrix();

        // Rotates the outline by Góc_Quay degrees about the centre of the box. The centre is
        // computed from X and X1 directly, with the offset added before zooming.
        mat.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
        gp.Transform(mat);



		// When Tô_Màu is set, the shape is filled and its outline is drawn only if Hiện_Đường_Vẽ
		// is also set. Otherwise only the outline is drawn.
		if (Tô_Màu)
		{
            g.FillPath(brush, (GraphicsPath)gp);
			if (Hiện_Đường_Vẽ) g.DrawPath(pn, (GraphicsPath)gp);
		}
		else
		{
            g.DrawPath(pn, gp);
		}

        gp.Dispose();
		pn.Dispose();
		// getBrush may return null, so the brush is disposed only when one was created.
		if (brush != null) brush.Dispose();
	}

	private void batgiac_Resize(System.Object sender, System.EventArgs e)
	{
		// Allocates thu at the element's current width and height. ghianh needs this to have run
		// first.
		thu = new Bitmap(Độ_Rộng, Độ_Cao);
	}

	public void ghianh()
	{
		// Writes thu as a BMP file to a fixed path on the C: drive.
		thu.Save("c:\\thu1.bmp");
	}
}

[Serializable]
public class Lineasau : Ele
{
	private System.Drawing.Drawing2D.LineCap _starCap ;
	private System.Drawing.Drawing2D.LineCap _endCap;

	/// <summary>
	/// Uses the same 200-square box as Batgiac and marks the element as a line through
	/// sonoUnaLinea. Both line caps start as Custom.
	/// </summary>
	public Lineasau(int x, int y, int x1, int y1)
	{
		x1 = x + 200;
		X = x;
		Y = y;
		X1 = x1;
		Y1 = y + (x1 - x);
		sonoUnaLinea = true;
        Selected = true;
		Chọn_Dạng_Điểm_Bắt_Đầu = System.Drawing.Drawing2D.LineCap.Custom;
		endCap = System.Drawing.Drawing2D.LineCap.Custom;

		endMoveRedim();

		rot = false;

	}

	[Category("Line Các thuộc tính vẽ đối tượng"), Description("Line Start Cap")]
	public System.Drawing.Drawing2D.LineCap Chọn_Dạng_Điểm_Bắt_Đầu
	{
		get { return _starCap; }
		set { _starCap = value; }
	}
	[Category("Line Các thuộc tính vẽ đối tượng"), Description("Line End Cap")]
	public System.Drawing.Drawing2D.LineCap endCap
	{
		get { return _endCap; }
		set { _endCap = value; }
	}

	[Category("Định nghĩa đối tượng"), Description("Đường thăng va mặt phẳng")]
	public string Kiểu_đối_tượng
	{
		get { return "Đường thăng va mặt phẳng"; }
	}

	public override Ele Copy()
	{
		Lineasau A = new Lineasau(X, Y, X1, Y1);
		A.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
		A.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
		A.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
		A.Tô_Màu = this.Tô_Màu;
		A.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
		A.sonoUnaLinea = this.sonoUnaLinea;
		A.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;

		A.Chọn_Dạng_Điểm_Bắt_Đầu = this.Chọn_Dạng_Điểm_Bắt_Đầu;
		A.endCap = this.endCap;
		// Also carries the gprZoomX and gprZoomY values over to the copy.
		A.gprZoomX = gprZoomX;
		A.gprZoomY = gprZoomY;

		return A;
	}
	public override void CopyFrom(Ele ele)
	{
        copyStdProp(ele, this);

        endCap = ((Lineasau)ele).endCap;
		Chọn_Dạng_Điểm_Bắt_Đầu = ((Lineasau)ele).Chọn_Dạng_Điểm_Bắt_Đầu;
	}
	public override void Select()
	{
		undoEle = this.Copy();
	}

	/// <summary>
	/// vẽ đối tượng
	/// </summary>
	/// <param name="gp">GraphicsPath</param>
	/// <param name="dx">Dịch chuyển ngang</param>
	/// <param name="dy">Dịch chuyển dọc</param>
	/// <param name="zoom">tỉ lệ phóng to thu nhỏ</param>
	public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
	{
		// Adds a horizontal segment at mid-height that runs from the centre of the box to four
		// fifths of its width. With X = 0 and X1 = 200 it goes from x = 100 to x = 160.
		gp.AddLine((getX() + (getX1() - getX()) / 2 + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom, (getX() + 4 * (getX1() - getX()) / 5 + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom);
	}

	/// <summary>
	/// vẽ đối tượng
	/// </summary>
	/// <param name="g">Graphics</param>
	/// <param name="dx">Dịch chuyển ngang</param>
	/// <param name="dy">Dịch chuyển dọc</param>
	/// <param name="zoom">tỉ lệ phóng to thu nhỏ</param>
	public override void Draw(Graphics g, int dx, int dy, float zoom)
	{
		Pen pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
		// The dash style is always DashDotDot here, regardless of Chọn_Kiểu_Đường_Vẽ.
		pn.DashStyle = DashStyle.DashDotDot;
		pn.StartCap = Chọn_Dạng_Điểm_Bắt_Đầu;
		pn.EndCap = endCap;
		pn.Width = pn.Width + 1;
		// The pen colour is Màu_Bút_Vẽ with the transparency set by Độ_Đậm_Màu_Tô_Đầu.
		pn.Color = Trasparency(Màu_Bút_Vẽ, Độ_Đậm_Màu_Tô_Đầu);
		if (Selected)
		{
            pn.Color = System.Drawing.Color.Red;
			pn.Color = (Trasparency(pn.Color, 120)); ;
			pn.Width += 1;
            // Marks the X, Y corner with a 3×3 ellipse whose size is not scaled by zoom.
            g.DrawEllipse(pn, (X + dx) * zoom, (Y + dy) * zoom, 3, 3);
		}
		// A box that has collapsed to a single point is drawn as a small ellipse, because there is
		// no length to draw a line along.
		if (X == X1 & Y == Y1)
			g.DrawEllipse(pn, (X + dx) * zoom, (Y + dy) * zoom, 3, 3);
		else
			g.DrawLine(pn, (getX() + (getX1() - getX()) / 2 + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom, (getX() + 6 * (getX1() - getX()) / 7 + dx) * zoom, (getY() + (getY1() - getY()) / 2 + dy) * zoom);
		pn.Dispose();
	}
}

/// <summary>
/// một kiểu mẫu để chơi thử, đây là một tập hợp điểm có tô màu gradient
/// </summary>
[Serializable]
public class PointColorSet : Polygonm
{

	public PointColorSet(int x, int y, int x1, int y1, System.Collections.ArrayList a) : base(x, y, x1, y1, a)
	{

	}

	public void dbl_Click()
	{

	}

	/// <summary>
	/// vẽ đối tượng
	/// </summary>
	/// <param name="g">Graphics</param>
	/// <param name="dx">Dịch chuyển ngang</param>
	/// <param name="dy">Dịch chuyển dọc</param>
	/// <param name="zoom">tỉ lệ phóng to thu nhỏ</param>
	public override void Draw(Graphics g, int dx, int dy, float zoom)
	{
		Pen pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
		pn.DashStyle = chọn_Kiểu_Đường_Vẽ;
		if (Selected) {
            pn.Color = System.Drawing.Color.Red;
			pn.Color = (Trasparency(pn.Color, 120)); ;
			pn.Width += 1;
		}
		GraphicsPath myPath = new GraphicsPath();
		PointF[] pts = new PointF[points.Count];

		Color[] cols = new Color[points.Count];
		int i = 0;
		foreach (PointWr p in points) {
			// Point coordinates are stored relative to X and Y, so the shape's position is added
			// before the offset and zoom are applied.
			pts[i] = new PointF((p.X + X + dx) * zoom, (p.Y + Y + dy) * zoom);

			// Only PointColor entries contribute a surround colour for the gradient.
			if (p is PointColor) {
				cols[i++] = ((PointColor)p).col;
			}
		}
		// With fewer than three points, or when Curved is off, the path is built from straight
		// segments, closed only when Closed is set and at least three points exist. Otherwise a
		// cardinal curve is used, closed or open according to Closed.
		if (pts.Length < 3 | !Curved) {
			if (Closed & pts.Length >= 3)
				myPath.AddPolygon(pts);
			else
				myPath.AddLines(pts);
		} else {
			if (Closed) myPath.AddClosedCurve(pts); else myPath.AddCurve(pts);
		}


		// The gradient blends from Chọn_Màu_Tô at the centre of the path toward each point's
		// colour at the edge.
		PathGradientBrush pgb = new PathGradientBrush(myPath);

		pgb.SurroundColors = cols;
		pgb.CenterColor = Chọn_Màu_Tô;
		System.Drawing.Drawing2D.Matrix mat = new System.Drawing.Drawing2D.Matrix();

		mat.RotateAt(Rotation, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
		myPath.Transform(mat);

		g.FillPath(pgb, myPath);

		if (Hiện_Đường_Vẽ) g.DrawPath(pn, myPath);

		myPath.Dispose();
		pn.Dispose();
		if (pgb != null) pgb.Dispose();
	}
}
}
