/*
 * A point that also carries a color; copy returns a new point with the same coordinates and color.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan {

	[Serializable]
	public class PointColor : PointWr {
		public Color col;
		public PointColor(Point pp) : base(pp) {}
		public PointColor(int x, int y) : base(x, y) {}
		
		public PointColor copy() { PointColor p = new PointColor(X, Y); p.col = col; return p; }  
	}
}
