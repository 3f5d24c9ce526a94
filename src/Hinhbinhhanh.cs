/*
 * Draws a parallelogram inside its box: the top edge starts a quarter of the width in from the
 * left, and the bottom edge ends a quarter in from the right. Draw shifts the four corners by dx
 * and dy, scales them by zoom, turns them by Góc_Quay about the box centre, then fills and/or
 * outlines them. AddGp adds the same corners to a caller's path without rotation. Copy and
 * CopyFrom carry style and rotation between instances.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Hinhbinhhanh : Ele
    {
        /// <summary>
        /// x1 and y1 are not used as given: the box is always a 200 by 200 square from (x, y), so
        /// (10, 20, 999, 5) gives X1 = 210 and Y1 = 220.
        /// </summary>
        public Hinhbinhhanh(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [CategoryAttribute("Định nghĩa đối tượng")]
        [DescriptionAttribute("Hình bình hành")]
        public string Kiểu_đối_tượng
        {
            get { return "Hình bình hành"; }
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
            Hinhbinhhanh EL = new Hinhbinhhanh(X, Y, X1, Y1);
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
        /// ele must be a Hinhbinhhanh; for any other type the cast throws InvalidCastException
        /// after copyStdProp has already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Hinhbinhhanh) ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Integer division places the slanted corners: for X = 10 and X1 = 210 the width is
            // 200, so the top edge runs from 60 to 210 and the bottom edge from 10 to 160.
            gp.AddPolygon(new Point[] {new Point((int)((getX() + ((getX1() - getX())/4) + dx)*zoom),(int)((getY() + dy)*zoom)),
					new Point((int)((getX1() + dx)*zoom),(int)((getY() + dy)*zoom)),
					new Point((int)((getX() + 3*(getX1() - getX())/4 + dx)*zoom),(int)((getY1()  + dy)*zoom)),
					new Point((int)((getX() + dx)*zoom),(int)((getY1()  + dy)*zoom))});
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush b = getBrush(dx, dy, zoom);
            Pen pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            pn.DashStyle = Chọn_Kiểu_Đường_Vẽ;

            // A selected shape gets a half-transparent red pen one unit wider, for this draw only.
            if (Selected)
            {
                pn.Color = Color.Red;
                pn.Color = Trasparency(pn.Color, 120);
                pn.Width += 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(new Point[] {new Point((int)((getX() + ((getX1() - getX())/4) + dx)*zoom),(int)((getY() + dy)*zoom)),
					new Point((int)((getX1() + dx)*zoom),(int)((getY() + dy)*zoom)),
					new Point((int)((getX() + 3*(getX1() - getX())/4 + dx)*zoom),(int)((getY1()  + dy)*zoom)),
					new Point((int)((getX() + dx)*zoom),(int)((getY1()  + dy)*zoom))});

            Matrix mx = new Matrix();
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

            // When filled, the outline goes on top only if Hiện_Đường_Vẽ is set; unfilled shapes
            // always get the outline.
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
