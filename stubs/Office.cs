// Stand-in for the Microsoft Office interop assemblies (office.dll = Microsoft.Office.Core,
// Microsoft.Office.Interop.PowerPoint as the program's "PowerPoint" namespace, and the Word / Excel
// interop namespaces it imports). It holds only what the program uses: the presentation shown by
// the AxOfficeViewer stand-in (stubs/AxOfficeViewer.cs), with slides of pictures, the current slide
// and AddPicture. No Office is needed or started.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1 }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Application { }
}

namespace Microsoft.Office.Interop.Word { }
namespace Microsoft.Office.Interop.Excel { }
namespace Word { }

namespace PowerPoint
{
    public interface _Application
    {
        DocumentWindow ActiveWindow { get; }
    }

    /// <summary>The application of the viewer: its window is the open document's, or null.</summary>
    public class Application : _Application
    {
        public DocumentWindow ActiveWindow { get; internal set; }
    }

    public class Presentations { }

    public interface _Presentation
    {
        Slides Slides { get; }
    }

    public class Presentation : _Presentation
    {
        readonly Slides slides = new Slides();
        public Slides Slides { get { return slides; } }
        /// <summary>Raised when a slide's pictures change, so the viewer repaints.</summary>
        internal event Action Changed;
        internal void OnChanged() { if (Changed != null) Changed(); }

        /// <summary>Adds a blank slide at the end, or as slide number at+1.</summary>
        internal Slide AddSlide(int at = -1)
        {
            Slide s = new Slide(this);
            slides.List.Insert(at < 0 ? slides.List.Count : at, s);
            OnChanged();
            return s;
        }
    }

    public class Slides
    {
        internal readonly List<Slide> List = new List<Slide>();
        public int Count { get { return List.Count; } }
    }

    public interface _Slide { }

    public class Slide
    {
        readonly Shapes shapes;
        internal Slide(Presentation owner) { shapes = new Shapes(owner); }
        public Shapes Shapes { get { return shapes; } }
    }

    /// <summary>A picture on a slide, with its bytes kept in memory (the file is not held).</summary>
    public class Shape
    {
        public float Left, Top, Width, Height;
        internal byte[] Data;
        Image image;
        internal Image Image
        {
            get
            {
                if (image == null) image = Image.FromStream(new MemoryStream(Data));
                return image;
            }
        }
    }

    public class Shapes
    {
        readonly Presentation owner;
        internal readonly List<Shape> List = new List<Shape>();
        internal Shapes(Presentation owner) { this.owner = owner; }
        public int Count { get { return List.Count; } }

        /// <summary>Reads the picture file at once (callers delete or overwrite it right after).</summary>
        public void AddPicture(string FileName, Microsoft.Office.Core.MsoTriState LinkToFile, Microsoft.Office.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            // Read the way the callers wrote it, by System.Drawing: under Mono with MONO_IOMAP, File.*
            // turns backslashes into "/" but Image.Save and new Bitmap(path) take the path as it is.
            MemoryStream m = new MemoryStream();
            using (Bitmap b = new Bitmap(FileName)) b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
            List.Add(new Shape { Data = m.ToArray(), Left = Left, Top = Top, Width = Width, Height = Height });
            owner.OnChanged();
        }
    }

    public class SlideRange
    {
        readonly Slide slide;
        internal SlideRange(Slide slide) { this.slide = slide; }
        public Shapes Shapes { get { return slide.Shapes; } }
    }

    public class Selection
    {
        readonly DocumentWindow window;
        internal Selection(DocumentWindow window) { this.window = window; }
        public SlideRange SlideRange { get { return new SlideRange(window.CurrentSlide); } }
    }

    public class View
    {
        readonly DocumentWindow window;
        internal View(DocumentWindow window) { this.window = window; }
        public void GotoSlide(int Index)
        {
            if (Index < 1 || Index > window.Presentation.Slides.Count) throw new ArgumentOutOfRangeException("Index");
            window.SlideIndex = Index;
            window.Presentation.OnChanged();
        }
    }

    /// <summary>The window of one open presentation; SlideIndex (1-based) is the current slide.</summary>
    public class DocumentWindow
    {
        readonly Presentation presentation;
        internal int SlideIndex = 1;
        internal DocumentWindow(Presentation presentation) { this.presentation = presentation; }
        public Presentation Presentation { get { return presentation; } }
        public Selection Selection { get { return new Selection(this); } }
        public View View { get { return new View(this); } }
        internal Slide CurrentSlide { get { return presentation.Slides.List[SlideIndex - 1]; } }
    }
}
