/*
 * Draws three dotted segments that meet at one point, placed by fractions of the bounding box and
 * rotated about its centre by Góc_Quay. Draw puts each segment in its own figure of one path,
 * rotates the path, and then fills or strokes it. AddGp appends segments to a caller's path
 * without rotation. Copy and CopyFrom carry style and rotation, and Select keeps a copy in
 * undoEle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class Giaotuyen3mpt : Ele
    {


        /// <summary>
        /// The passed x1 and y1 are discarded. The box is always 200 by 200, starting from (x, y).
        /// </summary>
        public Giaotuyen3mpt(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);

            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"),
       Description("Giao tuyên 3 mặt phẳng")]
        public string Kiểu_đối_tượng
        {
            get { return ("Giao tuyên 3 mặt phẳng"); }
        }


        [Category("Định nghĩa đối tượng"),
       Description("Rotation angle")]
        public int Góc_Quay
        {

            get { return _rotation; }

            set { _rotation = value; }

        }
        /// <summary>
        /// Rebuilds the element through the constructor, then copies style and rotation.
        /// Chọn_Kiểu_Đường_Vẽ is copied, although Draw here always uses a dotted pen.
        /// </summary>
        public override Ele Copy()
        {
            Giaotuyen3mpt e;
            e = new Giaotuyen3mpt(X, Y, X1, Y1);
            e.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            e.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            e.Chọn_Màu_Tô = Chọn_Màu_Tô;
            e.Tô_Màu = Tô_Màu;
            e.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            e.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            e.sonoUnaLinea = sonoUnaLinea;
            e.Góc_Quay = Góc_Quay;
            e.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return e;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other Ele subtype, after copyStdProp has
        /// already run.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Giaotuyen3mpt)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = this.Copy();
        }

        /// <summary>
        /// The three segments go into the current figure without StartFigure or rotation, so GDI+
        /// joins each segment's start to the previous segment's end with a connecting line.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            gp.AddLine(new Point((int)((getX() + (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), new Point((int)((getX() + 7 * (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + (38.4 * (getX1() - getX()) / 40) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + (7 * (getX1() - getX()) / 8) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + (38.4 * (getX1() - getX()) / 40) + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + (7 * (getX1() - getX()) / 8) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush fillColor = getBrush(dx, dy, zoom);
            Pen penColor = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // The dash style is fixed to dots here, so the Chọn_Kiểu_Đường_Vẽ setting does not
            // change how this shape is drawn.
            penColor.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            if (Selected)	// show selected Ele
            {
                penColor.Color = Color.Red;				// colore di highlight	
                penColor.Color = Trasparency(penColor.Color, 120);
                penColor.Width = (penColor.Width) + 1;
            }


            // For a 0-to-200 box at zoom 1, the segments run (175,100)-(50,100),
            // (192,33)-(175,100) and (192,166)-(175,100), so all three meet at (175,100).
            GraphicsPath gp = new GraphicsPath();

            // These lines are added to gp as separate figures, so the rotation below applies to
            // them.
            gp.AddLine(new Point((int)((getX() + 7 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)), new Point((int)((getX() + (getX1() - getX()) / 4 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            // StartFigure keeps GDI+ from adding a connecting line from the previous segment's end
            // to the next segment's start.
            gp.StartFigure();
            gp.AddLine(new Point((int)((getX() + (38.4 * (getX1() - getX()) / 40) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + (7 * (getX1() - getX()) / 8) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            gp.StartFigure();
            gp.AddLine(new Point((int)((getX() + (38.4 * (getX1() - getX()) / 40) + dx) * zoom), (int)((getY() + 5 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + (7 * (getX1() - getX()) / 8) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)));
            Matrix m = new Matrix();
            // The pivot is the box centre in screen units, (100,100) for the 0-to-200 box.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // gp holds the three segments here, so the transform rotates them before the fill or
            // draw that follow.
            gp.Transform(m);

            // With fill on, the outline appears only when Hiện_Đường_Vẽ is true; otherwise the
            // segments are always stroked.
            if (Tô_Màu)
            {
                g.FillPath(fillColor, gp);
                if (Hiện_Đường_Vẽ)
                    g.DrawPath(penColor, gp);
            }
            else
                g.DrawPath(penColor, gp);

            gp.Dispose();
            penColor.Dispose();
            if (fillColor != null)
                fillColor.Dispose();
        }
    }
}
