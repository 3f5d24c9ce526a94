using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// A line that cuts a plane, front part: the plane, a parallelogram seen from the side, and
    /// the visible parts of the line, which pierces it at the centre of the box. Lineasau draws
    /// the hidden part on the same box, from the centre to the plane's far edge at 6/7 of the
    /// width.
    /// </summary>
    [Serializable]
    public class Lineatruoc : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: as for Lineasau the box is 200 by 200 from (x, y). Neither part
        /// turns, so they stay lined up.
        /// </summary>
        public Lineatruoc(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            rot = false;
        }

        [Category("Định nghĩa đối tượng"), Description("Đường thẳng cắt mặt phẳng")]
        public string Kiểu_đối_tượng
        {
            get { return "Đường thẳng cắt mặt phẳng"; }
        }

        public override Ele Copy()
        {
            Lineatruoc ret = new Lineatruoc(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        /// <summary>The plane: its near edge at 2/7 of the width, its far edge at 6/7 and one seventh higher.</summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddPolygon(new PointF[] { diem(2 / 7f, 2 / 7f, dx, dy, zoom), diem(6 / 7f, 1 / 7f, dx, dy, zoom), diem(6 / 7f, 5 / 7f, dx, dy, zoom), diem(2 / 7f, 6 / 7f, dx, dy, zoom) });
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                pen.Color = Trasparency(Color.Red, 120);
                pen.Width++;
            }
            GraphicsPath gp = new GraphicsPath();
            AddGp(gp, dx, dy, zoom);
            // The line at mid-height: in front of the plane up to the centre, where it goes in,
            // and again past the far edge, where it comes out. The lines are kept apart from the
            // plane so a fill never hides them.
            GraphicsPath duong = new GraphicsPath();
            duong.AddLine(diem(0, 0.5f, dx, dy, zoom), diem(0.5f, 0.5f, dx, dy, zoom));
            duong.StartFigure();
            duong.AddLine(diem(6 / 7f, 0.5f, dx, dy, zoom), diem(1, 0.5f, dx, dy, zoom));
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);
            g.DrawPath(pen, duong);
            duong.Dispose();
            gp.Dispose();
            pen.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
