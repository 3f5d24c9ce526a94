/*
 * Draws a bent tube as two parallel L-shaped walls. Each wall runs down the box, curves through a
 * quarter-ellipse, then runs right to X1; the inner wall sits one tenth of the width inside the
 * outer wall and one twentieth of the height above it. Positions are fractions of the width in
 * tenths and of the height in twentieths, computed in integer arithmetic before dx, dy and zoom
 * are applied. Draw and AddGp build the same walls and turn them by Góc_Quay about the box centre.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class OngkhihoahocHinhLtron : Ele
    {
        /// <summary>
        /// x1 and y1 are overridden: the box is always 100 wide and 200 tall from (x, y), so every
        /// fraction below works out to a whole number.
        /// </summary>
        public OngkhihoahocHinhLtron(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            X = x; Y = y; X1 = x1; Y1 = y + 2 * (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [DescriptionAttribute("Ống khí")]
        [CategoryAttribute("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get { return "Ống khí"; }
        }
        [CategoryAttribute("Định nghĩa đối tượng")]
        [DescriptionAttribute("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            OngkhihoahocHinhLtron EL = new OngkhihoahocHinhLtron(X, Y, X1, Y1);
            EL.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            EL.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            EL.Chọn_Màu_Tô = Chọn_Màu_Tô;
            EL.Tô_Màu = Tô_Màu;
            EL.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            EL.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            EL.sonoUnaLinea = sonoUnaLinea;
            EL.Góc_Quay = Góc_Quay;
            EL.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return EL;
        }
        /// <summary>
        /// ele must be an OngkhihoahocHinhLtron, or the cast throws InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((OngkhihoahocHinhLtron) ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The tube walls Draw draws, turned the same way as in Draw.
            GraphicsPath tmp = new GraphicsPath();
            tmp.AddLine(new PointF((getX() + dx) * zoom, (getY() + dy) * zoom), new PointF((getX() + dx) * zoom, (getY1() - 8 * (getY1() - getY()) / 20 + dy) * zoom));
            tmp.AddArc((getX() + dx) * zoom, (getY1() - 4 * (getY1() - getY()) / 20 + dy) * zoom, 4 * (getX1() - getX()) / 10 * zoom, 4 * (getY1() - getY()) / 20 * zoom, 180, -90);
            tmp.AddLine(new PointF((getX() + 2 * (getX1() - getX()) / 10 + dx) * zoom, (getY1() + dy) * zoom), new PointF((getX1() + dx) * zoom, (getY1() + dy) * zoom));
            // StartFigure keeps the inner wall from being joined by a segment to the end of the
            // outer one.
            tmp.StartFigure();
            tmp.AddLine(new PointF((getX() + (getX1() - getX()) / 10 + dx) * zoom, (getY() + dy) * zoom), new PointF((getX() + (getX1() - getX()) / 10 + dx) * zoom, (getY1() - 5 * (getY1() - getY()) / 20 + dy) * zoom));
            tmp.AddArc((getX() + (getX1() - getX()) / 10 + dx) * zoom, (getY1() - 5 * (getY1() - getY()) / 20 + dy) * zoom, 4 * (getX1() - getX()) / 10 * zoom, 4 * (getY1() - getY()) / 20 * zoom, 180, -90);
            tmp.AddLine(new PointF(((getX() + 4 * (getX1() - getX()) / 10 + dx) * zoom), ((getY1() - (getY1() - getY()) / 20 + dy) * zoom)),
                       new PointF(((getX1() + dx) * zoom), ((getY1() - (getY1() - getY()) / 20 + dy) * zoom)));
            // The walls are rotated inside tmp, because calling Transform on gp would also turn
            // whatever the caller had already put in it. Adding with connect false keeps them as
            // separate figures.
            Matrix mx = new Matrix();
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmp.Transform(mx);
            gp.AddPath(tmp, false);
            tmp.Dispose();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;

            if (Selected)
            {
                pn.Color = Color.Red;
                pn.Color = Trasparency(pn.Color, 120);
                pn.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();

            // For the 100 by 200 box the outer wall runs from (X, Y) to (X, Y1 - 80). The arc's
            // box is 40 by 40 with its bottom on Y1, so the path continues down to (X, Y1 - 20),
            // curves to (X + 20, Y1), and the last line ends at (X1, Y1).
            gp.AddLine(new PointF((getX() + dx) * zoom, (getY() + dy) * zoom), new PointF((getX() + dx) * zoom, (getY1() - 8 * (getY1() - getY()) / 20 + dy) * zoom));
            gp.AddArc((getX() + dx) * zoom, (getY1() - 4 * (getY1() - getY()) / 20 + dy) * zoom, 4 * (getX1() - getX()) / 10 * zoom, 4 * (getY1() - getY()) / 20 * zoom, 180, -90);
            gp.AddLine(new PointF((getX() + 2 * (getX1() - getX()) / 10 + dx) * zoom, (getY1() + dy) * zoom), new PointF((getX1() + dx) * zoom, (getY1() + dy) * zoom));
            // Three copies of (X, Y1) form a closed polygon of zero area. It ends the outer wall's
            // figure, so the inner wall that follows starts a new figure instead of being linked
            // to (X1, Y1).
            gp.AddPolygon(new PointF[] { new PointF((getX() + dx) * zoom, (getY1() + dy) * zoom),
                          new PointF((getX() + dx) * zoom, (getY1() + dy) * zoom),
                          new PointF((getX() + dx) * zoom, (getY1() + dy) * zoom)});

            // The inner wall for the same box runs down x = X + 10 from Y to Y1 - 50, joins an arc
            // from (X + 10, Y1 - 30) to (X + 30, Y1 - 10), then runs right along Y1 - 10 from X +
            // 40 to X1.
            gp.AddLine(new PointF((getX() + (getX1() - getX()) / 10 + dx) * zoom, (getY() + dy) * zoom), new PointF((getX() + (getX1() - getX()) / 10 + dx) * zoom, (getY1() - 5 * (getY1() - getY()) / 20 + dy) * zoom));
            gp.AddArc((getX() + (getX1() - getX()) / 10 + dx) * zoom, (getY1() - 5 * (getY1() - getY()) / 20 + dy) * zoom, 4 * (getX1() - getX()) / 10 * zoom, 4 * (getY1() - getY()) / 20 * zoom, 180, -90);
            gp.AddLine(new PointF(((getX() + 4 * (getX1() - getX()) / 10 + dx) * zoom), ((getY1() - (getY1() - getY()) / 20 + dy) * zoom)),
                       new PointF(((getX1() + dx) * zoom), ((getY1() - (getY1() - getY()) / 20 + dy) * zoom)));

            Matrix mx = new Matrix();
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            // With Tô_Màu each open wall is filled as if closed back to its start, and the outline
            // is drawn over it only when Hiện_Đường_Vẽ is set.
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(pn, gp);
            }
            else g.DrawPath(pn, gp);

            gp.Dispose(); pn.Dispose(); if (b != null) b.Dispose();
        }
    }
}
