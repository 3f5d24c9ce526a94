/*
 * Draws a bent tube as an elbow: a horizontal leg along the bottom edge turns up into a vertical
 * leg along the right edge, with rounded outer and inner corners. The constructor fixes the box at
 * 100 by 200, so the wall is w/10 = h/20 = 10 units thick in both legs. Draw traces the outer
 * edge, then the inner edge, and rotates both by Góc_Quay about the box midpoint. AddGp adds a
 * triangle and a small square rather than the tube outline. Copy, CopyFrom and Select carry style
 * and angle for undo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
[Serializable]
public class OngkhihoahocHinhLnguoctrongoc : Ele
{
	public OngkhihoahocHinhLnguoctrongoc(int x, int y, int x1, int y1)
	{
		// The passed x1 and y1 are replaced: X1 = x + 100 and Y1 = y + 2*100 = y + 200, a box
		// twice as tall as it is wide.
		x1=x+100;
		this.X = x;
		this.Y = y;
		this.X1 = x1;
		this.Y1 = y+2*(x1-x);
		this.Selected = true;
		this.endMoveRedim();
		this.Góc_Quay=0;
		this.rot = true;
	}	
	[Category("Định nghĩa đối tượng"), Description("Ống khí")]
	public string Kiểu_đối_tượng
	{
		get
		{
			return "Ống khí";
		}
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

	public override Ele Copy()
	{
		OngkhihoahocHinhLnguoctrongoc a = new OngkhihoahocHinhLnguoctrongoc(X, Y, X1, Y1);
		a.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
		a.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
		a.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
		a.Tô_Màu = this.Tô_Màu;
		a.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
		a.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
		a.sonoUnaLinea = sonoUnaLinea;
		a.Góc_Quay=this.Góc_Quay;
		a.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
		return a;
	}

	public override void CopyFrom(Ele ele)
	{
		copyStdProp(ele, this);
		this.Góc_Quay = ((OngkhihoahocHinhLnguoctrongoc)ele).Góc_Quay;
	}
public override void Select()
{
	this.undoEle = this.Copy();
}

	public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
	{
		Rectangle r1 = new Rectangle(new Point(getX1()-5, getY()), new Size(5, 5));
		// The triangle (X,Y), (X1,Y1), (X1,Y) covers the half of the box on the side of the
		// vertical leg.
		gp.AddPolygon(new Point[] {new Point((int)((getX()+dx)*zoom), (int)((getY()+dy)*zoom)), 
									   new Point((int)((getX1()+dx)*zoom), (int)((getY1()+dy)*zoom)), 
									   new Point((int)((getX1()+dx)*zoom), (int)((getY()+dy)*zoom))});
		gp.AddRectangle(r1);
	}

	public override void Draw(Graphics g, int dx, int dy, float zoom)
	{

		Brush b = getBrush(dx, dy, zoom);
		Pen p = new Pen(this.Màu_Bút_Vẽ, scaledPenWidth(zoom));
		p.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
		if(this.Selected)
		{
			p.Color = Color.Red;
            p.Color = this.Trasparency(p.Color, 120);
			p.Width +=1;
		}
		GraphicsPath gp = new GraphicsPath();

		gp.AddLine( new PointF((float)((getX()+dx)*zoom),(float)((getY1()+dy)*zoom)) ,
			new PointF((float)((getX1() - (getX1() - getX()) / 10+dx)*zoom),(float)((getY1()+dy)*zoom)) );
		// Let w = getX1()-getX() and h = getY1()-getY(). The bottom line ends at x1 - w/10. This
		// quarter arc, with radii w/10 and h/20, runs from its bottom point (angle 90) back to its
		// right point (angle 0), rounding the outer corner.
		gp.AddArc((getX1() - 2 * (getX1() - getX()) / 10+dx)*zoom,(getY1() - 2 * (getY1() - getY()) / 20+dy)*zoom,2 * (getX1() - getX()) / 10*zoom, 2*(getY1() - getY()) / 20 * zoom,90,-90);
		// This segment starts at y1 - h/10 while the arc ends at y1 - h/20, so the path joins them
		// with a short straight piece before rising to y.
		gp.AddLine( new PointF((float)((getX1()+dx)*zoom),(float)((getY1()-(getY1()-getY())/10+dy)*zoom)) ,
			new PointF((float)((getX1()+dx)*zoom),(float)((getY()+dy)*zoom)) );
		// Three identical points add a closed, zero-area figure, so the inner edge below starts a
		// new figure instead of joining the outer one.
		gp.AddPolygon(new PointF[] {
			new PointF((float)((getX()+dx)*zoom),(float)((getY1()+dy)*zoom)),
			new PointF((float)((getX()+dx)*zoom),(float)((getY1()+dy)*zoom)),
			new PointF((float)((getX()+dx)*zoom),(float)((getY1()+dy)*zoom))
										  });
		// The inner edge is offset by the wall. With w=100 and h=200, it runs along y1 - 10 to x1
		// - 20, curves about (x1 - 20, y1 - 20), and then rises along x1 - 10 to y.
		gp.AddLine( new PointF((float)((getX()+dx)*zoom),(float)((getY1()-(getY1()-getY())/20+dy)*zoom)) ,
			new PointF((float)((getX1()-2*(getX1()-getX())/10+dx)*zoom),(float)((getY1()-(getY1()-getY())/20+dy)*zoom)) );
		gp.AddArc((getX1()-3*(getX1()-getX())/10+dx)*zoom,(getY1()-3*(getY1()-getY())/20+dy)*zoom,2*(getX1()-getX())/10*zoom,2*(getY1()-getY())/20*zoom,90,-90);
		gp.AddLine( new PointF((float)((getX1()-(getX1()-getX())/10+dx)*zoom),(float)((getY1()-3*(getY1()-getY())/20+dy)*zoom)) ,
			new PointF((float)((getX1()-(getX1()-getX())/10+dx)*zoom),(float)((getY()+dy)*zoom)) );

		Matrix m = new Matrix();
        m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
        gp.Transform(m);			
		if(Tô_Màu)
		{
			g.FillPath(b, gp);	
			if (this.Hiện_Đường_Vẽ)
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
