/*
 * Draws a T-junction: a line along the bottom edge of the box, a vertical line from the top edge
 * meeting it at the middle, and a small dot where they meet. AddGp appends this, unrotated, to a
 * caller's path. Draw builds it, rotates it by Góc_Quay about the box centre, and fills and/or
 * outlines it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
[System.Serializable]
public class Noi3nhanh:Ele	//Số 4
{
	public Noi3nhanh(int x,int y,int x1,int y1)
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
    
	[System.ComponentModel.Category("Định nghĩa đối tượng"),System.ComponentModel.Description("Nối 3 nhánh")]
    public string ObjectType
    {
    	get {return "Nói 3 nhánh";}
    }
   
		[System.ComponentModel.Description("Rotation angle"),System.ComponentModel.Category("Định nghĩa đối tượng")]
		 public int Góc_Quay { get{return _rotation;} set{_rotation=value;} }

	
	public override Ele Copy()
	{
		Noi3nhanh pas = new Noi3nhanh(this.X, this.Y, this.X1, this.Y1);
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
	
	public override void CopyFrom(Ele ele)
	{
		copyStdProp(ele,this);
		// Casting to Noi3nhanh throws InvalidCastException for another element type, after
		// copyStdProp has already run.
		Góc_Quay=((Noi3nhanh)ele).Góc_Quay;
	}
	
	public override void Select()
	{
		undoEle=Copy();
	}
	
	/// <summary>
	/// Only the width is needed, since every piece lies on the bottom edge Y1 or rises from the top
	/// edge Y at w/2. That division truncates, so w = 45 gives 22.
	/// </summary>
	public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
	{
		//đường chính
			int w = getX1()-getX();
			gp.AddLine((int)((getX()+dx)*zoom), (int)((getY1()+dy)*zoom), (int)((getX1()+dx)*zoom), (int)((getY1()+dy)*zoom));			
			// The zero-area polygon closes the figure, so the vertical line does not connect from
			// the right end of the bottom line.
			gp.AddPolygon(new Point[] {new Point((int)((getX()+w/2+dx)*zoom), (int)((getY1()+dy)*zoom)),new Point((int)((getX()+w/2+dx)*zoom), (int)((getY1()+dy)*zoom)),new Point((int)((getX()+w/2+dx)*zoom), (int)((getY1()+dy)*zoom))});
			gp.AddLine((int)((getX()+w/2+dx)*zoom), (int)((getY()+dy)*zoom), (int)((getX()+w/2+dx)*zoom), (int)((getY1()+dy)*zoom));			
			// The 2-unit offset is subtracted before zoom while the size is 4*zoom, so the dot
			// stays centred on the junction. At zoom 2 it spans 4 pixels to either side.
			gp.AddEllipse((float)(int)((getX()-2+w/2+dx)*zoom), (float)(int)((getY1()-2+dy)*zoom), (float)(4*zoom), (float)(4*zoom));			
	}
	
	public override void Draw(Graphics g,int dx,int dy,float zoom)
	{
		Brush brs = getBrush(dx,dy,zoom);
		Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			pen.DashStyle = this.Chọn_Kiểu_Đường_Vẽ;
			// When selected, the pen turns red, is passed through Trasparency and is widened by
			// one.
			if(Selected)
			{
				pen.Color = Color.Red;
				pen.Color = Trasparency(pen.Color,120);
				pen.Width = pen.Width + 1;
			}

			
		GraphicsPath gp = new GraphicsPath();
		//đường chính
			int w = getX1()-getX();
			gp.AddLine((int)((getX()+dx)*zoom), (int)((getY1()+dy)*zoom), (int)((getX1()+dx)*zoom), (int)((getY1()+dy)*zoom));			
			gp.AddPolygon(new Point[] {new Point((int)((getX()+w/2+dx)*zoom), (int)((getY1()+dy)*zoom)),new Point((int)((getX()+w/2+dx)*zoom), (int)((getY1()+dy)*zoom)),new Point((int)((getX()+w/2+dx)*zoom), (int)((getY1()+dy)*zoom))});
			gp.AddLine((int)((getX()+w/2+dx)*zoom), (int)((getY()+dy)*zoom), (int)((getX()+w/2+dx)*zoom), (int)((getY1()+dy)*zoom));			
			gp.AddEllipse((float)(int)((getX()-2+w/2+dx)*zoom), (float)(int)((getY1()-2+dy)*zoom), (float)(4*zoom), (float)(4*zoom));			
			
			Matrix m = new Matrix();
			// Rotation is in degrees about the zoomed centre of X..X1, Y..Y1.
			m.RotateAt(this.Góc_Quay,new PointF((this.X + dx + (this.X1-this.X)/2)*zoom,(this.Y + dy + (this.Y1-this.Y)/2)*zoom));
			gp.Transform(m);
			// Filled paths get an outline only when Hiện_Đường_Vẽ is set; otherwise only the
			// outline is drawn.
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
