/*
 * Draws three dotted segments that meet at one inner point of the element's box, turned by
 * Góc_Quay about the box midpoint. The meeting point sits six eighths across and four sixths down
 * the box. From it, one segment runs to (getX1(), getY1()), one to the left edge and one to the
 * top edge. Draw always uses the Dot dash style, so Chọn_Kiểu_Đường_Vẽ is copied but does not
 * change the drawing. The constructor fixes a 200 by 200 box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace dohoagiaoan
{
    [Serializable]
    public class hinhhops : Ele
    {
        /// <summary>
        /// The x1 and y1 arguments are replaced, giving a 200 square from (x, y).
        /// </summary>
        public hinhhops(int x, int y, int x1, int y1)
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

        [Description(@"Hinh hộp")]
        [Category(@"Định nghĩa đối tượng")]
        public string Kiểu_đối_tượng
        {
            get { return " Hình hộp"; }
        }
        
        [Category(@"Định nghĩa đối tượng")]
        [Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public override Ele Copy()
        {
            hinhhops E = new hinhhops(X, Y, X1, Y1);

            E.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            E.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            E.Chọn_Màu_Tô = Chọn_Màu_Tô;
            E.Tô_Màu = Tô_Màu;
            E.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            E.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            E.sonoUnaLinea = sonoUnaLinea;
            E.Góc_Quay = Góc_Quay;
            E.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return E;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            // The cast throws InvalidCastException unless ele is a hinhhops.
            Góc_Quay = ((hinhhops)ele).Góc_Quay;

        }
        public override void Select()
        {
            undoEle = Copy();
        }
        /// <summary>
        /// Adds the three segments that Draw builds, without the rotation.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            Pen Pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            Pn.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot ;

            // The fractions multiply before dividing in integers. For a 200 box, 6 * 200 / 8 = 150
            // and 4 * 200 / 6 = 133, so the meeting point is (X + 150, Y + 133). The segments end
            // at (X + 200, Y + 200), (X, Y + 133) and (X + 150, Y).
            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6+ dy) * zoom)),new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)));
            gp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + dy) * zoom)));
        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);
            Pen Pn = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            Pn.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // Selection recolours the dotted pen to red passed through Trasparency with 120 and
            // widens it by one.
            if (Selected)
            {
                Pn.Color = Color.Red;
                Pn.Color = Trasparency(Pn.Color, 120);
                Pn.Width = Pn.Width + 1;
            }
            System.Drawing.Drawing2D.GraphicsPath tmpGp = new System.Drawing.Drawing2D.GraphicsPath();

            tmpGp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)));
            tmpGp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)));
            tmpGp.AddLine(new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 6 + dy) * zoom)), new Point((int)((getX() + 6 * (getX1() - getX()) / 8 + dx) * zoom), (int)((getY() + dy) * zoom)));


            Matrix m = new Matrix();
            // The pivot is the midpoint of (X, Y) and (X1, Y1), which is (X + 100, Y + 100) for
            // the default box, not the meeting point.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmpGp.Transform(m);
            // Filling needs Tô_Màu, and the dotted outline is then drawn only when Hiện_Đường_Vẽ
            // is set.
            if (Tô_Màu)
            {
                g.FillPath(br, tmpGp);
                if (Hiện_Đường_Vẽ) g.DrawPath(Pn, tmpGp);
            }
            else
                g.DrawPath(Pn, tmpGp);
            tmpGp.Dispose();
            Pn.Dispose();
            if (br != null)
                br.Dispose();

        }




    }









}
