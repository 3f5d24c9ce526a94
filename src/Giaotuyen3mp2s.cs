/*
 * Draws three straight segments that meet at one hub inside the element's box, turned by Góc_Quay
 * about the box centre. Draw builds the segments into a GraphicsPath, rotates it with a Matrix,
 * then fills it, outlines it, or both. While Selected, the pen colour is set to red, passed
 * through Trasparency with 120, and widened by one. AddGp adds the same three segments to a
 * caller's path without the rotation. Copy and CopyFrom carry drawing properties and the angle
 * between instances, and Select keeps a Copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using dohoagiaoan;

namespace dohoagiaoan
{
	[Serializable()]
	public class Giaotuyen3mp2s:Ele
	{
		/// <summary>
		/// The x1 and y1 arguments are not used as given: x1 becomes x + 200 and Y1 is set so the
		/// box is square, so x=10, y=20 gives a box from (10,20) to (210,220).
		/// </summary>
		public Giaotuyen3mp2s(int x,int y,int x1,int y1)
		{
			x1=x+200 ;
			X=x;Y=y;
			X1=x1;Y1=y+(x1 -x);
			Selected=true;
			endMoveRedim();
			Góc_Quay=0;
			rot= true;
		}

		#region Display in property
		[Description("Giao tuyến 3 mặt phẳng"),Category("Định nghĩa đối tượng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Giao tuyến 3 mặt phẳng";
			}
		}

		[Category("Định nghĩa đối tượng"),
		Description("Rotation angle")]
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
		#endregion

		// Override Copy function
		public override Ele Copy()
		{
			Giaotuyen3mp2s lineToCopy=new Giaotuyen3mp2s (this.X,this.Y,this.X1,this.Y1);
			lineToCopy.Màu_Bút_Vẽ=this.Màu_Bút_Vẽ;
			lineToCopy.Độ_Rộng_Đường_Vẽ=this.Độ_Rộng_Đường_Vẽ;
			lineToCopy.Chọn_Màu_Tô=this.Chọn_Màu_Tô;
			lineToCopy.Tô_Màu=this.Tô_Màu;
			lineToCopy.Chọn_Kiểu_Đường_Vẽ =this.Chọn_Kiểu_Đường_Vẽ ;
			lineToCopy.Độ_Đậm_Màu_Tô_Đầu =this.Độ_Đậm_Màu_Tô_Đầu ;
			lineToCopy.sonoUnaLinea=this.sonoUnaLinea;
			lineToCopy.Góc_Quay=this.Góc_Quay;
			lineToCopy.Hiện_Đường_Vẽ=this.Hiện_Đường_Vẽ;
			return lineToCopy;
		}
		

		
		public override void CopyFrom(Ele ele)
		{
			this.copyStdProp((Ele)ele,(Ele)this);
			// The cast throws InvalidCastException if ele is another Ele type, and copyStdProp on
			// the line above has already run by then.
			this.Góc_Quay=((Giaotuyen3mp2s)ele).Góc_Quay;	
		}
        public override void Select()
        {
            undoEle = this.Copy();

        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)

        {
            // Every segment starts at the hub, 7/8 of the width across and at mid-height. For a
            // 200 by 200 box at 0,0 with dx=dy=0 and zoom 1 the hub is (175,100) and the ends are
            // (16,100), (192,33) and (192,166). 7*w/8 and h/6 use integer division, while the 1.5
            // and 17.3 factors go through double and are truncated by the int cast.
            gp.AddLine(new Point((int)((getX() + 7 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), new Point((int)((getX() + 1.5 * (getX1() - getX()) / 18 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 7 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), new Point((int)((getX() + 17.3 * (getX1() - getX()) / 18 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 7 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), new Point((int)((getX() + 17.3 * (getX1() - getX()) / 18 + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)));
        }
       
        //Draw
		public override void Draw(Graphics g, int dx, int dy,float zoom)
		{
			Brush br=getBrush(dx,dy,zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			// The dotted style is fixed here, and Chọn_Kiểu_Đường_Vẽ is not read by this Draw.
			p.DashStyle= DashStyle.Dot ;
			if(Selected)
			{
				p.Color=Color.Red;
				p.Color=Trasparency(p.Color,120);
				p.Width=p.Width+1; 
			}
            
            // All three lines share one figure, so GraphicsPath joins each new line's start to the
            // previous end. Those joins retrace segments already drawn, and a fill covers little
            // or no area.
            GraphicsPath gpath = new GraphicsPath();
            gpath.AddLine(new Point((int)((this.getX() + 7 * (this.getX1() - this.getX()) / 8 + dx) * zoom), (int)((this.getY() + (getY1() - getY()) / 2 + dy) * zoom)), new Point((int)((this.getX() + 1.5 * (this.getX1() - this.getX()) / 18 + dx) * zoom), (int)((this.getY() + (this.getY1() - this.getY()) / 2 + dy) * zoom)));
            gpath.AddLine(new Point((int)((this.getX() + 7 * (this.getX1() - this.getX()) / 8 + dx) * zoom), (int)((this.getY() + (this.getY1() - this.getY()) / 2 + dy) * zoom)), new Point((int)((this.getX() + 17.3 * (this.getX1() - this.getX()) / 18 + dx) * zoom), (int)((this.getY() + (this.getY1() - this.getY()) / 6 + dy) * zoom)));
            gpath.AddLine(new Point((int)((this.getX() + 7 * (this.getX1() - this.getX()) / 8 + dx) * zoom), (int)((this.getY() + (this.getY1() - this.getY()) / 2 + dy) * zoom)), new Point((int)((this.getX() + 17.3 * (this.getX1() - this.getX()) / 18 + dx) * zoom), (int)((this.getY() + 5 * (this.getY1() - this.getY()) / 6 + dy) * zoom)));

            Matrix m = new Matrix();

            // The angle is in degrees about the box middle after offset and zoom, which is
            // (100,100) for the 200 box above.
            m.RotateAt(this.Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			
            gpath.Transform(m);
			if (this.Tô_Màu )
			{
               
                g.FillPath(br, gpath);
				if(this.Hiện_Đường_Vẽ)
					g.DrawPath(p,gpath);
            }
			else
				g.DrawPath(p,gpath);
			gpath.Dispose();
            p.Dispose();
			if(br!=null)
				br.Dispose();
		}
	}

}
