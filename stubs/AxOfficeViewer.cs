// Stand-in for the "Office Viewer" ActiveX control (AxOfficeViewer.AxOfficeViewer, an AxHost around a
// COM control that hosts PowerPoint inside the form). There is no COM on Linux, so this is a plain
// WinForms control: it keeps one presentation (stubs/Office.cs) of slides with pictures, paints the
// current slide's pictures and the document's name, and saves/opens it as a small own file format
// ("DHGA-PPT": slides, each with its pictures' position, size and bytes). A file in another format
// (e.g. a real .ppt) opens as a presentation with one blank slide.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxOfficeViewer
{
    public class AxOfficeViewer : UserControl, ISupportInitialize
    {
        const string Magic = "DHGA-PPT";
        readonly PowerPoint.Application app = new PowerPoint.Application();
        readonly ToolStrip menubar = new ToolStrip();
        PowerPoint.Presentation doc;
        string fullName;
        bool slideShow;

        public AxOfficeViewer()
        {
            DoubleBuffered = true;
            BackColor = Color.DimGray;
            // The Office tools: only what the program cannot do itself, adding a slide.
            menubar.Items.Add("Trang mới", null, delegate { ThemTrang(); });
            Controls.Add(menubar);
        }

        /// <summary>The PowerPoint application of the viewer; its ActiveWindow is the open document's.</summary>
        public PowerPoint.Application Application { get { return app; } }

        public bool Menubar { get { return menubar.Visible; } set { menubar.Visible = value; } }
        public string DocumentFullName { get { return fullName; } }
        public string DocumentName { get { return fullName == null ? null : Path.GetFileName(fullName.Replace('\\', '/')); } }

        public void BeginInit() { }
        public void EndInit() { }

        public void CreateNew(string progId)
        {
            PowerPoint.Presentation p = new PowerPoint.Presentation();
            p.AddSlide();
            SetDocument(p, null);
        }

        /// <summary>Reads the whole file at once, so the file is not held open.</summary>
        public void Open(string path)
        {
            SetDocument(Read(File.ReadAllBytes(path)), path);
        }

        public void Close()
        {
            SetDocument(null, null);
        }

        public void Save()
        {
            if (doc == null) return;
            if (fullName == null) SaveOfficeFileDialog();
            else Write(fullName);
        }

        public void SaveAs(string path, string format = null)
        {
            if (doc == null) return;
            Write(path);
            fullName = path;
            Invalidate();
        }

        public void SaveOfficeFileDialog()
        {
            if (doc == null) return;
            using (SaveFileDialog d = new SaveFileDialog())
            {
                d.Filter = "PowerPoint (*.ppt)|*.ppt";
                if (d.ShowDialog() == DialogResult.OK) SaveAs(d.FileName);
            }
        }

        public void SlideShowPlay(bool a, bool b, bool c, bool d) { slideShow = true; Focus(); Invalidate(); }
        public void SlideShowExit() { slideShow = false; Invalidate(); }
        public void SlideGotoFirst() { GotoSlide(1); }
        public void SlideGotoLast() { if (doc != null) GotoSlide(doc.Slides.Count); }
        public void SlideGotoNext() { if (doc != null) GotoSlide(app.ActiveWindow.SlideIndex + 1); }
        public void SlideGotoPrevious() { if (doc != null) GotoSlide(app.ActiveWindow.SlideIndex - 1); }
        public void SlideGotoPage(short page) { GotoSlide(page); }

        public void WordInsertPicture(string path, bool b)
        {
            if (doc != null)
                app.ActiveWindow.Selection.SlideRange.Shapes.AddPicture(path, Microsoft.Office.Core.MsoTriState.msoTrue, Microsoft.Office.Core.MsoTriState.msoTrue, 150, 150, 500, 350);
        }

        // As the viewer's slide show: a click, Space, Right, Down or PageDown goes to the next slide,
        // Left, Up or PageUp to the previous one; outside the show only PageDown and PageUp do.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (slideShow) SlideGotoNext();
        }

        protected override bool IsInputKey(Keys k) { return slideShow || base.IsInputKey(k); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Keys k = e.KeyCode;
            if (k == Keys.PageDown || slideShow && (k == Keys.Space || k == Keys.Right || k == Keys.Down)) SlideGotoNext();
            else if (k == Keys.PageUp || slideShow && (k == Keys.Left || k == Keys.Up)) SlideGotoPrevious();
        }

        void GotoSlide(int i)
        {
            if (doc != null && i >= 1 && i <= doc.Slides.Count) app.ActiveWindow.View.GotoSlide(i);
        }

        void ThemTrang()
        {
            if (doc == null) return;
            doc.AddSlide(app.ActiveWindow.SlideIndex);
            GotoSlide(app.ActiveWindow.SlideIndex + 1);
        }

        void SetDocument(PowerPoint.Presentation p, string path)
        {
            if (doc != null) doc.Changed -= Invalidate;
            doc = p;
            fullName = path;
            app.ActiveWindow = p == null ? null : new PowerPoint.DocumentWindow(p);
            if (p != null) p.Changed += Invalidate;
            Invalidate();
        }

        void Write(string path)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Magic);
                w.Write(doc.Slides.Count);
                foreach (PowerPoint.Slide s in doc.Slides.List)
                {
                    w.Write(s.Shapes.Count);
                    foreach (PowerPoint.Shape sh in s.Shapes.List)
                    {
                        w.Write(sh.Left); w.Write(sh.Top); w.Write(sh.Width); w.Write(sh.Height);
                        w.Write(sh.Data.Length); w.Write(sh.Data);
                    }
                }
            }
        }

        static PowerPoint.Presentation Read(byte[] bytes)
        {
            PowerPoint.Presentation p = new PowerPoint.Presentation();
            try
            {
                BinaryReader r = new BinaryReader(new MemoryStream(bytes));
                if (r.ReadString() == Magic)
                    for (int n = r.ReadInt32(); n > 0; n--)
                    {
                        PowerPoint.Slide s = p.AddSlide();
                        for (int k = r.ReadInt32(); k > 0; k--)
                            s.Shapes.List.Add(new PowerPoint.Shape { Left = r.ReadSingle(), Top = r.ReadSingle(), Width = r.ReadSingle(), Height = r.ReadSingle(), Data = r.ReadBytes(r.ReadInt32()) });
                    }
            }
            catch (Exception) { p = new PowerPoint.Presentation(); }
            if (p.Slides.Count == 0) p.AddSlide();
            return p;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (doc == null) return;
            Graphics g = e.Graphics;
            int top = slideShow || !menubar.Visible ? 0 : menubar.Height;
            if (slideShow) g.Clear(Color.Black);
            else
            {
                string title = (DocumentName ?? "Presentation") + " - Trang " + app.ActiveWindow.SlideIndex + "/" + doc.Slides.Count;
                g.DrawString(title, Font, Brushes.White, 4, top + 2);
                top += Font.Height + 6;
            }
            // The slide (720x540 points, as PowerPoint's 4:3 page) is scaled to fit below.
            float scale = Math.Min(ClientSize.Width / 720f, (ClientSize.Height - top) / 540f);
            if (scale <= 0) return;
            RectangleF page = new RectangleF((ClientSize.Width - 720 * scale) / 2, top + (ClientSize.Height - top - 540 * scale) / 2, 720 * scale, 540 * scale);
            g.FillRectangle(Brushes.White, page);
            foreach (PowerPoint.Shape sh in app.ActiveWindow.Selection.SlideRange.Shapes.List)
                g.DrawImage(sh.Image, page.X + sh.Left * scale, page.Y + sh.Top * scale, sh.Width * scale, sh.Height * scale);
        }
    }
}
