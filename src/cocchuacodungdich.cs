/*
 * Draws two figures that can be rotated: a container outline with liquid hatching, and a rhombus.
 * Both constructors fix a 200 by 200 box at X and Y, mark the shape selected and call
 * endMoveRedim. Copy rebuilds the shape through the constructor and copies styling and rotation,
 * and Select stores such a copy in undoEle. Both Draw methods build geometry in offset, zoomed
 * coordinates and rotate it by Góc_Quay about the box centre. The container's hatching goes
 * through the Graphics transform rather than through the path, so the Graphics state is saved and
 * restored around each hatching pass. When fill is on, the hatching is drawn a second time, in
 * red, over the fill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dohoagiaoan
{
    [Serializable()]
    public class Cocchuacodungdich : Ele
    {

        public Cocchuacodungdich(int x, int y, int x1, int y1)
        {
            // The x1 and y1 arguments are not used as given: the box is always 200 wide and as
            // tall as it is wide.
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
        [CategoryAttribute("Định nghĩa đối tượng"),
Description("Cốc chứa dung dịch")]
        public string Kiểu_đối_tượng
        {
            get
            {
                return "Cốc chứa dung dịch";
            }
        }
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }


        public override Ele Copy()
        {
            Cocchuacodungdich t = new Cocchuacodungdich(X, Y, X1, Y1);
            t.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            t.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            t.Chọn_Màu_Tô = Chọn_Màu_Tô;
            t.Tô_Màu = Tô_Màu;
            t.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            t.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            t.sonoUnaLinea = sonoUnaLinea;
            t.Góc_Quay = Góc_Quay;
            t.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return t;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // ele must be a Cocchuacodungdich, or the cast throws InvalidCastException.
            Góc_Quay = ((Cocchuacodungdich)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The 5 by 5 marker at the top-right corner goes through the same offset and zoom as
            // the polygon, so at zoom 2 it becomes 10 by 10.
            Rectangle small = new Rectangle(new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + dy) * zoom)), new Size((int)(5 * zoom), (int)(5 * zoom)));
            gp.AddPolygon(new Point[] { 
				new Point((int)((getX()+dx)*zoom), (int)((getY()+dy)*zoom)), 
				new Point((int)((getX()+dx)*zoom), (int)((getY1()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom), (int)((getY1()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom), (int)((getY()+dy)*zoom)) 
			});
            gp.AddRectangle(small);
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            //Kiểu nét vẽ 
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            //Khi được chọn phải có màu đỏ và độ rộng lớn hơn
            if (Selected)
            {
                pen.Color = Color.Red;
                pen.Color = Trasparency(pen.Color, 120);
                pen.Width = pen.Width + 1;
            }
            GraphicsPath path = new GraphicsPath();			
            // The open outline is traced from the lower part of the left wall up to the lip at the
            // top-left corner, across the top, and down the right wall. Each wall sits 5 inside
            // the ends of the top edge and stops 10 above the bottom, where the rounded corners
            // begin.
            path.AddLine(new Point((int)((getX() + 5 + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)), new Point((int)((getX() + 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)));
            path.AddLine(new Point((int)((getX() + 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)));
            path.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)));
            path.AddLine(new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)));
            path.AddLine(new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY() + 5 + dy) * zoom)), new Point((int)((getX1() - 5 + dx) * zoom), (int)((getY1() - 10 + dy) * zoom)));
			// The corner arcs use the same dx, dy and zoom as the straight segments around them.
			path.AddArc((getX1() - 25 + dx) * zoom, (getY1() - 20 + dy) * zoom, 20 * zoom, 20 * zoom, 0, 90);
            // Each arc's 20 by 20 bounding box gives a corner radius of 10. The right arc sweeps
            // from 0 to 90 degrees and ends at (X1 - 15, Y1); the left arc sweeps from 90 to 180
            // degrees, from (X + 15, Y1) up to the left wall at Y1 - 10. GraphicsPath joins each
            // added segment to the previous end point.
            path.AddLine(new Point((int)((getX() + 15 + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() - 15 + dx) * zoom), (int)((getY1() + dy) * zoom)));
            path.AddArc((getX() + 5 + dx) * zoom, (getY1() - 20 + dy) * zoom, 20 * zoom, 20 * zoom, 90, 90);
			// One matrix serves both the hatching, through the Graphics transform, and the
			// outline, through path.Transform, so both turn by the same angle about the same
			// centre.
			Matrix m = new Matrix();
			m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			GraphicsState gs = g.Save();
			g.MultiplyTransform(m);
            // Liquid hatching rows run from half the height to 5 above the bottom, every 10 units.
            // A height of 200 gives rows at 100, 110, …, 190. These lines go straight to g, under
            // the same rotation as the path.
            for (int j = (getY1() - getY()) / 2; j <= getY1() - getY() - 5; j += 10)
            {
                // On each row this draws a tick 5 long against the inside of the right wall, from
                // X1 - 5 back to X1 - 10.
                g.DrawLine(pen, (int)((getX1() - 5 + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX1() - 10 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                // The dashes come in pairs every 8 units: one 5 long on the row, and one shifted 3
                // right and 5 lower. With a width of 200, i runs 5, 13, …, 181, which gives 23
                // pairs per row.
                for (int i = 5; i <= getX1() - getX() - 12; i += 8)
                {
                    g.DrawLine(pen, (int)((getX() + i + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX() + i + 5 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                    g.DrawLine(pen, (int)((getX() + i + 3 + dx) * zoom), (int)((getY() + j + 5 + dy) * zoom), (int)((getX() + i + 8 + dx) * zoom), (int)((getY() + j + 5 + dy) * zoom));             
                }
            }
			// The state must be restored here because the path is rotated by Transform below;
			// drawing it under the still-rotated Graphics would turn it twice.
			g.Restore(gs);
			path.Transform(m);			
			if (Tô_Màu)
			{
                g.FillPath(brush, path);				
				if (Hiện_Đường_Vẽ) g.DrawPath(pen, path);
                // The first hatching pass came before FillPath, so it is repeated here on top of
                // the fill. This pass uses plain Color.Red, whether or not the shape is selected,
                // and reapplies the transform in the same way.
                pen.Color = Color.Red;
                gs = g.Save();
                g.MultiplyTransform(m);
            
                for (int j = (getY1() - getY()) / 2; j <= getY1() - getY() - 5; j += 10)
                {
                    g.DrawLine(pen, (int)((getX1() - 5 + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX1() - 10 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                    for (int i = 5; i <= getX1() - getX() - 12; i += 8)
                    {
                        g.DrawLine(pen, (int)((getX() + i + dx) * zoom), (int)((getY() + j + dy) * zoom), (int)((getX() + i + 5 + dx) * zoom), (int)((getY() + j + dy) * zoom));
                        g.DrawLine(pen, (int)((getX() + i + 3 + dx) * zoom), (int)((getY() + j + 5 + dy) * zoom), (int)((getX() + i + 8 + dx) * zoom), (int)((getY() + j + 5 + dy) * zoom));
                    }
                }
                g.Restore(gs);
                
            }
            else g.DrawPath(pen, path);
            path.Dispose();			
            pen.Dispose();
			if (brush != null) brush.Dispose();			
        }
    }
	[Serializable()]
	public class Hinhthoi : Ele
	{
		public Hinhthoi(int x, int y, int x1, int y1)
		{
			// As for the container, the box is forced to 200 by 200 whatever x1 and y1 are passed.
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
        [CategoryAttribute("Định nghĩa đối tượng"),
Description("Hình thoi")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Hình thoi";
			}
		}
		[CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Rotation angle")]
		public int Góc_Quay
		{
			get { return _rotation; }
			set { _rotation = value; }
		}


		public override Ele Copy()
		{
			Hinhthoi t = new Hinhthoi(X, Y, X1, Y1);
			t.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
			t.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
			t.Chọn_Màu_Tô = Chọn_Màu_Tô;
			t.Tô_Màu = Tô_Màu;
			t.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
			t.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
			t.sonoUnaLinea = sonoUnaLinea;
			t.Góc_Quay = Góc_Quay;
			t.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
			return t;
		}

		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			// ele must be a Hinhthoi, or the cast throws InvalidCastException.
			Góc_Quay = ((Hinhthoi)ele).Góc_Quay;
		}

		public override void Select()
		{
			undoEle = Copy();
		}

		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{			
			// The first three points are the midpoints of the left, top and right edges of the
			// box, with the halves taken by integer division.
			gp.AddPolygon(new Point[] { 
				new Point((int)((getX()+dx)*zoom), (int)((getY()+(getY1() - getY())/2+dy)*zoom)), 
				new Point((int)((getX()+(getX1() - getX())/2+dx)*zoom), (int)((getY()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom), (int)((getY()+(getY1() - getY())/2+dy)*zoom)), 
				new Point((int)((getX()+(getX1() - getX())/2+dx)*zoom), (int)((getY()+(getY1() - getY())/2+dy)*zoom))

			});
			
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush brush = getBrush(dx, dy, zoom);
			Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			//Kiểu nét vẽ 
			pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			//Khi được chọn phải có màu đỏ và độ rộng lớn hơn
			if (Selected)
			{
				pen.Color = Color.Red;
				pen.Color = Trasparency(pen.Color, 120);
				pen.Width = pen.Width + 1;
			}
			GraphicsPath path = new GraphicsPath();
			// The vertices are the midpoints of the four box edges, so a 200 by 200 box gives (X,
			// Y+100), (X+100, Y), (X1, Y+100) and (X+100, Y1) before offset and zoom. An odd span
			// such as 201 halves to 100.
			path.AddPolygon(new Point[] { 
				new Point((int)((getX()+dx)*zoom), (int)((getY()+(getY1() - getY())/2+dy)*zoom)), 
				new Point((int)((getX()+(getX1() - getX())/2+dx)*zoom), (int)((getY()+dy)*zoom)), 
				new Point((int)((getX1()+dx)*zoom), (int)((getY()+(getY1() - getY())/2+dy)*zoom)), 
				new Point((int)((getX()+(getX1() - getX())/2+dx)*zoom), (int)((getY1()+dy)*zoom)) 
			});
			Matrix m = new Matrix();
			// The rotation is about the same box centre as the rhombus's own centre, so turning it
			// leaves the shape in place.
			m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
			path.Transform(m);
			// With Tô_Màu set, the outline is drawn only when Hiện_Đường_Vẽ is also set; without
			// Tô_Màu the outline is always drawn and the brush goes unused, though it is still
			// disposed.
			if (Tô_Màu)
			{
				g.FillPath(brush, path);
				if (Hiện_Đường_Vẽ) g.DrawPath(pen, path);
			}
			else g.DrawPath(pen, path);
			path.Dispose();
			pen.Dispose();
			if (brush != null) brush.Dispose();
		}
	}
}
