/*
 * Implements the small square grips tied to an element. Each handle keeps an op string: isOver
 * returns it when a point lies inside the handle's rectangle and marks the handle Selected, and
 * otherwise returns an empty string and clears Selected. Subclasses set the rectangle in
 * rePosition from an element. RedimHandle sits at one of eight compass points of the element's
 * box, ZoomHandle near its bottom-right corner, and PointHandle at a point stored relative to the
 * element's top-left. Each is a 5-unit square whose X and Y sit 2 units up-left of the target
 * point.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
	[System.Serializable()] public abstract class Handle : Ele
	{
		public string op;
		public bool visible=true;
		
		public Handle()
		{
			
		}
		
		/// <summary>
		/// rePosition is virtual, so this call runs the subclass override before the subclass
		/// constructor body. op must already be set because RedimHandle's override switches on it.
		/// </summary>
		public Handle(Ele e,string o)
		{
			op=o;
			rePosition(e);
		}
		
		public string isOver(int x, int y)
		{
			// Rectangle.Contains excludes the right and bottom edges, so with X1 = X + 5 only x
			// from X to X+4 hits.
			System.Drawing.Rectangle r = new System.Drawing.Rectangle(X,Y,(X1-X),(Y1-Y));
			if (r.Contains(x,y))
			{
				Selected = true;
				return op;
			}
			else
			{
				Selected=false;
				return "";
			}
		}
		
		public virtual void rePosition(Ele e)
		{}
		
		public virtual bool isSelected()
		{
			return Selected;
		}
	}
	
	[System.Serializable()] public class RedimHandle : Handle
	{
		public static string kt;
		
		public RedimHandle(Ele e,string o):base(e,o)
		{
			Chọn_Màu_Tô = Color.Black;
		}
		
		public override void rePosition(Ele e)
		{
			// An op outside the eight compass codes leaves X and Y as they were, but X1 and Y1 are
			// still reset below.
			switch(op)
			{
				case "NW":
				X = e.getX()-2;
				Y = e.getY()-2;
				break;
				
				case "N":
				// Integer division: for an element spanning x 10 to 21 the half-width is 5, so X =
				// 10 - 2 + 5 = 13.
				X = e.getX()-2 + (e.getX1()-e.getX())/2;
				Y = e.getY()-2;
				break;
				
				case "NE":
				X = e.getX1()-2;
				Y = e.getY()-2;
				break;
				
				case "E":
				X = e.getX1()-2;
				Y = e.getY()-2 + (e.getY1()-e.getY())/2;
				break;
				
				case "SE":
				X = e.getX1()-2;
				Y = e.getY1()-2;
				break;
				
				case "S":
				X = e.getX()-2 + (e.getX1()-e.getX())/2;
				Y = e.getY1()-2;
				break;
				
				case "SW":
				X = e.getX()-2;
				Y = e.getY1()-2;
				break;
				
				case "W":
				X = e.getX()-2;
				Y = e.getY()-2 + (e.getY1()-e.getY())/2;
				break;
			}
			X1=X+5;
			Y1=Y+5;
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			SolidBrush b =  new SolidBrush(Chọn_Màu_Tô);
			b.Color = Trasparency(Color.Black,80);
			Pen p = new Pen(Color.White);
			g.FillRectangle(b,new RectangleF((X+dx)*zoom,(Y+dy)*zoom,(X1-X)*zoom,(Y1-Y)*zoom));
			g.DrawRectangle(p,(X+dx)*zoom,(Y+dy)*zoom,(X1-X)*zoom,(Y1-Y)*zoom);
			b.Dispose();
			p.Dispose();
		}
	}
	
	
	[System.Serializable()] public class ZoomHandle : Handle
	{
		public ZoomHandle(Ele e,string o):base(e,o)
		{
			Chọn_Màu_Tô = Color.Red;
		}
		
		public override void rePosition(Ele e)
		{
			// The handle moves inward by half of the size lost to the zoom factor. For example,
			// Độ_Rộng 100 with getGprZoomX 0.5 gives wdelta 25, so X = getX1() - 27.
			float wdelta=(e.Độ_Rộng-e.Độ_Rộng* e.getGprZoomX())/2.0f;
			float hdelta=(e.Độ_Cao-e.Độ_Cao* e.getGprZoomY())/2.0f;
			
			X = (int)(e.getX1()-2-wdelta);
			Y = (int)(e.getY1()-2-hdelta);
			X1=X+5;
			Y1=Y+5;
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			SolidBrush b =  new SolidBrush(Chọn_Màu_Tô);
			b.Color = Trasparency(b.Color,80);
			Pen p = new Pen(Color.White);
			Pen p1 = new Pen(Chọn_Màu_Tô);
			
			g.FillRectangle(b,new RectangleF((X+dx)*zoom,(Y+dy)*zoom,(X1-X)*zoom,(Y1-Y)*zoom));
			g.DrawRectangle(p,(X+dx)*zoom,(Y+dy)*zoom,(X1-X)*zoom,(Y1-Y)*zoom);
			g.DrawRectangle(p1,(X+dx-1)*zoom,(Y+dy-1)*zoom,(X1-X+2)*zoom,(Y1-Y+2)*zoom);
			b.Dispose();
			p.Dispose();
			p1.Dispose();
		}
	}
	
	[System.Serializable()] public class PointHandle : Handle
	{
		PointWr linkedPoint;
		Ele el;
		/// <summary>
		/// This constructor does not chain to Handle(Ele, string), because linkedPoint must be set
		/// before rePosition reads it.
		/// </summary>
		public PointHandle(Ele e,string o, PointWr p)
		{
			op=o;
			Chọn_Màu_Tô = Color.BlueViolet;
			linkedPoint=p;
			el = e;
			rePosition(e);
		}
		
		public PointWr getPoint()
		{
			return linkedPoint;
		}
		
		public override bool isSelected()
		{
			// Non-short-circuit |: the handle counts as selected if it or its linked point is.
			return Selected | linkedPoint.selected;
		}
		
		/// <summary>
		/// Writes back the inverse of rePosition from the handle's new X and Y, so linkedPoint
		/// stays relative to el's top-left.
		/// </summary>
		public override void move(int x, int y)
		{
			base.move(x,y);
			linkedPoint.X= X+2 - el.getX();
			linkedPoint.Y= Y+2 - el.getY();
		}
		
		public override void rePosition(Ele e)
		{
			X = linkedPoint.X+e.getX()-2;
			Y = linkedPoint.Y+e.getY()-2;
			X1=X+5;
			Y1=Y+5;
		}

		public override void Draw(Graphics g, int dx, int dy, float zoom)
		{
			SolidBrush b =  new SolidBrush(Chọn_Màu_Tô);
			b.Color = Trasparency(b.Color,80);
			Pen p = new Pen(Color.White);
			Pen p1 = new Pen(Chọn_Màu_Tô);
			
			// A selected handle gets a red outer border instead of its fill colour.
			if (isSelected())
				p1.Color = Color.Red;
			
			g.FillRectangle(b,new RectangleF((X+dx)*zoom,(Y+dy)*zoom,(X1-X)*zoom,(Y1-Y)*zoom));
			g.DrawRectangle(p,(X+dx)*zoom,(Y+dy)*zoom,(X1-X)*zoom,(Y1-Y)*zoom);
			g.DrawRectangle(p1,(X+dx-1)*zoom,(Y+dy-1)*zoom,(X1-X+2)*zoom,(Y1-Y+2)*zoom);
			b.Dispose();
			p.Dispose();
			p1.Dispose();
		}
	}
}
