/*
 * Five drawing elements for a canvas, each an Ele subclass that keeps a box X, Y, X1, Y1 and
 * paints itself from it: a curved path with an arrow between two marked plates, a dash-dot line, a
 * set of coils, and two cylinders with rods. Constructors set the box from the starting point,
 * most of them forcing a fixed size, and mark the element selected. Copy rebuilds an element
 * through its constructor and copies style and rotation, Select stores such a copy in undoEle, and
 * CopyFrom takes the standard properties plus the rotation from another element of the same type.
 * Draw builds the pen (red and wider when Selected) and a matrix that rotates by Góc_Quay about
 * the box centre. In most classes outline-only strokes go straight onto the Graphics between Save
 * and Restore with that matrix applied, while shapes meant to take the fill go into a GraphicsPath
 * given the same rotation, then filled or outlined by Tô_Màu and Hiện_Đường_Vẽ; coordinates are
 * shifted by dx, dy and then multiplied by zoom.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dohoagiaoan
{
	/// <summary>
	/// Draws two thin plates, the top one marked with crosses and the bottom one with dashes, a
	/// curved track from a small circle at the left middle to an arrowhead at the top-right corner,
	/// and a short arrow under the circle.
	/// </summary>
	[Serializable()]
	public class Vatchuyendongtrongdientruong : Ele
	{
		/// <summary>
		/// The x1 and y1 arguments are overwritten: the box is always 300 wide and a third of that,
		/// 100, tall, so x=10, y=20 gives X1=310, Y1=120.
		/// </summary>
		public Vatchuyendongtrongdientruong(int x, int y, int x1, int y1): base()
		{
		x1 = x + 300; X = x; Y = y; X1 = x1; Y1 = y + (x1-x)/3; Selected = true; endMoveRedim();
		Góc_Quay = 0;
		rot = true;
	    }

		/// <summary>
		/// Builds the new element through the constructor, then copies pen, fill and gradient
		/// settings and the rotation one by one; the constructor leaves the copy with Selected set.
		/// </summary>
		public override Ele Copy()
		{
			Vatchuyendongtrongdientruong d = new Vatchuyendongtrongdientruong(X, Y, X1, Y1);
    	d.Màu_Bút_Vẽ = Màu_Bút_Vẽ; d.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; 
    	d.Chọn_Màu_Tô = Chọn_Màu_Tô; d.Tô_Màu = Tô_Màu; d.sonoUnaLinea = sonoUnaLinea;
		d.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
		d.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; d.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
		d.Góc_Quay = Góc_Quay; d.copyGradprop(this);
    	return d;
	    }
		
		/// <summary>
		/// The cast to this type for the rotation means passing any other Ele subtype throws
		/// InvalidCastException after copyStdProp has already run.
		/// </summary>
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			Góc_Quay=((Vatchuyendongtrongdientruong)ele).Góc_Quay;
		}

		[System.ComponentModel.Description("Rotation angle")]
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		public int Góc_Quay {
		get { return _rotation; }
		set { _rotation = value;}
	    }
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		[System.ComponentModel.Description("Vật chuyển động trong điện t")]
		public string Kiểu_đối_tượng
        {
            get { return "Vat chuyen dong"; }
        }
		/// <summary>
		/// Takes a fresh Copy on each selection and stores it in undoEle, replacing any earlier
		/// snapshot.
		/// </summary>
		public override void Select()
		{
			undoEle = Copy();
		}
		
		/// <summary>
		/// Adds only the ellipse inscribed in the box, not the drawn figure, offset by dx, dy and
		/// scaled by zoom.
		/// </summary>
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1-X) * zoom, (Y1-Y) * zoom);
		}
		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush B = getBrush(dx,dy, zoom);
			Pen mypen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			mypen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			// A selected element is drawn in red passed through Trasparency with 120 and one unit
			// wider; the chosen dash style is kept.
			if (Selected)
			{
				mypen.Color = Color.Red;
				mypen.Color = Trasparency(mypen.Color, 120);
				mypen.Width = mypen.Width + 1;
			}
			
			GraphicsPath path = new GraphicsPath();
            Matrix mMouseMove = new Matrix();
            // The pivot is the box centre in zoomed canvas pixels; (X1-X)/2 is integer division
            // before zoom, so a 301-wide box pivots 150 in from X, not 150.5.
            mMouseMove.RotateAt((float)Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, ((Y + dy) * zoom) + (((Y1 - Y) / 2) * zoom)));
            // Saving the state lets Restore drop the rotation before the path is drawn; the path
            // gets the rotation separately through path.Transform, so it is not rotated twice.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(mMouseMove);
			
			// Plates are 4/6 of the width, start 1/12 in and are (Y1-Y)/40 tall: at 300×100 they
			// run from X+25 to X+225 and are 2 tall, the top one at Y and the bottom one ending at
			// Y1.
			g.DrawRectangle(mypen, new System.Drawing.Rectangle((int)((X+(X1-X)/12 + dx) * zoom), (int)((Y + dy) * zoom), (int)((4*(X1-X)/6)*zoom), (int)(((Y1-Y)/40) * zoom)));
			g.DrawRectangle(mypen, new System.Drawing.Rectangle((int)((X+(X1-X)/12 + dx) * zoom), (int)((Y1-(Y1-Y)/40 + dy) * zoom), (int)((4*(X1-X)/6)*zoom), (int)(((Y1-Y)/40) * zoom)));
			
			// t steps by 20 up to and including the plate width, so a 200-wide plate gets 11 marks
			// at offsets 0 to 200; each mark is 10 wide, a cross under the top plate and a dash
			// above the bottom plate.
			int t = 0;
			while(t <= ((X1-X)*4/6))
			{
				g.DrawLine(mypen, new Point((int)((X+(X1-X)/12+t + 5 + dx) * zoom), (int)((Y+(2*(Y1-Y)/40) + dy) * zoom)), new Point((int)((X+(X1-X)/12+t + 5 + dx) * zoom),(int)((Y+(4.5*(Y1-Y)/40) + dy)*zoom)));
				g.DrawLine(mypen, new Point((int)((X+(X1-X)/12+t + dx) * zoom), (int)((Y+(3*(Y1-Y)/40) + dy)*zoom)), new Point((int)((X+(X1-X)/12+t + 10 + dx) * zoom), (int)((Y+(3*(Y1-Y)/40) + dy) * zoom)));
				g.DrawLine(mypen, new Point((int)((X+(X1-X)/12+t + dx) * zoom), (int)((Y1-(3*(Y1-Y)/40) + dy) * zoom)), new Point((int)((X+(X1-X)/12+t + 10 + dx) * zoom), (int)((Y1-(3*(Y1-Y)/40) + dy) * zoom)));
				t = t + 20;
			}
			
			// Arc of the ellipse centred on (X, Y) with radii w and h/2, from 90° back to 0°: it
			// starts at the left middle of the box (X, Y+h/2) and ends at the top-right corner
			// (X1, Y), where the next two lines form the arrowhead.
			g.DrawArc(mypen, (int)((X - (X1-X) + dx) * zoom), (int)((Y - (Y1-Y)/2 + dy) * zoom), (2 * (X1-X)) * zoom, (Y1-Y) * zoom, 90, -90);
			g.DrawLine(mypen, new Point ((int)((X + (X1-X) - 4 + dx) * zoom), (int)((Y + 3 + dy) * zoom)), new Point ((int)((X1 + dx) * zoom),(int) ((Y + dy) * zoom)));
			g.DrawLine(mypen, new Point ((int)((X1 + dx) * zoom), (int)((Y + dy) * zoom)), new Point ((int)((X1 +3 + dx) * zoom), (int)((Y+3+ dy) * zoom)));
			// This small circle is the only path member, so it alone is filled and outlined.
			path.AddEllipse(((int)((X + dx) * zoom)), ((int)((Y + ((Y1-Y)/2) - 3 + dy) * zoom)), (6 * zoom), (6 * zoom));
			// The arrow starts at X, 5 below the middle, is w/10 long (30 at w=300), and its two
			// barbs start 5 back and 3 above and below and meet at the tip.
			g.DrawLine(mypen, new Point((int)((X + dx) * zoom), (int)((Y + ((Y1-Y)/2) + 5 + dy) * zoom)), new Point((int)((X + ((X1-X)/10) + dx) * zoom), (int)((Y + ((Y1-Y)/2) + 5 + dy) * zoom)));
			g.DrawLine(mypen, new Point((int)((X + ((X1-X)/10) - 5 + dx) * zoom), (int)((Y + ((Y1-Y)/2) + 2 + dy) * zoom)), new Point((int)((X + ((X1-X)/10) + dx) * zoom), (int)((Y + ((Y1-Y)/2) + 5 + dy) * zoom)));
			g.DrawLine(mypen, new Point((int)((X + ((X1-X)/10) - 5 + dx) * zoom), (int)((Y + ((Y1-Y)/2) + 8 + dy) * zoom)), new Point((int)((X + ((X1-X)/10) + dx) * zoom), (int)((Y + ((Y1-Y)/2) + 5 + dy) * zoom)));

			g.Restore(gs);
            
            path.Transform(mMouseMove);
			
            // With Tô_Màu the path is filled with B and outlined only when Hiện_Đường_Vẽ is set;
            // without it the path is only outlined.
            if (Tô_Màu)
            {
                g.FillPath(B, path);
                if (Hiện_Đường_Vẽ) g.DrawPath(mypen, path);
            }
            else g.DrawPath(mypen, path);
			
			path.Dispose();
			mypen.Dispose();
			if (B != null) B.Dispose();

		}
	}
	
	/// <summary>
	/// Draws a single dash-dot line across the middle of its box, through the same pen, rotation
	/// and fill sequence as the other shapes.
	/// </summary>
	[Serializable]
	public class Vatchuyendongtrongdientruong1 : Ele
	{
		/// <summary>
		/// Unlike the classes with fixed sizes, x1 is kept; the height is a third of the width and
		/// y1 is ignored, so x=0, x1=90 gives Y1=y+30.
		/// </summary>
		public Vatchuyendongtrongdientruong1(int x, int y, int x1, int y1): base()
		{
			X = x; Y = y; X1 = x1; Y1 = y + (x1-x)/3; Selected = true; endMoveRedim();
			Góc_Quay = 0;
			rot = true;
	    }

		public override Ele Copy()
		{
			Vatchuyendongtrongdientruong1 thang = new Vatchuyendongtrongdientruong1(X, Y, X1, Y1);
    	thang.Màu_Bút_Vẽ = Màu_Bút_Vẽ; thang.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; 
    	thang.Chọn_Màu_Tô = Chọn_Màu_Tô; thang.Tô_Màu = Tô_Màu; thang.sonoUnaLinea = sonoUnaLinea;
		thang.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
		thang.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; thang.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
		thang.Góc_Quay = Góc_Quay; thang.copyGradprop(this);
    	return thang;
	    }
		
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			Góc_Quay=((Vatchuyendongtrongdientruong1)ele).Góc_Quay;
		}

		[System.ComponentModel.Description("Rotation angle")]
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		public int Góc_Quay {
		get { return _rotation; }
		set { _rotation = value;}
	    }
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		[System.ComponentModel.Description("Đường tròn")]
		public string Kiểu_đối_tượng
        {
            get { return "Vat chuyen dong"; }
        }
		public override void Select()
		{
			undoEle = Copy();
		}
		
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1-X) * zoom, (Y1-Y) * zoom);
		}
		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush B = getBrush(dx,dy, zoom);
			Pen mypen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			// The dash style is fixed to DashDot, so Chọn_Kiểu_Đường_Vẽ is copied with the element
			// but does not change how it looks.
			mypen.DashStyle = DashStyle.DashDot;
			if (Selected)
			{
				mypen.Color = Color.Red;
				mypen.Color = Trasparency(mypen.Color, 120);
				mypen.Width = mypen.Width + 1;
			}
			
			GraphicsPath path = new GraphicsPath();
            Matrix mMouseMove = new Matrix();
            mMouseMove.RotateAt((float)Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, ((Y + dy) * zoom) + (((Y1 - Y) / 2) * zoom)));
            GraphicsState gs = g.Save();
            g.MultiplyTransform(mMouseMove);
			// The line runs along the vertical middle of the box and turns with the graphics
			// transform; path stays empty, so the fill and path drawing after it paint nothing.
			g.DrawLine(mypen, new Point((int)((X + dx) * zoom), (int)((Y+((Y1-Y)/2) + dy) * zoom)), new Point((int)((X1 + dx) * zoom),(int)((Y+((Y1-Y)/2) + dy) * zoom)));
			g.Restore(gs);
            
            path.Transform(mMouseMove);
			
            if (Tô_Màu)
            {
                g.FillPath(B, path);
                if (Hiện_Đường_Vẽ) g.DrawPath(mypen, path);
            }
            else g.DrawPath(mypen, path);
			
			path.Dispose();
			mypen.Dispose();
			if (B != null) B.Dispose();

		}
	}
	/// <summary>
	/// Draws a vertical line between coils: one coil of five tall loops on the left and two coils
	/// of five smaller loops on the right, each joined by horizontal leads to the box edges.
	/// </summary>
	[Serializable()]
	public class Maybienthe : Ele
	{
		public Maybienthe(int x, int y, int x1, int y1): base()
		{
		// Width is forced to 200 and height to (int)(1.52*200) = 304, so x1 and y1 are ignored.
		x1 = x + 200; X = x; Y = y; X1 = x1; Y1 = (int)(y + (1.52)*(x1-x)); Selected = true; endMoveRedim();
		Góc_Quay = 0;
		rot = true;
	    }

		public override Ele Copy()
		{
			Maybienthe d = new Maybienthe(X, Y, X1, Y1);
    	d.Màu_Bút_Vẽ = Màu_Bút_Vẽ; d.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; 
    	d.Chọn_Màu_Tô = Chọn_Màu_Tô; d.Tô_Màu = Tô_Màu; d.sonoUnaLinea = sonoUnaLinea;
		d.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
		d.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ; d.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
		d.Góc_Quay = Góc_Quay; d.copyGradprop(this);
    	return d;
	    }
		
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			Góc_Quay=((Maybienthe)ele).Góc_Quay;
		}

		[System.ComponentModel.Description("Rotation angle")]
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		public int Góc_Quay {
		get { return _rotation; }
		set { _rotation = value;}
	    }
		[System.ComponentModel.Description("Máy biến thế")]
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		public string Kiểu_đối_tượng
        {
            get { return "Máy biến thế"; }
        }
		public override void Select()
		{
			undoEle = Copy();
		}
		
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1-X) * zoom, (Y1-Y) * zoom);
		}
		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush B = getBrush(dx,dy, zoom);
			Pen mypen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			mypen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected)
			{
				mypen.Color = Color.Red;
				mypen.Color = Trasparency(mypen.Color, 120);
				mypen.Width = mypen.Width + 1;
			}
			// Applied whether or not the element is selected, so a selected one ends up two units
			// wider than the base pen.
			mypen.Width = mypen.Width + 1;
			GraphicsPath path = new GraphicsPath();
            Matrix mMouseMove = new Matrix();
            mMouseMove.RotateAt((float)Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, ((Y + dy) * zoom) + (((Y1 - Y) / 2) * zoom)));
            GraphicsState gs = g.Save();
            g.MultiplyTransform(mMouseMove);
			g.DrawLine(mypen, new Point((int)((X + ((X1-X)/2) + dx) * zoom), (int)((Y + dy) * zoom)), new Point((int)((X + ((X1-X)/2) + dx) * zoom),(int)((Y1 + dy) * zoom)));
			int t = 0;
			// At h=304, h/5=60 and the limit is 244, so t takes 0, 60, 120, 180, 240: five passes,
			// and t leaves the loop at 300, which the lead lines below use for the coils' ends.
			while(t < ((Y1-Y) - ((Y1-Y)/5)))
			{
			// Left loop: the right half (270° sweeping 180°) of a 3w/17 by h/5 ellipse, moved down
			// h/5 per pass so the loops touch.
			g.DrawArc(mypen, (int)((X + (4*(X1-X)/17) + dx) * zoom), (int)((Y+(t) + dy) * zoom), ((3*(X1-X)/17)) * zoom,(int)(((Y1-Y)/5) * zoom), 270, 180);
			// Upper right coil: left halves of h/15-tall ellipses moved down t/3 per pass; at
			// h=304 that is 20 per pass for 20-tall loops, starting h/19 = 16 below the top.
			g.DrawArc(mypen, (int)((X + (10*(X1-X)/17) + dx) * zoom), (int)((Y+((Y1-Y)/19) + t/3 + dy) * zoom), (3*(X1-X)/17) * zoom, (int)(((Y1-Y)/15) * zoom), 90, 180);
			// Lower right coil: h/10-tall loops moved down t/2 per pass, 30 and 30 at h=304,
			// starting h/19 above the middle of the box.
			g.DrawArc(mypen, (int)((X + (10*(X1-X)/17) + dx) * zoom), (int)((Y+((Y1-Y)/2)-((Y1-Y)/19) + t/2 + dy) * zoom), (3*(X1-X)/17) * zoom, (int)(((Y1-Y)/10) * zoom), 90, 180);
			t += ((Y1-Y)/5);
			}
			// 5.5w/17 is the middle of the left loops' box (4w/17 + 1.5w/17), where the half-arcs
			// start and end, so these leads join the coil at Y and at Y+t.
			g.DrawLine(mypen, new Point((int)((X + dx) * zoom), (int)((Y + dy) * zoom)), new Point((int)((X + (5.5*(X1-X)/17)+ dx) * zoom),  (int)((Y + dy) * zoom)));
			g.DrawLine(mypen, new Point((int)((X + dx) * zoom), (int)((Y + t + dy) * zoom)), new Point((int)((X + (5.5*(X1-X)/17)+ dx) * zoom),  (int)((Y + t + dy) * zoom)));
			// 11.5w/17 is the middle of the right loops' box; these leads run to X1 from the start
			// and end of the upper coil, and the two on the following line from the end and start
			// of the lower coil.
			g.DrawLine(mypen, new Point((int)((X + (11.5*(X1-X)/17) + dx) * zoom), (int)((Y + ((Y1-Y)/19) + dy) * zoom)), new Point((int)((X1 + dx) * zoom),  (int)((Y + ((Y1-Y)/19) + dy) * zoom)));
			g.DrawLine(mypen, new Point((int)((X + (11.5*(X1-X)/17) + dx) * zoom), (int)((Y + ((Y1-Y)/19) + t/3 + dy) * zoom)), new Point((int)((X1 + dx) * zoom),  (int)((Y + ((Y1-Y)/19) + t/3 + dy) * zoom)));
			g.DrawLine(mypen, new Point((int)((X + (11.5*(X1-X)/17) + dx) * zoom), (int)((Y+((Y1-Y)/2)-((Y1-Y)/19) + t/2 + dy) * zoom)), new Point((int)((X1 + dx) * zoom),  (int)((Y+((Y1-Y)/2)-((Y1-Y)/19) + t/2 + dy) * zoom)));g.DrawLine(mypen, new Point((int)((X + (11.5*(X1-X)/17) + dx) * zoom), (int)((Y+((Y1-Y)/2)-((Y1-Y)/19) + dy) * zoom)), new Point((int)((X1 + dx) * zoom),  (int)((Y+((Y1-Y)/2)-((Y1-Y)/19) + dy) * zoom)));
			g.Restore(gs);
            
            // Nothing was added to path, so the fill and outline below add nothing to this figure.
            path.Transform(mMouseMove);
			
            if (Tô_Màu)
            {
                g.FillPath(B, path);
                if (Hiện_Đường_Vẽ) g.DrawPath(mypen, path);
            }
            else g.DrawPath(mypen, path);
			
			path.Dispose();
			mypen.Dispose();
			if (B != null) B.Dispose();

		}
	}
	/// <summary>
	/// Draws a 100 by 100 cylinder: an elliptic face and its left edge drawn under rotation, plus a
	/// thin rod above and one below, drawn through the path.
	/// </summary>
	[Serializable()]
	public class Trucxoaytru : Ele
	{
		int _startAng;
		int _lenAng;
		public Trucxoaytru(int x, int y, int x1, int y1): base()
		{
		// Width and height are both forced to 100, so x1 and y1 are ignored.
		x1 = x + 100; X = x; Y = y; X1 = x1; Y1 = y + (x1-x); Selected = true; endMoveRedim();
			Góc_Quay = 0;
			rot = true;
	    }
		[System.ComponentModel.Description("Start angle")]
		public int StartAng
		{ get {return _startAng;} set {_startAng = value;} }

		[System.ComponentModel.Description("Angle length")]
		public int LenAng
		{ get {return _lenAng;} set {_lenAng = value;} }
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		[System.ComponentModel.Description("Trục xoay trụ")]
		public string Kiểu_đối_tượng
        {
            get { return "Trục xoay trụ"; }
        }
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		[System.ComponentModel.Description("Rotation angle")]
		public int Góc_Quay {
		get { return _rotation; }
		set { _rotation = value;}
	    }
		public override Ele Copy()
		{
			Trucxoaytru thang = new Trucxoaytru(X, Y, X1, Y1);
    	thang.Màu_Bút_Vẽ = Màu_Bút_Vẽ; thang.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; thang.Chọn_Màu_Tô = Chọn_Màu_Tô;
    	thang.Tô_Màu = Tô_Màu; thang.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
        	thang.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
        	thang.sonoUnaLinea = sonoUnaLinea;
        	thang.Góc_Quay = Góc_Quay;
		thang.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
    	return thang;
	    }
		
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			Góc_Quay=((Trucxoaytru)ele).Góc_Quay;
		}
		public override void Select()
		{
			undoEle = Copy();
		}
		
		/// <summary>
		/// Adds an ellipse at the top of the box and a vertical line at getX() from h/6 to 5h/6
		/// below the top.
		/// </summary>
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			gp.AddEllipse((int)((getX()+dx) * zoom), (int)((getY()+dy) * zoom), (int)((getX1()-getX()+dx) * zoom), ((getY1()-getY())/6*2+dy) * zoom);
    		gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + ((getY1()-getY())/6) + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY()+5*(getY1()-getY())/6 + dy) * zoom)));
			
		}
		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush B = getBrush(dx,dy, zoom);
			Pen mypen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			mypen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected)
			{
				mypen.Color = Color.Red;
				mypen.Color = Trasparency(mypen.Color, 120);
				mypen.Width = mypen.Width + 1;
			}
			GraphicsPath path = new GraphicsPath();
			Matrix mMouseMove = new Matrix();
            mMouseMove.RotateAt((float)Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, ((Y + dy) * zoom) + (((Y1 - Y) / 2) * zoom)));
			GraphicsState gs = g.Save();
			g.MultiplyTransform(mMouseMove);
			// The ellipse is the cylinder's top face, a third of the height tall, starting one
			// sixth down.
			g.DrawEllipse(mypen, (int)((getX()+dx) * zoom), (int)((getY() + ((getY1()-getY())/6) + dy) * zoom), (int)((getX1()-getX()) * zoom), ((getY1()-getY())/6*2) * zoom);
    		// The edge starts at the ellipse's leftmost point (h/6 plus half of 2h/6 = h/3 down)
    		// and ends at 4h/6.
    		g.DrawLine(mypen, new Point((int)((getX() + dx)*zoom), (int)((getY() + ((getY1()-getY())/3) + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY()+4*(getY1()-getY())/6 + dy) * zoom)));
			g.Restore(gs);
			
			// The upper rod is w/10 wide and centred (4.5w/10 + w/20 = w/2); at 100×100 and zoom 1
			// it spans X+45 to X+55 and runs 33 down from Y, through the face.
			Rectangle R1 = new Rectangle(new Point((int)((getX() + (4.5*(getX1()-getX())/10) + dx) * zoom), (int)((getY() + dy) * zoom)), new Size((int)(((getX1()-getX())/10) * zoom), ((getY1()-getY())/3)));
			path.AddRectangle( R1);
			// The lower rod fills the last sixth: at h=100 it starts at Y+83 and is 16 tall.
			Rectangle R2 = new Rectangle(new Point((int)((getX() + (4.5*(getX1()-getX())/10) + dx) * zoom), (int)((getY() + (5*(getY1()-getY())/6) + dy) * zoom)), new Size((int)(((getX1()-getX())/10) * zoom), ((int)(((getY1()-getY())/6) * zoom))));
			path.AddRectangle( R2);
			// Only the two axle rectangles are in path, so only they take the fill.
            path.Transform(mMouseMove);
			
            if (Tô_Màu)
            {
                g.FillPath(B, path);
                if (Hiện_Đường_Vẽ) g.DrawPath(mypen, path);
            }
            else g.DrawPath(mypen, path);
			
			path.Dispose();
			mypen.Dispose();
			if (B != null) B.Dispose();

		}
	}
	/// <summary>
	/// Same constructor, box and rods as the class above, but the whole body is put into the path,
	/// so it can take the fill.
	/// </summary>
	[Serializable]
	public class Trucxoaytru1 : Ele
	{
		int _startAng;
		int _lenAng;
		public Trucxoaytru1(int x, int y, int x1, int y1): base()
		{
		x1 = x + 100; X = x; Y = y; X1 = x1; Y1 = y + (x1-x); Selected = true; endMoveRedim();
			Góc_Quay = 0;
			rot = true;
	    }
		[System.ComponentModel.Description("Start angle")]
		public int StartAng
		{ get {return _startAng;} set {_startAng = value;} }

		[System.ComponentModel.Description("Angle length")]
		public int LenAng
		{ get {return _lenAng;} set {_lenAng = value;} }
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		[System.ComponentModel.Description("Trục xoay trụ")]
		public string Kiểu_đối_tượng
        {
            get { return "Trục xoay trụ"; }
        }
		[System.ComponentModel.Category("Định nghĩa đối tượng")]
		[System.ComponentModel.Description("Rotation angle")]
		public int Góc_Quay {
		get { return _rotation; }
		set { _rotation = value;}
	    }
		public override Ele Copy()
		{
			Trucxoaytru1 thang = new Trucxoaytru1(X, Y, X1, Y1);
    	thang.Màu_Bút_Vẽ = Màu_Bút_Vẽ; thang.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ; thang.Chọn_Màu_Tô = Chọn_Màu_Tô;
    	thang.Tô_Màu = Tô_Màu; thang.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
        	thang.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
        	thang.sonoUnaLinea = sonoUnaLinea;
        	thang.Góc_Quay = Góc_Quay;
		thang.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
    	return thang;
	    }
		
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
			Góc_Quay=((Trucxoaytru1)ele).Góc_Quay;
		}
		public override void Select()
		{
			undoEle = Copy();
		}
		
		public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
		{
			gp.AddEllipse((int)((getX()+dx) * zoom), (int)((getY()+dy) * zoom), (int)((getX1()-getX()+dx) * zoom), ((getY1()-getY())/6*2+dy) * zoom);
    		gp.AddLine(new Point((int)((getX() + dx) * zoom), (int)((getY() + ((getY1()-getY())/6) + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY()+5*(getY1()-getY())/6 + dy) * zoom)));
			
		}
		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			Brush B = getBrush(dx,dy, zoom);
			Pen mypen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			mypen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected)
			{
				mypen.Color = Color.Red;
				mypen.Color = Trasparency(mypen.Color, 120);
				mypen.Width = mypen.Width + 1;
			}
			GraphicsPath path = new GraphicsPath();
			// Start 180°, sweep -178°: runs over the top of the upper ellipse from its left point
			// to 2°, just below its right point.
			path.AddArc((int)((getX() + dx) * zoom), (int)((getY() + ((getY1()-getY())/6) + dy) * zoom),(int)((getX1()-getX()) * zoom), (int)(((getY1()-getY())/6*2) * zoom) , 180, -178 );
			// In the same figure, so the path joins the first arc's end to this arc's start with a
			// straight line, which forms the right side; this arc runs under the lower ellipse
			// from its right point to 182°, just above its left point, and the figure stays open,
			// so FillPath closes it but DrawPath does not.
			path.AddArc((int)((getX() + dx) * zoom), (int)((getY() + ((getY1()-getY())/2) + dy) * zoom),(int)((getX1()-getX()) * zoom), (int)((2*(getY1()-getY())/6) * zoom) , 0, 182);
			Rectangle R1 = new Rectangle(new Point((int)((getX() + (4.5*(getX1()-getX())/10) + dx) * zoom), (int)((getY() + dy) * zoom)), new Size((int)(((getX1()-getX())/10) * zoom), ((getY1()-getY())/3)));
			path.AddRectangle( R1);
			Rectangle R2 = new Rectangle(new Point((int)((getX() + (4.5*(getX1()-getX())/10) + dx) * zoom), (int)((getY() + (5*(getY1()-getY())/6) + dy) * zoom)), new Size((int)(((getX1()-getX())/10) * zoom), ((int)(((getY1()-getY())/6) * zoom))));
			path.AddRectangle( R2);
			Matrix mMouseMove = new Matrix();
            // Only the path carries the rotation here; no Graphics transform is set because
            // everything drawn goes through the path.
            mMouseMove.RotateAt((float)Góc_Quay, new PointF((X + dx + ((X1 - X) / 2)) * zoom, ((Y + dy) * zoom) + (((Y1 - Y) / 2) * zoom)));
            path.Transform(mMouseMove);
			
            if (Tô_Màu)
            {
                g.FillPath(B, path);
                if (Hiện_Đường_Vẽ) g.DrawPath(mypen, path);
            }
            else g.DrawPath(mypen, path);
			
			path.Dispose();
			mypen.Dispose();
			if (B != null) B.Dispose();

		}
	}
}
