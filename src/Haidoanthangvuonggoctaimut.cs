/*
 * Draws an L-shaped pair of segments that meet at the lower-left corner of the box, with a small
 * right-angle mark in that corner, turned by Góc_Quay about the box centre. The constructor makes
 * the box square and at least 50 wide. AddGp builds the two segments, and Draw adds the mark and
 * rotates them all.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Two segments perpendicular at a shared end: one down the left edge of the box and one
    /// along the bottom, with a 10-unit right-angle mark in the corner.
    /// </summary>
    [Serializable]
    public class Haidoanthangvuonggoctaimut : Ele
    {
        /// <summary>
        /// As for HaidoanthangVuonggocvoimotdoantaidaumut the width is at least 50; the height
        /// equals the width and y1 is ignored.
        /// </summary>
        public Haidoanthangvuonggoctaimut(int x, int y, int x1, int y1)
        {
            // A narrow drag is widened, for example x = 10, x1 = 30 gives x1 = 60 and a 50 by 50
            // box.
            if (x1 < x + 50) x1 = x + 50;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Hai đoạn thẳng vuông góc tại mút")]
        public string Kiểu_đối_tượng
        {
            get { return "Hai đoạn thẳng vuông góc tại mút"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Haidoanthangvuonggoctaimut ret = new Haidoanthangvuonggoctaimut(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Haidoanthangvuonggoctaimut)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>
        /// The two lines share the point (X, Y1), so they form one open figure; AddGp itself does
        /// not rotate them.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddLine((X + dx) * zoom, (Y + dy) * zoom, (X + dx) * zoom, (Y1 + dy) * zoom);
            gp.AddLine((X + dx) * zoom, (Y1 + dy) * zoom, (X1 + dx) * zoom, (Y1 + dy) * zoom);
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Trasparency(Color.Red, 120);
                pen.Width++;
            }
            GraphicsPath gp = new GraphicsPath();
            AddGp(gp, dx, dy, zoom);
            // A new figure keeps the mark separate from the L.
            gp.StartFigure();
            // The mark is a 10-unit square corner at (X, Y1) in document units, so zoom scales it
            // together with the segments.
            gp.AddLine((X + dx) * zoom, (Y1 - 10 + dy) * zoom, (X + 10 + dx) * zoom, (Y1 - 10 + dy) * zoom);
            gp.AddLine((X + 10 + dx) * zoom, (Y1 - 10 + dy) * zoom, (X + 10 + dx) * zoom, (Y1 + dy) * zoom);
            Matrix m = new Matrix();
            // (X1 - X) / 2 is integer division, so for odd widths the centre rounds down.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            g.DrawPath(pen, gp);
            gp.Dispose();
            pen.Dispose();
        }
    }
}
