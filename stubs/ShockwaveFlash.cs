// Stand-in for the Shockwave Flash ActiveX player (AxShockwaveFlashObjects.AxShockwaveFlash). There is
// no Flash player on Linux: this control only shows the name and size of the file set in Movie.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control
    {
        string movie;

        /// <summary>Path of the file to play.</summary>
        public string Movie
        {
            get { return movie; }
            set { movie = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(movie)) return;
            string text = Path.GetFileName(movie.Replace('\\', '/'));
            text += File.Exists(movie) ? " (" + new FileInfo(movie).Length + " bytes)" : " (không tìm thấy tệp)";
            e.Graphics.DrawString(text, Font, Brushes.Black, 4, 4);
        }
    }
}
