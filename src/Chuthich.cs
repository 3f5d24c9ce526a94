/*
 * Draws a text label in its box. Draw rotates the Graphics about the box centre, paints the fill
 * if there is one, writes the text at a size scaled by zoom, and frames the box when it is
 * selected or its border is on. It then restores the earlier Graphics state. Copy clones every
 * field at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Text element of tool "TB" («Chèn chú thích»): Nội_Dung written in the box with the pen
    /// colour, on the fill when Tô_Màu; the text is edited in the property grid.
    /// </summary>
    [Serializable]
    public class Chuthich : Ele
    {
        private string _text = "Chú thích";
        /// <summary>
        /// The size is in points and is multiplied by zoom at draw time.
        /// </summary>
        private Font _font = new Font("Arial", 12f);

        public Chuthich(int x, int y, int x1, int y1)
        {
            X = x; Y = y; X1 = x1; Y1 = y1;
            // With the border off, an unselected label shows no frame.
            Hiện_Đường_Vẽ = false;
            Selected = true;
            endMoveRedim();
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Chú thích")]
        public string Kiểu_đối_tượng { get { return "Chú thích"; } }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay { get { return _rotation; } set { _rotation = value; } }
        [Category("Định nghĩa đối tượng"), Description("Nội dung chú thích")]
        public string Nội_Dung { get { return _text; } set { _text = value; } }
        [Category("Định nghĩa đối tượng"), Description("Phông chữ")]
        public Font Phông_Chữ { get { return _font; } set { _font = value; } }

        public override Ele Copy()
        {
            // MemberwiseClone is a shallow copy, so the clone shares the font and text references.
            // undoEle is cleared so the clone does not hold the original's snapshot.
            Chuthich c = (Chuthich)MemberwiseClone();
            c.undoEle = null;
            c.Selected = true;
            return c;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Chuthich c = (Chuthich)ele;
            Góc_Quay = c.Góc_Quay;
            _text = c._text;
            _font = c._font;
        }
        public override void Select()
        {
            undoEle = Copy();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // Taking the smaller corner keeps the rectangle valid for a box dragged up or left.
            RectangleF r = new RectangleF((Math.Min(X, X1) + dx) * zoom, (Math.Min(Y, Y1) + dy) * zoom, Độ_Rộng * zoom, Độ_Cao * zoom);
            // The rotation is added to the Graphics transform, so restoring this state stops it
            // from carrying over to elements drawn later.
            GraphicsState st = g.Save();
            using (Matrix m = new Matrix())
            {
                m.RotateAt(Góc_Quay, new PointF(r.X + r.Width / 2, r.Y + r.Height / 2));
                g.MultiplyTransform(m);
            }
            Brush b = getBrush(dx, dy, zoom);
            if (b != null)
            {
                g.FillRectangle(b, r);
                b.Dispose();
            }
            // The size is scaled by zoom with a floor of 1: 12 at zoom 0.5 gives 6. A Font cannot
            // be created with size 0.
            using (Font f = new Font(_font.FontFamily, Math.Max(1f, _font.Size * zoom), _font.Style))
            using (SolidBrush tb = new SolidBrush(Màu_Bút_Vẽ))
                g.DrawString(_text, f, tb, r);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (Selected)
            {
                p.Color = Trasparency(Color.Red, 120);
                p.Width += 1;
            }
            // A selected label always gets the red frame, even when its border is off.
            if (Selected | Hiện_Đường_Vẽ)
                g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
            p.Dispose();
            g.Restore(st);
        }
    }
}
