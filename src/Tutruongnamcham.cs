using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// The magnetic field of a bar magnet: the magnet, split into its N and S halves, sits in the
    /// middle third of the box, and three field lines on each side loop from one pole to the
    /// other, with the axis running out from both ends.
    /// </summary>
    [Serializable]
    public class Tutruongnamcham : Ele
    {
        /// <summary>
        /// x1 and y1 are ignored: the box is 300 wide and 150 tall.
        /// </summary>
        public Tutruongnamcham(int x, int y, int x1, int y1)
        {
            x1 = x + 300;
            X = x; Y = y; X1 = x1; Y1 = y + (x1 - x) / 2;
            Selected = true;
            endMoveRedim();
            Góc_Quay = 0;
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Từ trường nam châm")]
        public string Kiểu_đối_tượng
        {
            get { return "Từ trường nam châm"; }
        }

        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public override Ele Copy()
        {
            Tutruongnamcham ret = new Tutruongnamcham(X, Y, X1, Y1);
            ret.CopyFrom(this);
            return ret;
        }

        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((Tutruongnamcham)ele).Góc_Quay;
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The magnet body with the line between its poles.
            gp.AddRectangle(new RectangleF(diem(1 / 3f, 0.4f, dx, dy, zoom), new SizeF((X1 - X) / 3f * zoom, (Y1 - Y) / 5f * zoom)));
            gp.AddLine(diem(0.5f, 0.4f, dx, dy, zoom), diem(0.5f, 0.6f, dx, dy, zoom));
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
            // Field line k leaves the N end and comes back into the S end; its control points lie
            // k/9 of the width past the ends and k/6 of the height above (or below) the axis.
            GraphicsPath tu = new GraphicsPath();
            for (int k = 1; k <= 3; k++)
                for (int s = -1; s <= 1; s += 2)
                {
                    tu.StartFigure();
                    tu.AddBezier(diem(1 / 3f, 0.5f, dx, dy, zoom), diem(1 / 3f - k / 9f, 0.5f + s * k / 6f, dx, dy, zoom),
                        diem(2 / 3f + k / 9f, 0.5f + s * k / 6f, dx, dy, zoom), diem(2 / 3f, 0.5f, dx, dy, zoom));
                }
            tu.StartFigure();
            tu.AddLine(diem(0, 0.5f, dx, dy, zoom), diem(1 / 3f, 0.5f, dx, dy, zoom));
            tu.StartFigure();
            tu.AddLine(diem(2 / 3f, 0.5f, dx, dy, zoom), diem(1, 0.5f, dx, dy, zoom));
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            gp.Transform(m);
            tu.Transform(m);
            if (Tô_Màu)
            {
                g.FillPath(br, gp);
                if (Hiện_Đường_Vẽ) g.DrawPath(pen, gp);
            }
            else g.DrawPath(pen, gp);
            g.DrawPath(pen, tu);
            // The pole letters turn with the figure through the same matrix.
            GraphicsState st = g.Save();
            g.MultiplyTransform(m);
            Font f = new Font(FontFamily.GenericSansSerif, Math.Max(1, (Y1 - Y) / 10f * zoom));
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            SolidBrush chu = new SolidBrush(pen.Color);
            g.DrawString("N", f, chu, diem(5 / 12f, 0.5f, dx, dy, zoom), sf);
            g.DrawString("S", f, chu, diem(7 / 12f, 0.5f, dx, dy, zoom), sf);
            g.Restore(st);
            chu.Dispose();
            sf.Dispose();
            f.Dispose();
            tu.Dispose();
            gp.Dispose();
            pen.Dispose();
            if (br != null) br.Dispose();
        }
    }
}
