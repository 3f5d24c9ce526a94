/*
 * Draws a U inside the element's box, turned by Góc_Quay about the box centre. The U has two
 * uprights, an inner bottom made of two quarter arcs, and an outer bottom that meets at a point
 * below the middle. Draw builds the outline as one connected GraphicsPath, rotates it with a
 * Matrix, then fills it, outlines it, or both. While Selected, the pen is set to red, passed
 * through Trasparency with 120, and widened by one. AddGp adds a right triangle with corners at
 * the box's top left, bottom right and top right, plus a 5 by 5 square. Copy, CopyFrom and Select
 * move drawing properties and the angle between instances.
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
	public class HinhchuU:Ele
	{
		/// <summary>
		/// Width is forced to 100 and height to twice that, so x,y alone fix a 100 by 200 box.
		/// </summary>
		public HinhchuU(int x,int y,int x1,int y1)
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
		[Description("Hình chữ U"),Category("Định nghĩa đối tượng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Hình chư U";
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
			HinhchuU lineToCopy=new HinhchuU (this.X,this.Y,this.X1,this.Y1);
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
			// Throws InvalidCastException if ele is not a HinhchuU, after copyStdProp has already
			// run.
			this.Góc_Quay=((HinhchuU)ele).Góc_Quay;	
		}
        public override void Select()
        {
            undoEle = this.Copy();

        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // indicates the sense of the rectangle
            Rectangle r1 = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));

            // For a 100 by 200 box at 0,0 with no offset and zoom 1, the triangle corners are
            // (0,0), (100,200) and (100,0).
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
            // The whole U outline goes into the path. For a 100 by 200 box at 0,0 the right half
            // runs (50,200), (100,166), (100,0), (75,0), (75,133).
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine((X + (getX1() - getX()) / 2 + dx) * zoom, (Y1 + dy) * zoom,
                      (X1 + dx) * zoom, (Y + 5 * (Y1 - Y) / 6 + dy) * zoom);
            gp.AddLine((X1 + dx) * zoom, (Y + 5 * (Y1 - Y) / 6 + dy) * zoom,
                        (X1 + dx) * zoom, (Y + dy) * zoom);
            gp.AddLine((X1 + dx) * zoom, (Y + dy) * zoom,
                        (X + 3 * (getX1() - getX()) / 4 + dx) * zoom, (Y + dy) * zoom);
            gp.AddLine((X + 3 * (getX1() - getX()) / 4 + dx) * zoom, (Y + dy) * zoom,
                        (X + 3 * (this.getX1() - this.getX()) / 4 + dx) * zoom, (Y + 4 * (Y1 - Y) / 6 + dy) * zoom);
            // The arc's bounding box spans x 25 to 75 and y 100 to 166 for the 100 by 200 box,
            // with (Y1-Y)/3 truncated to 66, giving an ellipse centred at (50,133). GDI+ angles
            // run clockwise from the +x axis, so 0 to 90 goes from (75,133) down to (50,166).
            gp.AddArc((X + (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 2 + dy) * zoom, ((X1 - X) / 2) * zoom, ((Y1 - Y) / 3) * zoom, 0f, 90);

            // The rest of the lower arc and the left half continue the path: from (50,166) to
            // (25,133), up to (25,0), across to (0,0), down to (0,166) and back to (50,200).
            gp.AddArc((X + (X1 - X) / 4 + dx) * zoom, (Y + (Y1 - Y) / 2 + dy) * zoom, ((X1 - X) / 2) * zoom, ((Y1 - Y) / 3) * zoom, 90f, 90);
            // This line continues from the second arc's end at (25,133) up the inner left side.
            // GraphicsPath joins consecutive lines and arcs, so the whole U stays one figure.
            gp.AddLine((X + (getX1() - getX()) / 4 + dx) * zoom, (Y + 4 * (Y1 - Y) / 6 + dy) * zoom,
                        (X + (this.getX1() - this.getX()) / 4 + dx) * zoom, (Y + dy) * zoom);
            gp.AddLine((X + (this.getX1() - this.getX()) / 4 + dx) * zoom, (Y + dy) * zoom,
                    (X + dx) * zoom, (Y + dy) * zoom);
            gp.AddLine((X + dx) * zoom, (Y + dy) * zoom,
                    (X + dx) * zoom, (Y + 5 * (Y1 - Y) / 6 + dy) * zoom);
            gp.AddLine((X + dx) * zoom, (Y + 5 * (Y1 - Y) / 6 + dy) * zoom,
                    (X + (getX1() - getX()) / 2 + dx) * zoom, (Y1 + dy) * zoom);
            // The rotation centre is the box middle after offset and zoom, which is (50,100) for
            // the box above.
            Matrix m = new Matrix();

            m.RotateAt(this.Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            if (this.Tô_Màu)
            {
                // The path ends back at (50,200), so the whole U is filled.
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
