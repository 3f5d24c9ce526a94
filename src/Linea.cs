/*
 * Holds a segment between its two stored corners and draws it with the pen colour, width, dash
 * style and the two chosen caps. A selected line is drawn in translucent red, one unit wider.
 * AddGp gives the same segment as a path, which Shapes.hitTest tests with a 6-wide pen to find the
 * line under the mouse. Copy builds a new Linea with the standard properties and caps, and Select
 * keeps such a copy in undoEle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Straight line from (X, Y) to (X1, Y1), with start and end caps.
    /// </summary>
    [Serializable]
    public class Linea : Ele
    {
        private LineCap _startCap = LineCap.Flat;
        private LineCap _endCap = LineCap.Flat;

        public Linea(int x, int y, int x1, int y1)
        {
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y1;
            // Shapes.moveFrame passes this flag on to the SelRectBK frame of a lone selected line.
            sonoUnaLinea = true;
            Selected = true;
            endMoveRedim();
            rot = false;
        }

        [Category("Line Các thuộc tính vẽ đối tượng"), Description("Line Start Cap")]
        public LineCap Chọn_Dạng_Điểm_Bắt_Đầu
        {
            get { return _startCap; }
            set { _startCap = value; }
        }
        [Category("Line Các thuộc tính vẽ đối tượng"), Description("Line End Cap")]
        public LineCap endCap
        {
            get { return _endCap; }
            set { _endCap = value; }
        }
        [Category("Định nghĩa đối tượng"), Description("Đoạn thẳng")]
        public string Kiểu_đối_tượng
        {
            get { return "Đoạn thẳng"; }
        }

        public override Ele Copy()
        {
            // The constructor keeps the corners as given, so the copy starts on the same segment
            // before the properties are copied.
            Linea l = new Linea(X, Y, X1, Y1);
            l.copyStdProp(this, l);
            l.Chọn_Dạng_Điểm_Bắt_Đầu = Chọn_Dạng_Điểm_Bắt_Đầu;
            l.endCap = endCap;
            return l;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Chọn_Dạng_Điểm_Bắt_Đầu = ((Linea)ele).Chọn_Dạng_Điểm_Bắt_Đầu;
            endCap = ((Linea)ele).endCap;
        }
        public override void Select()
        {
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // No rotation is applied here, as in Draw, so the hit outline lies on the drawn line.
            gp.AddLine((X + dx) * zoom, (Y + dy) * zoom, (X1 + dx) * zoom, (Y1 + dy) * zoom);
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // The width is scaled with zoom, so the line thickens as the view is enlarged.
            Pen pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            pn.StartCap = Chọn_Dạng_Điểm_Bắt_Đầu;
            pn.EndCap = endCap;
            if (Selected)
            {
                // Selection replaces the chosen colour with translucent red, but the caps and dash
                // style are kept.
                pn.Color = Trasparency(Color.Red, 120);
                pn.Width += 1;
            }
            // A line with no length is drawn as a dot.
            if (X == X1 & Y == Y1)
                g.DrawEllipse(pn, (X + dx) * zoom, (Y + dy) * zoom, 3, 3);
            else
                g.DrawLine(pn, (X + dx) * zoom, (Y + dy) * zoom, (X1 + dx) * zoom, (Y1 + dy) * zoom);
            // The dot is 3 by 3 pixels at any zoom, with its top-left corner on the point.
            pn.Dispose();
        }
    }
}
