/*
 * Three drawable Ele subclasses. Each fixes its starting proportions in the constructor, clones
 * itself for copy and undo, and draws a symbol from fractions of its bounding box. Draw maps each
 * coordinate as (coord + dx) * zoom and rotates by Góc_Quay about the box centre. Maybienap1
 * rotates the Graphics between Save and Restore, while the other two bake the rotation into a
 * GraphicsPath before stroking or filling. AddGp supplies a separate unrotated path for the same
 * box. Select snapshots a Copy into undoEle, and CopyFrom pulls back the shared properties plus
 * the angle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace dohoagiaoan
{
	/// <summary>
	/// Draws a symbol with lead lines on both sides and a column of curved turns on the left and
	/// right, sized from w = X1 - X and h = Y1 - Y.
	/// </summary>
	[Serializable()]
	public class Maybienap1 :Ele
	{
		/// <summary>
		/// The incoming x1 and y1 are discarded: the width is fixed at 100 and the height is
		/// 10*100/7 with integer division, which gives 142. The element starts selected with
		/// rotation 0, and rot is set to true.
		/// </summary>
		public Maybienap1(int x, int  y, int x1, int  y1)
		{
			x1 = x+100;
			X = x;
			Y = y;
			X1 = x1;
			Y1 = y+(10*(x1-x))/7;

			Selected=true;
			endMoveRedim();

            Góc_Quay = 0;
            
			rot = true;
		}
	    	
    	/// <summary>
    	/// The duplicate is built through the constructor, which derives X1 and Y1 from X alone, so
    	/// the copy takes the standard size. Pen, fill and rotation settings are then copied
    	/// across, and copyGradprop(this) is called here only, not in the other two classes.
    	/// </summary>
    	public override Ele Copy()
		{
			Maybienap1 se= new Maybienap1(X, Y, X1, Y1);

			se.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			se.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			se.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
			se.Tô_Màu = this.Tô_Màu;
			se.sonoUnaLinea = this.sonoUnaLinea;
			se.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			se.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			se.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            se.Góc_Quay = this.Góc_Quay;
            se.copyGradprop(this);
			return se;
		}

		/// <summary>
		/// copyStdProp moves the shared properties. The angle is read through a cast, so passing an
		/// element of another type throws InvalidCastException.
		/// </summary>
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
            Góc_Quay = ((Maybienap1)ele).Góc_Quay;
		}

		/// <summary>
		/// Backed by the inherited _rotation field. Draw passes it to Matrix.RotateAt as degrees
		/// about the box centre.
		/// </summary>
		[CategoryAttribute("Định nghĩa đối tượng")]
		[DescriptionAttribute("Rotation angle")]
		public int Góc_Quay
		{
			get {return _rotation;}
			set {_rotation = value;}
		}

		[CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Đường tròn")]
		public string Kiểu_đối_tượng
		{
			get {return "Đường tròn";}
		}

		/// <summary>
		/// Stores a separate Copy in undoEle when the element is selected.
		/// </summary>
		public override void Select()
		{
			undoEle=Copy();
		}

    	/// <summary>
    	/// Adds the bounding ellipse, offset and zoomed, without Góc_Quay, so this path stays
    	/// unrotated even when Draw rotates the symbol.
    	/// </summary>
    	public override void AddGp(GraphicsPath gp, int dx, int dy,  float zoom)
		{
            gp.AddEllipse((X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
        }

		
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush fBrush = getBrush(dx, dy, zoom);

            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // The stroke is one unit wider than scaledPenWidth gives. A selected element is red,
            // passed through Trasparency with 120, and one unit wider again.
            p.Width = p.Width + 1;
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width++;
            }
            GraphicsPath gp = new GraphicsPath();
            Matrix translateMatrix = new Matrix();
            // The pivot is the box centre. (X1 - X) / 2 is integer division before zoom, so a
            // width of 100 pivots at X + 50.
            translateMatrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            GraphicsState gs = g.Save();
            // The strokes below go straight onto g rather than into a path, so the rotation is
            // applied to g itself. Restore afterwards keeps it from carrying into later drawing on
            // the same Graphics.
            g.MultiplyTransform(translateMatrix);
            // The left lead runs 50 units out from X at Y + h/10 + 2, which is Y + 16 for h = 142.
            g.DrawLine(p, new Point((int)((X + dx) * zoom), (int)((Y + (Y1 - Y) / 10 + 2 + dy) * zoom)), new Point((int)((X - 50 + dx) * zoom), (int)((Y + (Y1 - Y) / 10 + 2 + dy) * zoom)));
            // The right lead runs out from X1 at Y + h/8 + h/10 - 5, which is 17 + 14 - 5 = 26
            // below Y for h = 142.
            g.DrawLine(p, new Point((int)((X1 + dx) * zoom), (int)((Y + (Y1 - Y) / 8 + (Y1 - Y) / 10 - 5 + dy) * zoom)), new Point((int)((X1 + 50 + dx) * zoom), (int)((Y + (Y1 - Y) / 8 + (Y1 - Y) / 10 - 5 + dy) * zoom)));
            int n=0;
            int i = 0;
            // n steps by h/10 while n < h - 2*(h/10). The h/10 != 0 test stops a zero step when h
            // is under 10. For h = 142 the step is 14, n runs 14 to 112 (eight turns), and the
            // loop exits with n = 126.
            for (n = (Y1 - Y) / 10; (Y1 - Y) / 10 != 0 && n < Y1 - Y - 2 * (Y1 - Y) / 10; n = n + (Y1 - Y) / 10)
            {
                // This draws one left turn per pass: from X + w/7 it drops h/40, then bends back
                // to X by h/20 and 3h/40. For w = 100 and h = 142 that is X + 14 to X, over
                // offsets 3, 7 and 10.
                g.DrawCurve(p, new Point[]{new Point((int)((X+ (X1 - X) / 7 + dx) * zoom), (int)((Y+n+dy) * zoom)),
                            new Point ((int)((X+(X1 - X) / 7+dx)*zoom), (int)((Y+(Y1 - Y) / 40+n+dy)*zoom)), 
                            new Point ((int)((X+dx)*zoom), (int)((Y+(Y1 - Y) / 20+n +dy)*zoom)), 
                            new Point((int)((X+dx)*zoom), (int)((Y+3*(Y1 - Y) / 40+n+dy)*zoom))});
                // The right column only gets turns for n from h/8 to 6h/8, which is 17 to 106 for
                // h = 142. So n = 28 to 98 gives six turns, and i keeps the last one, 98.
                if (n >= (Y1 - Y) / 8 && n <= 6 * (Y1 - Y) / 8)
                {
                    g.DrawCurve(p, new Point[]{new Point((int)((X+6* (X1 - X) / 7+dx)*zoom), (int)((Y+n+dy)*zoom)),
                            new Point((int)((X+6* (X1 - X) / 7+dx)*zoom), (int)((Y+(Y1 - Y) / 40+n+dy)*zoom)),
                            new Point((int)((X1+dx)*zoom), (int)((Y+(Y1 - Y) / 20+n+dy)*zoom)), 
                            new Point((int)((X1+dx)*zoom), (int)((Y+3*(Y1 - Y) / 40+n+dy)*zoom))});
                    i = n;
                }
            }
            // This closes the left column using the exit value of n. It runs along Y + n - 2 (124
            // for h = 142) from the lead end X - 50 to X + w/7, then hooks up 5 units. If the loop
            // never ran, n and i are both 0.
            g.DrawCurve(p, new Point[]{new Point((int)((X-50+dx)*zoom), (int)((Y+n-2+dy)*zoom)),
                            new Point((int)((X+dx)*zoom), (int)((Y+n-2+dy)*zoom)),
                            new Point((int)((X+(X1 - X) / 7+dx)*zoom), (int)((Y+n-2+dy)*zoom)),
                            new Point((int)((X+(X1 - X) / 7+dx)*zoom), (int)((Y+n-7+dy)*zoom))});
            // This closes the right column one step below its last turn, at Y + i + h/10 (112 for
            // i = 98), and runs out to X1 + 50.
            g.DrawCurve(p, new Point[]{new Point((int)((X+6* (X1 - X) / 7+dx)*zoom), (int)((Y+i+(Y1 - Y) / 10+dy)*zoom)),
                            new Point((int)((X+6* (X1 - X) / 7+dx)*zoom), (int)((Y+i+(Y1 - Y) / 10+5+dy)*zoom)),
                            new Point((int)((X1+dx)*zoom), (int)((Y+i+(Y1 - Y) / 10+5+dy)*zoom)),
                            new Point ((int)((X1+50+dx)*zoom), (int)((Y+i+(Y1 - Y) / 10+5+dy)*zoom))});
            g.Restore(gs);
            // qt
            gp.Transform(translateMatrix);

            //end
            if (Tô_Màu)
            {
                g.FillPath(fBrush, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            // The null check covers getBrush returning no brush.
            if (fBrush != null) fBrush.Dispose();
        }
	}
	/// <summary>
	/// Draws two open vertical tubes joined at the bottom by a U-bend, with a fill showing
	/// different levels in each tube.
	/// </summary>
	[Serializable()]
	public class Binhthongnhautronday: Ele
	{
		/// <summary>
		/// The size is forced: width 200 and height equal to the width. Every new instance
		/// therefore starts as a 200 by 200 square, whatever x1 and y1 are passed.
		/// </summary>
		public Binhthongnhautronday(int x, int  y, int x1, int  y1)
		{
			x1 = x+200;
			X = x;
			Y = y;

			X1 = x1;
			Y1 = y+(x1-x);
            Selected=true;
			endMoveRedim();

            Góc_Quay = 0;
            
			rot = true;
		}

		[CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Ống khí")]
		public string Kiểu_đối_tượng
		{
			get {return "Ống khí";}
		}

		[CategoryAttribute("Định nghĩa đối tượng")]
		[DescriptionAttribute("Rotation angle")]
		public int Góc_Quay
		{
			get {return _rotation;}
			set {_rotation = value;}
		}
    	
    	/// <summary>
    	/// Copy follows the same pattern as Maybienap1.Copy but without copyGradprop. The
    	/// constructor resets the copy to the 200 square.
    	/// </summary>
    	public override Ele Copy()
		{
			Binhthongnhautronday se= new Binhthongnhautronday(X, Y, X1, Y1);

			se.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			se.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			se.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
			se.Tô_Màu = this.Tô_Màu;
			se.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			se.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			se.sonoUnaLinea = this.sonoUnaLinea;
            se.Góc_Quay = this.Góc_Quay;
			se.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			return se;
		}

		/// <summary>
		/// The cast means ele must be a Binhthongnhautronday, or an InvalidCastException is thrown.
		/// </summary>
		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
            Góc_Quay = ((Binhthongnhautronday)ele).Góc_Quay;
		}

        public override void Select()
        {
            undoEle = Copy();
        }

    	/// <summary>
    	/// Adds the triangle (X, Y), (X1, Y1), (X1, Y), offset and zoomed. It also adds a 5 by 5
    	/// rectangle at (getX1() - 5, getY()) that gets neither dx, dy nor zoom. No rotation is
    	/// applied.
    	/// </summary>
    	public override void AddGp(GraphicsPath gp, int dx, int dy,  float zoom)
		{
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));

            gp.AddPolygon(new Point[] {new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),new Point((int)((getX1() + dx) * zoom), 
						(int)((getY1() + dy) * zoom)),new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom))});
            gp.AddRectangle(r);
		}

		
    	public override void Draw (Graphics g, int dx, int dy,  float zoom)
		{
			Brush fBrush=getBrush(dx, dy, zoom);

            // Unlike Maybienap1.Draw, the pen keeps the scaled width without an extra unit.
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected)
			{
				p.Color=Color.Red;
				p.Color=Trasparency(p.Color,120);
                p.Width++;
			}
            GraphicsPath gp = new GraphicsPath();
            
            // The left tube is an open U of three lines: up from Y + 3h/4 to Y, across to X + w/4,
            // and down again. For a 200 square its walls are at X and X + 50, with the bottom at Y
            // + 150.
            gp.AddLine(new Point((int)((X + dx) * zoom), (int)((Y+3 * (Y1 - Y) / 4 + dy) * zoom)), new Point((int)((X + dx) * zoom), (int)((Y + dy) * zoom)));
            gp.AddLine(new Point((int)((X + dx) * zoom), (int)((Y + dy) * zoom)), new Point((int)((X + (X1 - X) / 4 + dx) * zoom), (int)((Y + dy) * zoom))); 
            gp.AddLine(new Point((int)((X + (X1 - X) / 4 + dx) * zoom), (int)((Y + dy) * zoom)), new Point((int)((X + (X1 - X) / 4 + dx) * zoom), (int)((Y + 3 * (Y1 - Y) / 4 + dy) * zoom)));
            // StartFigure stops the right tube from being joined to the left one by a connecting
            // line.
            gp.StartFigure();
            // The right tube mirrors the left between X + 3w/4 and X1, which is 150 to 200 for w =
            // 200.
            gp.AddLine(new Point((int)((X + 3 * (X1 - X) / 4 + dx) * zoom), (int)((Y + 3 * (Y1 - Y) / 4 + dy) * zoom)), new Point((int)((X + 3 * (X1 - X) / 4 + dx) * zoom), (int)((Y + dy) * zoom)));
            gp.AddLine(new Point((int)((X + 3 * (X1 - X) / 4 + dx) * zoom), (int)((Y + dy) * zoom)), new Point((int)((X1 + dx) * zoom), (int)((Y + dy) * zoom)));
            gp.AddLine(new Point((int)((X1 + dx) * zoom), (int)((Y + dy) * zoom)), new Point((int)((X1 + dx) * zoom), (int)((Y + 3 * (Y1 - Y) / 4 + dy) * zoom)));

            // Inner U-bend under the gap between the vessels, a lower half-ellipse from 0 to 180
            // degrees. The arc heights are scaled by the zoom like the widths.
            gp.StartFigure();
            gp.AddArc(new Rectangle(new Point((int)((X + (X1 - X) / 4 + dx) * zoom), (int)((Y + 5 * (Y1 - Y) / 8 + dy) * zoom))
                                ,new Size((int)((X1 - X) / 2*zoom), (int)((Y1 - Y) / 4 * zoom))), 0, 180);
            gp.StartFigure();
            // The outer bend is the lower half of an ellipse from X to X1. Its centre line is Y +
            // h/2 + h/4 = Y + 3h/4, so its ends meet the outer wall bottoms.
            gp.AddArc(new Rectangle(new Point((int)((X + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom))
                              , new Size((int)((X1 - X)*zoom), (int)((Y1 - Y) / 2 * zoom))), 0, 180);
            // qt
            Matrix translateMatrix = new Matrix();
            // Same centre pivot as Maybienap1, with integer halving before zoom.
            translateMatrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // The rotation is written into the path points, so g itself is never transformed here.
            gp.Transform(translateMatrix);
            //end
            if (Tô_Màu)
            {
                // The outline is stroked before Reset, because Reset discards these figures. The
                // fill is then painted over it.
                g.DrawPath(p, gp);
                gp.Reset();
                // The left fill covers the left tube from Y + h/2 down to Y + 3h/4, which is 100
                // to 150 for h = 200.
                gp.AddPolygon(new Point[] {new Point((int)((X + dx) * zoom), (int)((Y+3 * (Y1 - Y) / 4 + dy) * zoom)), 
                    new Point((int)((X + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom)),
                    new Point((int)((X + (X1 - X) / 4 + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom)),
                    new Point((int)((X + (X1 - X) / 4 + dx) * zoom), (int)((Y + 3 * (Y1 - Y) / 4 + dy) * zoom))});
                // The right fill starts higher, at Y + h/4 (50 for h = 200), and goes down to Y +
                // 3h/4.
                gp.AddPolygon(new Point[] {new Point((int)((X + 3*(X1 - X) / 4 + dx) * zoom), (int)((Y+3 * (Y1 - Y) / 4 + dy) * zoom)), 
                    new Point((int)((X + 3*(X1 - X) / 4 + dx) * zoom), (int)((Y + (Y1 - Y) / 4 + dy) * zoom)),
                    new Point((int)((X1  + dx) * zoom), (int)((Y + (Y1 - Y) / 4 + dy) * zoom)),
                    new Point((int)((X1  + dx) * zoom), (int)((Y + 3 * (Y1 - Y) / 4 + dy) * zoom))});
                // No StartFigure separates the two arcs. GraphicsPath therefore joins them into
                // one figure, and the fill covers the band between the inner and outer bend.
                gp.AddArc(new Rectangle(new Point((int)((X + (X1 - X) / 4 + dx) * zoom), (int)((Y + 5 * (Y1 - Y) / 8 + dy) * zoom))
                                , new Size((int)((X1 - X) / 2*zoom), (int)((Y1 - Y) / 4 * zoom))), 0, 180);
                
                gp.AddArc(new Rectangle(new Point((int)((X + dx) * zoom), (int)((Y + (Y1 - Y) / 2 + dy) * zoom))
                              , new Size((int)((X1 - X)*zoom), (int)((Y1 - Y) / 2 * zoom))), 0, 180);
                
                // After Reset the new points are unrotated, so the same matrix has to be applied
                // again before filling.
                gp.Transform(translateMatrix);
                g.FillPath(fBrush, gp);
            }
            else g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            if (fBrush != null) fBrush.Dispose();
		}
	}

    /// <summary>
    /// Draws two mirrored coiled tube figures, one entering from the top edge and one from the
    /// bottom, with horizontal side pipes to the left and right edges.
    /// </summary>
    [Serializable()]
    public class Ongngungtu : Ele
	{
        /// <summary>
        /// The width is raised to at least 150, and the height is set to 2*width/3 with integer
        /// division. A width of 150 gives 100, and 200 gives 133.
        /// </summary>
        public Ongngungtu(int x, int  y, int x1, int  y1)
		{
			if (x1 - x < 150) x1 = x + 150 ;
			X = x;
			Y = y;
			X1 = x1;
			Y1 = y+2*(x1-x)/3;
			Selected=true;
			endMoveRedim();
        
            Góc_Quay = 0;
            
			rot = true;
		}

		[CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Ống ngưng tụ")]
		public string Kiểu_đối_tượng
		{
			get {return "Ống ngưng tụ";}
		}

		[CategoryAttribute("Định nghĩa đối tượng")]
		[DescriptionAttribute("Rotation angle")]
		public int Góc_Quay
		{
			get {return _rotation;}
			set {_rotation = value;}
		}

		
    	/// <summary>
    	/// The constructor keeps X1 when the width is already 150 or more, but always recomputes Y1
    	/// from the width.
    	/// </summary>
    	public override Ele Copy()
		{
			Ongngungtu se= new Ongngungtu(X, Y, X1, Y1);
			se.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
			se.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
			se.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
			se.Tô_Màu = this.Tô_Màu;
			se.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
			se.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
			se.sonoUnaLinea = this.sonoUnaLinea;
            se.Góc_Quay = this.Góc_Quay;
			se.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
			return se;
		}

		public override void CopyFrom(Ele ele)
		{
			copyStdProp(ele, this);
            Góc_Quay = ((Ongngungtu)ele).Góc_Quay;
		}
        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// This builds the same triangle-plus-square path as Binhthongnhautronday.AddGp, unrotated.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            Rectangle r = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));

            gp.AddPolygon(new Point[] {new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),new Point((int)((getX1() + dx) * zoom), 
						(int)((getY1() + dy) * zoom)),new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom))});
            gp.AddRectangle(r);
        }
		
    	public override void Draw (Graphics g, int dx, int dy,  float zoom)
		{
			Brush fBrush=getBrush(dx, dy,  zoom);

			Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
			p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
			if (Selected)
			{
				p.Color=Color.Red;
				p.Color=Trasparency(p.Color,120);
                p.Width++;
			}
            GraphicsPath gp = new GraphicsPath();
            // Points sit on a grid of 26 columns across getX()..getX1() and 13 rows down
            // getY()..getY1(); call them u and v. The first figure starts on the top edge at 8u
            // and drops to 3v.
            gp.AddLine(new PointF((getX() + (8 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + dy) * zoom), new PointF((getX() + (8 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + 3 * (getY1() - getY()) / 13 + dy) * zoom));
            // This arc is centred on (8u, 5v). It runs from its top point, at 270 degrees, back 90
            // degrees to its left point (5u, 5v), where the left side pipe meets it.
            gp.AddArc((getX() + (5 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom, (6 * (getX1() - getX()) / 26) * zoom, (4 * (getY1() - getY()) / 13) * zoom, 270, -90);
            // This small arc is centred on (5u, 6v) and ends at (7u, 6v). GraphicsPath joins the
            // next arc to it with a straight run along row 6v to (20u, 6v).
            gp.AddArc((getX() + (3 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (5 * (getY1() - getY()) / 13) + dy) * zoom, (4 * (getX1() - getX()) / 26) * zoom, ((2 * (getY1() - getY()) / 13) * zoom), 270, 90);
            gp.AddArc((getX() + (20 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (5 * (getY1() - getY()) / 13) + dy) * zoom, (4 * (getX1() - getX()) / 26) * zoom, (2 * (getY1() - getY()) / 13) * zoom, 180, 90);
            // The right-hand arcs climb to (22u, 5v) and curve back to (19u, 3v). The next line is
            // joined from there along row 3v to 9u, then rises to the top edge.
            gp.AddArc((getX() + (16 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom, (6 * (getX1() - getX()) / 26) * zoom, (4 * (getY1() - getY()) / 13) * zoom, 0, -90);
            gp.AddLine(new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + dy) * zoom));
            gp.AddPolygon(new PointF[] { new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom) });
            // The second figure mirrors the first about row 6.5v. It starts at the bottom edge at
            // 19u, bends through (22u, 8v), crosses along row 7v, and returns through (8u, 10v) to
            // the bottom at 18u.
            gp.AddLine(new PointF((getX() + (19 * (getX1() - getX()) / 26) + dx) * zoom, (getY1() + dy) * zoom), new PointF((getX() + (19 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (10 * (getY1() - getY()) / 13) + dy) * zoom));
            gp.AddArc((getX() + (16 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (6 * (getY1() - getY()) / 13) + dy) * zoom, (6 * (getX1() - getX()) / 26) * zoom, (4 * (getY1() - getY()) / 13) * zoom, 90, -90);
            gp.AddArc((getX() + (20 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (6 * (getY1() - getY()) / 13) + dy) * zoom, (4 * (getX1() - getX()) / 26) * zoom, (2 * (getY1() - getY()) / 13) * zoom, 90, 90);
            gp.AddArc((getX() + (3 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (6 * (getY1() - getY()) / 13) + dy) * zoom, (4 * (getX1() - getX()) / 26) * zoom, (2 * (getY1() - getY()) / 13) * zoom, 0, 90);
            gp.AddArc((getX() + (5 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (6 * (getY1() - getY()) / 13) + dy) * zoom, (6 * (getX1() - getX()) / 26) * zoom, (4 * (getY1() - getY()) / 13) * zoom, 180, -90);
            gp.AddLine(new PointF((getX() + (18 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (10 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (18 * (getX1() - getX()) / 26) + dx) * zoom, (getY1() + dy) * zoom));
            gp.AddPolygon(new PointF[] { new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom) });
            // The side pipes are pairs of lines at rows 5v and 8v. They run from the bend points
            // at 5u and 22u out to the left and right edges. For a 150 by 100 box, u is about 5.8
            // and v about 7.7.
            gp.AddLine(new PointF((getX() + (5 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (5 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + dx) * zoom, (getY() + (5 * (getY1() - getY()) / 13) + dy) * zoom));
            gp.AddLine(new PointF((getX() + dx) * zoom, (getY() + (8 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (5 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (8 * (getY1() - getY()) / 13) + dy) * zoom));
            gp.AddPolygon(new PointF[] { new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (9 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (3 * (getY1() - getY()) / 13) + dy) * zoom) });
            gp.AddLine(new PointF((getX() + (22 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (5 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX1() + dx) * zoom, (getY() + (5 * (getY1() - getY()) / 13) + dy) * zoom));
            gp.AddLine(new PointF((getX1() + dx) * zoom, (getY() + (8 * (getY1() - getY()) / 13) + dy) * zoom), new PointF((getX() + (22 * (getX1() - getX()) / 26) + dx) * zoom, (getY() + (8 * (getY1() - getY()) / 13) + dy) * zoom));
            // qt
            Matrix translateMatrix = new Matrix();
            // The pivot uses the fields X and X1, with integer halving, and not the getX() values
            // used for the shape.
            translateMatrix.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(translateMatrix);
            //end
			if(Tô_Màu)
			{
				// The path is filled first, and the outline is stroked on top only when
				// Hiện_Đường_Vẽ is set. Without Tô_Màu, only the outline is drawn.
				g.FillPath(fBrush, gp);
				if (Hiện_Đường_Vẽ) g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);
			gp.Dispose();
			p.Dispose();
			if(fBrush!=null) fBrush.Dispose();
		}	
	}
}
