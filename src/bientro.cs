/*
 * Draws one figure from the element's corners, pan offsets and zoom. Draw builds a GraphicsPath of
 * two mid-height leads, a box and a bent arrowed line, rotates it by Góc_Quay, then fills and/or
 * outlines it. Copy, CopyFrom and Select carry style and rotation between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
[Serializable]
public class Bientro:Ele	//Số 1
{
	/// <summary>
	/// A new element starts selected with rotation 0, and the corners are stored exactly as passed.
	/// </summary>
	public Bientro(int x,int y,int x1,int y1)
	{
		X = x;
		Y = y;
		X1 = x1;
		Y1 = y1;
		Selected = true;
		endMoveRedim();
		Góc_Quay=0;
		rot=true;	
	}
	  int _startAng,_lenAng;
	
	[System.ComponentModel.Description("Start angle")]
	public int StartAng { get { return _startAng;} set {_startAng = value; } }
	[System.ComponentModel.Description("Angle length")]
	public int LenAng { get { return _lenAng; } set { _lenAng = value; } }
    
	[System.ComponentModel.Category("Định nghĩa đối tượng"),System.ComponentModel.Description("Biến trở")]
    public string ObjectType
    {
    	get {return "Biến trở";}
    }
   
		[System.ComponentModel.Description("Rotation angle"),System.ComponentModel.Category("Định nghĩa đối tượng")]
		 public int Góc_Quay { get{return _rotation;} set{_rotation=value;} }

	
	/// <summary>
	/// The copy is built through the constructor, so it is selected too; the style fields and the
	/// rotation are then copied over.
	/// </summary>
	public override Ele Copy()
	{
		Bientro pas = new Bientro(this.X, this.Y, this.X1, this.Y1);
		pas.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
		pas.Độ_Rộng_Đường_Vẽ= this.Độ_Rộng_Đường_Vẽ;
		pas.Chọn_Màu_Tô= this.Chọn_Màu_Tô;
		pas.Tô_Màu = this.Tô_Màu;
		pas.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
		pas.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
		pas.sonoUnaLinea = this.sonoUnaLinea;
		pas.Góc_Quay=this.Góc_Quay;
		pas.Hiện_Đường_Vẽ= this.Hiện_Đường_Vẽ;
		return pas;
	}
	
	/// <summary>
	/// The cast means an element of another type throws InvalidCastException, after the shared
	/// properties have already been copied.
	/// </summary>
	public override void CopyFrom(Ele ele)
	{
		copyStdProp(ele,this);
		Góc_Quay=((Bientro)ele).Góc_Quay;
	}
	
	public override void Select()
	{
		undoEle=Copy();
	}
	
	public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
	{
	}
	/// <summary>
	/// Adds a shaft of length dai centred on (xtam, ytam) at angle goc in radians, plus two barbs 5
	/// pixels back and 3 to either side that zoom does not scale. For example, with goc = PI, dai =
	/// 20 and centre (50, 90), the shaft runs from (50, 80) to the tip at (50, 100), and the barbs
	/// end at (53, 95) and (47, 95).
	/// </summary>
	private void veduongmuiten(GraphicsPath myPath, int xtam, int ytam, int dai, float goc)
        {
            int xbd,ybd,kt,k1,xkt,yct;
            double goc1;
            kt = Convert.ToInt32(dai / 2 * Math.Sin(goc));
            k1 = Convert.ToInt32(dai / 2 * Math.Cos(goc));
            xbd = xtam - kt;
            ybd = ytam + k1;
            xkt = xtam + kt;
            yct = ytam - k1;
            myPath.AddLine(xbd, ybd, xkt, yct);
            myPath.AddPolygon(new Point[] { new Point(xkt, yct), new Point(xkt, yct), new Point(xkt, yct) });
            kt = Convert.ToInt32(5 * Math.Sin(goc));
            k1 = Convert.ToInt32(5 * Math.Cos(goc));
            xbd = xkt - kt;
            ybd = yct + k1;
            goc1 = (double)3;
            kt = Convert.ToInt32(goc1 * Math.Cos(goc));
            k1 = Convert.ToInt32(goc1 * Math.Sin(goc));
            xbd = xbd - kt;
            ybd = ybd - k1;
            myPath.AddLine(xbd, ybd, xkt, yct);
            xbd = xbd + 2*kt;
            ybd = ybd+2*k1;
            myPath.AddLine( xkt, yct,xbd, ybd);
        }
	
	public override void Draw(Graphics g,int dx,int dy,float zoom)
	{
		Brush brs = getBrush(dx,dy,zoom);
		Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			pen.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
			if(Selected)
			{
				pen.Color = Color.Red;
				pen.Color = Trasparency(pen.Color,120);
				pen.Width = pen.Width + 1;
			}

			
		GraphicsPath gp = new GraphicsPath();
		//đường chính
			int w = getX1()-getX();
			int h = getY1()-getY();
			// dx and dy are added before zoom scales the result. With w = 40 the box spans x + 10
			// to x + 30, with a lead at mid-height on each side.
			gp.AddLine((int)((getX()+dx)*zoom), (int)((getY()+h/2+dy)*zoom), (int)((getX()+w/4+dx)*zoom), (int)((getY()+h/2+dy)*zoom));			
			gp.AddRectangle(new Rectangle((int)((getX()+w/4+dx)*zoom),(int)((getY()+dy)*zoom),(int)((w/2)*(zoom)),(int)((h)*(zoom))));			
			gp.AddLine((int)((getX()+3*w/4+dx)*zoom), (int)((getY()+h/2+dy)*zoom), (int)((getX1()+dx)*zoom), (int)((getY()+h/2+dy)*zoom));
			gp.AddPolygon(new Point[] {new Point((int)((getX()+3*w/4+dx)*zoom), (int)((getY()+h/2+dy)*zoom)),new Point((int)((getX()+3*w/4+dx)*zoom), (int)((getY()+h/2+dy)*zoom)),new Point((int)((getX()+3*w/4+dx)*zoom), (int)((getY()+h/2+dy)*zoom))});
			// The bent line rises from 17w/20 to h/2 above the box top, then runs left to the
			// centre, where the arrow points down onto the box.
			gp.AddLine((int)((getX()+17*w/20+dx)*zoom), (int)((getY()+h/2+dy)*zoom), (int)((getX()+17*w/20+dx)*zoom), (int)((getY()-h/2+dy)*zoom));			
			gp.AddLine((int)((getX()+17*w/20+dx)*zoom), (int)((getY()-h/2+dy)*zoom),(int)((getX()+w/2+dx)*zoom), (int)((getY()-h/2+dy)*zoom));			
			veduongmuiten(gp, (int)((getX()+w/2+dx)*zoom),(int)((getY()-h/4+dy)*zoom),(int)(zoom*h/2),(float)(Math.PI));
			Matrix m = new Matrix();
			// Rotation is in degrees about the zoomed centre of X..X1, Y..Y1.
			m.RotateAt(this.Góc_Quay,new PointF((this.X + dx + (this.X1-this.X)/2)*zoom,(this.Y + dy + (this.Y1-this.Y)/2)*zoom));
			gp.Transform(m);
			// Filled paths get an outline only when Hiện_Đường_Vẽ is set, and unfilled paths
			// always get one.
			if(this.Tô_Màu)
			{
				
				g.FillPath(brs,gp);
				if (this.Hiện_Đường_Vẽ)
					g.DrawPath(pen,gp);
			}
			else
				g.DrawPath(pen,gp);
			gp.Dispose();
			pen.Dispose();
			if(brs != null)
				brs.Dispose();
	}
}
}
