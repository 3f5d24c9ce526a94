/*
 * Builds two circles that touch from outside, using two points: (X,Y) is the big circle's centre,
 * and its distance to (X1,Y1) is the radius r. Draw strokes or fills the pair, and AddGp adds the
 * same circles to a caller's path. Both turn the figure by Góc_Quay about the midpoint of the two
 * points. Copy and Select feed undo by snapshotting the style and angle into a new instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
[Serializable]
public class HaiDuongtrontiepxucngoai : Ele
{
	public HaiDuongtrontiepxucngoai(int x, int y, int x1, int y1)
	{
		this.X = x;
		this.Y = y;
		this.X1 = x1;
		this.Y1 = y1;
		this.Selected = true;
		this.endMoveRedim();
		this.Góc_Quay = 0;
		this.rot = true;
	}

	public override Ele Copy()
	{
		HaiDuongtrontiepxucngoai a = new HaiDuongtrontiepxucngoai(X, Y, X1, Y1);
		a.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
		a.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
		a.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
		a.Tô_Màu = this.Tô_Màu;
		a.sonoUnaLinea = this.sonoUnaLinea;
		a.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
		a.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
		a.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
		a.Góc_Quay = this.Góc_Quay;
		a.copyGradprop(this);
		return a;
	}

	public override void CopyFrom(Ele ele)
	{
		copyStdProp(ele,this);
		// ele must be this same type, because the cast throws InvalidCastException otherwise.
		this.Góc_Quay = ((HaiDuongtrontiepxucngoai)ele).Góc_Quay;
	}
	[Category("Định nghĩa đối tượng"), Description("Rotation angle")]
	public Int32 Góc_Quay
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
	[Category("Định nghĩa đối tượng"), Description("Hai đường tròn tiếp xúc ngoài")]
	public string Kiểu_đối_tượng
	{
		get
		{
			return "Hai đường tròn tiếp xúc ngoài";
		}
	}
public override void Select()
{
	// Keeps a snapshot in undoEle before the user edits the shape.
	this.undoEle = this.Copy();
}

	public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
	{
		// The two circles Draw paints, turned the same way as in Draw.
		float r = (float)Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2));
		GraphicsPath tmp = new GraphicsPath();
		tmp.AddEllipse((X - r + dx) * zoom, (Y - r + dy) * zoom, 2 * r * zoom, 2 * r * zoom);
		tmp.AddEllipse((X - 2 * r + dx) * zoom, (Y - r / 2 + dy) * zoom, r * zoom, r * zoom);
		Matrix m = new Matrix();
		m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
		tmp.Transform(m);
		gp.AddPath(tmp, false);
		tmp.Dispose();
	}

	public override void Draw(Graphics g, int dx, int dy, float zoom)
	{                  
		Brush b = getBrush(dx, dy, zoom);
		Pen p = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
		p.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
		
		if(Selected)
		{
			p.Color = Color.Red;
            p.Color = this.Trasparency(p.Color, 120);
			p.Width +=1;
		}
		
		GraphicsPath gp = new GraphicsPath();

		gp.AddEllipse((int)((X - Math.Sqrt(
			Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dx)*zoom),
			(int)((Y - Math.Sqrt(
			Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dy)*zoom),
			2*(int)Math.Sqrt(
			Math.Pow((X1-X)*zoom,2)+Math.Pow((Y1-Y)*zoom,2)),
			2*(int)Math.Sqrt(
			Math.Pow((X1-X)*zoom,2)+Math.Pow((Y1-Y)*zoom,2))
			);
		// This box starts at X - 2r with side r, so the small circle has centre (X - 1.5r, Y) and
		// radius r/2. The centres are 1.5r = r + r/2 apart, so the circles touch at (X - r, Y).
		// For example, X=100, Y=100, X1=103, Y1=104 gives r=5, a small centre at (92.5,100) and a
		// touch point at (95,100).
		gp.AddEllipse((int)((X - Math.Sqrt(
			Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))
			-Math.Sqrt(
			Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dx)*zoom),
			(int)((Y - Math.Sqrt(
			Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))/2+dy)*zoom),
			(int)Math.Sqrt(
			Math.Pow((X1-X)*zoom,2)+Math.Pow((Y1-Y)*zoom,2)),
			(int)Math.Sqrt(
			Math.Pow((X1-X)*zoom,2)+Math.Pow((Y1-Y)*zoom,2)));	
		Matrix m = new Matrix();
        // The pivot is the midpoint of the two points, not the big circle's centre, so turning
        // also moves the whole pair.
        m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
        gp.Transform(m);			
		// With fill on, the outline is drawn only when Hiện_Đường_Vẽ is set; with fill off, only
		// the outline is drawn.
		if(Tô_Màu)
		{
			g.FillPath(b, gp);
			if (Hiện_Đường_Vẽ)
				g.DrawPath(p, gp);
		}
		else
			g.DrawPath(p, gp);	
		gp.Dispose();
		p.Dispose();
		if (b != null)
			b.Dispose();
	}
}
}
