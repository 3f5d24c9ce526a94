/*
 * Draws a rectangle with a rhombus inside whose corners sit on the midpoints of the rectangle's
 * sides. Both figures go into one path, which Draw turns by Góc_Quay about the box centre before
 * filling and/or outlining it. AddGp adds both figures to a caller's path without rotation. Copy
 * also calls copyGradprop with this as source, which Copy in the other shape classes does not, and
 * Select keeps a copy in undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Hinhchunhatchuahbh : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored as passed: the box is a 200 by 200 square from (x, y).
        /// </summary>
        public Hinhchunhatchuahbh(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [CategoryAttribute("Định nghĩa đối tượng")]
        [DescriptionAttribute("Hình chữ nhật chứa hình bình hành")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình chữ nhật chứa hình bình hành"; }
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
            Hinhchunhatchuahbh EL = new Hinhchunhatchuahbh(X, Y, X1, Y1);
            EL.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            EL.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            EL.Chọn_Màu_Tô = Chọn_Màu_Tô;
            EL.Tô_Màu = Tô_Màu;
            EL.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            EL.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            EL.sonoUnaLinea = sonoUnaLinea;
            EL.Góc_Quay = Góc_Quay;
            EL.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            EL.copyGradprop(this);
            return EL;
        }
        /// <summary>
        /// Only the standard properties and rotation come over; ele must be a Hinhchunhatchuahbh or
        /// the cast throws InvalidCastException.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Hinhchunhatchuahbh) ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddRectangle(new RectangleF((X+dx)*zoom,(Y+dy)*zoom,(X1-X)*zoom,(Y1-Y)*zoom));
            // Rhombus corners use integer halves of the box: for X = 0, Y = 0, X1 = Y1 = 200 they
            // are (100, 0), (200, 100), (100, 200) and (0, 100).
            gp.AddPolygon(new Point[] {new Point((int)((getX() + ((getX1() - getX())/2) + dx)*zoom),(int)((getY() + dy)*zoom)),
					new Point((int)((getX1() + dx)*zoom),(int)((getY() + ((getY1() - getY())/2) + dy)*zoom)),
					new Point((int)((getX() + ((getX1() - getX())/2) + dx)*zoom),(int)((getY1()  + dy)*zoom)),
					new Point((int)((getX() + dx)*zoom),(int)((getY() + ((getY1() - getY())/2)  + dy)*zoom))});
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;

            // A selected shape is drawn with a half-transparent red pen one unit wider, replacing
            // the pen colour only for this draw.
            if (Selected)
            {
                pn.Color = Color.Red;
                pn.Color = Trasparency(pn.Color, 120);
                pn.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddRectangle(new RectangleF((X+dx)*zoom,(Y+dy)*zoom,(X1-X)*zoom,(Y1-Y)*zoom));
            gp.AddPolygon(new Point[] {new Point((int)((getX() + ((getX1() - getX())/2) + dx)*zoom),(int)((getY() + dy)*zoom)),
					new Point((int)((getX1() + dx)*zoom),(int)((getY() + ((getY1() - getY())/2) + dy)*zoom)),
					new Point((int)((getX() + ((getX1() - getX())/2) + dx)*zoom),(int)((getY1()  + dy)*zoom)),
					new Point((int)((getX() + dx)*zoom),(int)((getY() + ((getY1() - getY())/2)  + dy)*zoom))});
            Matrix mx = new Matrix();
            // The pivot is the box centre after offset and zoom, so rectangle and rhombus turn
            // together as one piece.
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            // GraphicsPath fills with FillMode.Alternate by default, so the rhombus nested in the
            // rectangle stays unfilled and only the four corner triangles take the brush.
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
