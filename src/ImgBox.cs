/*
 * Loads a picture file into a bitmap when the element is built, then draws that bitmap stretched
 * over the element's normalised box, turned by Góc_Quay about the box centre. Copy shares the
 * bitmap, and CopyFrom takes the other element's bitmap. Select keeps such a copy in undoEle so
 * that Shapes can restore it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Picture element added by Shapes.addImgBox («Chèn hình»): the image file's picture
    /// stretched over the box, with an outline while Hiện_Đường_Vẽ.
    /// </summary>
    [Serializable]
    public class ImgBox : Ele
    {
        private Bitmap _img;

        /// <summary>The picture is copied, so the file is not kept open.</summary>
        public ImgBox(int x, int y, int x1, int y1, string file)
        {
            X = x; Y = y; X1 = x1; Y1 = y1;
            // The using block disposes the loaded Image once the Bitmap copy exists; a missing or
            // unreadable file makes FromFile throw, so no element is built.
            using (Image i = Image.FromFile(file)) _img = new Bitmap(i);
            Selected = true;
            endMoveRedim();
            rot = true;
        }

        [Category("Định nghĩa đối tượng"), Description("Hình ảnh")]
        public string Kiểu_đối_tượng { get { return "Hình ảnh"; } }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay { get { return _rotation; } set { _rotation = value; } }

        // The copy shares the picture, which is never changed.
        public override Ele Copy()
        {
            // MemberwiseClone keeps every field, box and rotation included, without running the
            // constructor, so the file is not read again.
            ImgBox c = (ImgBox)MemberwiseClone();
            // Cleared so the clone does not share the original's undo snapshot.
            c.undoEle = null;
            c.Selected = true;
            return c;
        }
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((ImgBox)ele).Góc_Quay;
            _img = ((ImgBox)ele)._img;
        }
        public override void Select()
        {
            undoEle = Copy();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // Min of each pair normalises the box, so a box dragged up or left still starts at its
            // top-left; X=50, X1=10, dx=0, zoom=2 gives left 20.
            RectangleF r = new RectangleF((Math.Min(X, X1) + dx) * zoom, (Math.Min(Y, Y1) + dy) * zoom, Độ_Rộng * zoom, Độ_Cao * zoom);
            // Saved so Restore removes the rotation added below, and later elements are drawn
            // unturned.
            GraphicsState st = g.Save();
            using (Matrix m = new Matrix())
            {
                m.RotateAt(Góc_Quay, new PointF(r.X + r.Width / 2, r.Y + r.Height / 2));
                g.MultiplyTransform(m);
            }
            g.DrawImage(_img, r);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            if (Selected)
            {
                p.Color = Trasparency(Color.Red, 120);
                p.Width += 1;
            }
            // The outline uses the same turned coordinates, so it frames the picture exactly.
            if (Selected | Hiện_Đường_Vẽ)
                g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
            p.Dispose();
            g.Restore(st);
        }
    }
}
