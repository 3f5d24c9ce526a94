using System;
using System.Drawing;

namespace dohoagiaoan
{
    /// <summary>
    /// A point of a Polygonm, relative to its owner's (X, Y); PointHandle moves it.
    /// </summary>
    [Serializable]
    public class PointWr
    {
        public int X, Y;
        public bool selected;

        public PointWr(Point p) : this(p.X, p.Y) { }

        public PointWr(int x, int y)
        {
            X = x;
            Y = y;
        }

        // Same-type copy (a PointColor keeps its colour), for Polygonm copies and undo.
        internal PointWr Clone()
        {
            return (PointWr)MemberwiseClone();
        }
    }
}
