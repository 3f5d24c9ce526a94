/*
 * Draws a right triangle over the element's box with a small square at its top right corner,
 * turned by Góc_Quay about the box centre. AddGp builds both figures with offset and zoom applied.
 * Draw reuses AddGp, rotates the result, then fills it, outlines it, or both. While Selected, the
 * pen is set to red, passed through Trasparency with 120, and widened by one. Copy, CopyFrom and
 * Select move drawing properties and the angle between instances.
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
	public class HinhchuU1:Ele
	{
		/// <summary>
		/// Width is forced to 100 and height to 200 from x,y, so x1 and y1 are not used as given.
		/// </summary>
		public HinhchuU1(int x,int y,int x1,int y1)
		{
			x1=x+100 ;
			X=x;Y=y;
			X1=x1;Y1=y+2*(x1 -x);
			Selected=true;
			endMoveRedim();
			Góc_Quay=0;
			rot= true;
		}

		#region Display in property
		[Description("Rectangle"),Category("Định nghĩa đối tượng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Tam giac vuong";
			}
		}
		
		[Description("Rotation angle"),Category("Định nghĩa đối tượng")]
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
			HinhchuU1 lineToCopy=new HinhchuU1 (this.X,this.Y,this.X1,this.Y1);
			lineToCopy.Màu_Bút_Vẽ=this.Màu_Bút_Vẽ;
			lineToCopy.Độ_Rộng_Đường_Vẽ=this.Độ_Rộng_Đường_Vẽ;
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
			// Throws InvalidCastException if ele is not a HinhchuU1, after copyStdProp has already
			// run.
			this.Góc_Quay=((HinhchuU1)ele).Góc_Quay;	
		}
        public override void Select()
        {
            undoEle = this.Copy();

        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // indicates the sense of the rectangle
            Rectangle r1 = new Rectangle(new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + dy) * zoom)), new Size((int)(5 * zoom), (int)(5 * zoom)));

            // For a 100 by 200 box at 0,0 the triangle is (0,0), (100,200), (100,0). The square at
            // (95,0) lies inside it, so under the default alternate fill mode it shows as an
            // unfilled notch when Draw fills the path.
            gp.AddPolygon(new Point[]{new Point((int)((getX()+dx)*zoom),(int)((getY()+dy)*zoom)), 
																new Point((int)((getX1()+dx)*zoom),(int)((getY1()+dy)*zoom)),
																new Point((int)((getX1()+dx)*zoom),(int)((getY()+dy)*zoom))});
            // add the rectangle on the graph path
            gp.AddRectangle(r1);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width = p.Width + 1;
            }
            GraphicsPath gp = new GraphicsPath();
            // AddGp returns the figures unrotated, so the rotation below is what makes them follow
            // Góc_Quay.
            AddGp(gp, dx, dy, zoom);

            Matrix m = new Matrix();

            m.RotateAt(this.Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            // When Tô_Màu is set the path is filled, and it is outlined only if
            // Hiện_Đường_Vẽ is also set.
            if (this.Tô_Màu)
            {
                g.FillPath(br, gp);
                if (this.Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else
                g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            if (br != null)
                br.Dispose();
        }                                                  
	}
						    
}
