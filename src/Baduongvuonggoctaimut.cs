using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Three lines perpendicular to each other at a shared end, drawn in space: from the corner at
    /// (1/3, 2/3) of the box one goes up, one goes right and one goes down-left towards the
    /// viewer. A 10-unit mark shows the right angle between the upright and the horizontal one.
    /// </summary>
    [Serializable]
    public class Baduongvuonggoctaimut : Ele
    {
        /// <summary>
        /// The width is at least 50; the height equals the width and y1 is ignored.
        /// </summary>
        public Baduongvuonggoctaimut(int x, int y, int x1, int y1)
        {
            if (x1 < x + 50) x1 = x + 50;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Ba đường vuông góc với nhau tại mút")]
        public string Kiểu_đối_tượng
        {
            get { return "Ba đường vuông góc với nhau tại mút"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Baduongvuonggoctaimut ret = new Baduongvuonggoctaimut(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Baduongvuonggoctaimut)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            float ox = X + (X1 - X) / 3f, oy = Y + 2 * (Y1 - Y) / 3f;
            gp.AddLine((ox + dx) * zoom, (oy + dy) * zoom, (ox + dx) * zoom, (Y + dy) * zoom);
            gp.StartFigure();
            gp.AddLine((ox + dx) * zoom, (oy + dy) * zoom, (X1 + dx) * zoom, (oy + dy) * zoom);
            gp.StartFigure();
            gp.AddLine((ox + dx) * zoom, (oy + dy) * zoom, (X + dx) * zoom, (Y1 + dy) * zoom);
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
            float ox = X + (X1 - X) / 3f, oy = Y + 2 * (Y1 - Y) / 3f;
            GraphicsPath gp = new GraphicsPath();
            AddGp(gp, dx, dy, zoom);
            gp.StartFigure();
            gp.AddLine((ox + dx) * zoom, (oy - 10 + dy) * zoom, (ox + 10 + dx) * zoom, (oy - 10 + dy) * zoom);
            gp.AddLine((ox + 10 + dx) * zoom, (oy - 10 + dy) * zoom, (ox + 10 + dx) * zoom, (oy + dy) * zoom);
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            g.DrawPath(pen, gp);
            gp.Dispose();
            pen.Dispose();
        }
    }
}
