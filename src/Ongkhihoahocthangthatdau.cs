/*
 * Draws a straight vertical tube whose lower end is cut on a slant. The constructor fixes the box
 * at 10 wide and 100 tall. Draw traces the left wall down, crosses to the right wall 30% above the
 * bottom and rises to the top, then rotates by Góc_Quay about the box midpoint. AddGp adds a
 * triangle and a small square instead. Copy, CopyFrom and Select carry style and angle for undo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
[Serializable]
public class Ongkhihoahocthangthatdau : Ele
{
	public Ongkhihoahocthangthatdau(int x, int y, int x1, int y1)
	{
		// X1 = x + 10 and Y1 = y + 10*10 = y + 100, so the caller's x1 and y1 are ignored.
		x1=x+10;
		this.X = x;
		this.Y = y;
		this.X1 = x1;
		this.Y1 = y+10*(x1-x);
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
		Ongkhihoahocthangthatdau a = new Ongkhihoahocthangthatdau(X, Y, X1, Y1);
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
		copyStdProp(ele,this);
		this.Góc_Quay = ((Ongkhihoahocthangthatdau)ele).Góc_Quay;
	}
public override void Select()
{
	this.undoEle = this.Copy();
}

	public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
	{
		Rectangle r1 = new Rectangle(new Point(getX1()-5, getY()), new Size(5, 5));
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
		
		if(Selected)
		{
			p.Color = Color.Red;
            p.Color = this.Trasparency(p.Color, 120);
			p.Width +=1;
		}
		
		GraphicsPath gp = new GraphicsPath();

		gp.AddLine( new PointF((float)((getX()+dx)*zoom),(float)((getY()+dy)*zoom)) ,
			new PointF((float)((getX()+dx)*zoom),(float)((getY1()+dy)*zoom)) );
		// Lines added in one figure are joined, so the path runs from (x, y1) diagonally to (x1,
		// y1 - 3h/10). With h = 100, that point is 30 units up the right wall.
		gp.AddLine( new PointF((float)((getX1()+dx)*zoom),(float)((getY1()-3*(getY1()-getY())/10+dy)*zoom)) ,
			new PointF((float)((getX1()+dx)*zoom),(float)((getY()+dy)*zoom)) );
		Matrix m = new Matrix();
        m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
        gp.Transform(m);			
		// FillPath treats the open path as closed from the top of the right wall back to (x, y).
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
