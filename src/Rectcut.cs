using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Crop frame chosen with tool "Rectcut" («Chọn khung ảnh»), in pixels of the canvas and of
    /// the bitmap saveBmp writes. All 0 until a frame is dragged.
    /// </summary>
    public class Rectcut
    {
        public static int xhcn, yhcn, width, height;

        /// <summary>Draws the frame outline, which the callers' crop insets by 2 px to leave out.</summary>
        public static void Draw(Graphics g)
        {
            if (width <= 0 || height <= 0) return;
            using (Pen p = new Pen(Color.Blue, 1f))
            {
                p.DashStyle = DashStyle.Dash;
                g.DrawRectangle(p, xhcn, yhcn, width - 1, height - 1);
            }
        }
    }
}
