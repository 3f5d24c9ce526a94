/*
 * Draws a liquid pipe with an offset bend. A vertical run one tenth of the box width wide sits in
 * the middle, with an arm along the top to the right edge and an arm along the bottom to the left
 * edge. Draw builds this as one eight-corner polygon, turns it by Góc_Quay about the box centre,
 * and fills and/or outlines it. AddGp instead adds a triangle over the box's upper-right half and
 * a small square at its top-right corner, without rotation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Ongtruyenchatlongvuongnguoc : Ele
    {
        public Ongtruyenchatlongvuongnguoc(int x, int y, int x1, int y1)
        {
            // The width is held to at least 100 and the height is then twice the width: x = 0, x1
            // = 60 gives X1 = 100 and Y1 = y + 200, while x1 = 150 gives Y1 = y + 300.
            if (x1 < x + 100)
            {
                x1 = x + 100;
            }
            X = x; Y = y; X1 = x1; Y1 = y + 2 * (x1 - x);
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }
        [DescriptionAttribute("Ống truyền chất lỏng")]
        [CategoryAttribute("Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get { return "Ống truyền chất lỏng"; }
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
            Ongtruyenchatlongvuongnguoc EL = new Ongtruyenchatlongvuongnguoc(X, Y, X1, Y1);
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
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // ele must be an Ongtruyenchatlongvuongnguoc, or the cast throws InvalidCastException
            // after copyStdProp has run.
            Góc_Quay = ((Ongtruyenchatlongvuongnguoc) ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // rect2 is a 5 by 5 square built from X1 and Y as they are, without dx, dy or zoom,
            // while the triangle's corners get both.
            Rectangle rect2 = new Rectangle(new Point(getX1() - 5, getY()), new Size(5, 5));
            gp.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),
                          new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)),
                          new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom))});
            gp.AddRectangle(rect2);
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

            // Corners for a 100 by 200 box, in order, are (X1, Y), (X + 45, Y), (X + 45, Y1 - 10),
            // (X, Y1 - 10), (X, Y1), (X + 55, Y1), (X + 55, Y + 10) and (X1, Y + 10). The arms are
            // one twentieth of the height thick, and the middle run spans nine to eleven
            // twentieths of the width.
            gp.AddPolygon(new PointF[] {new PointF((getX1() + dx)*zoom, (getY() + dy)*zoom), new PointF((getX() + 9*(getX1() - getX())/20 + dx)*zoom, (getY() + dy)*zoom),
                          new PointF((getX() + 9*(getX1() - getX())/20 + dx)*zoom, (getY1() - (getY1() - getY())/20 + dy)*zoom),new PointF((getX() + dx)*zoom, (getY1() - (getY1()- getY())/20 + dy)*zoom),new PointF((getX() + dx)*zoom, (getY1() + dy)*zoom),new PointF((getX() + 11*(getX1() - getX())/20 + dx)*zoom, (getY1() + dy)*zoom),
                          new PointF((getX() + 11*(getX1() - getX())/20 + dx)*zoom, (getY() + (getY1() - getY())/20 + dy)*zoom),new PointF((getX1() + dx)*zoom, (getY() + (getY1() - getY())/20 + dy)*zoom)});

            Matrix mx = new Matrix();
            mx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(mx);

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
