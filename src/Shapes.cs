using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace dohoagiaoan
{
    /// <summary>
    /// The drawing of the canvas: its elements in paint order (List), the selection (the
    /// elements whose Selected is set, with their frame and handles) and the undo list. Saved
    /// with BinaryFormatter; the frame, handles and undo list are left out.
    /// </summary>
    [Serializable]
    public class Shapes
    {
        public ArrayList List = new ArrayList();
        // Frame of the selection: SelRectBK for one element, AbSel for several, else null.
        [NonSerialized] public Ele sRec;
        [NonSerialized] public ArrayList handles = new ArrayList();
        // Undo list: buffObj nodes whose elem is the ArrayList of buffEle of one step; undoHead
        // is an empty node, undoCur the last step done.
        [NonSerialized] buffObj undoHead, undoCur;
        // Copies of the last cut, for pasting.
        [NonSerialized] ArrayList cutList;

        public void addEllipse(int x, int y, int x1, int y1, Color pen, Color fill, float penW, bool filled)
        {
            Ell e = new Ell(x, y, x1, y1);
            e.Màu_Bút_Vẽ = pen;
            e.Chọn_Màu_Tô = fill;
            e.Độ_Rộng_Đường_Vẽ = penW;
            e.Tô_Màu = filled;
            addNew(e);
        }

        public void addImgBox(int x, int y, int x1, int y1, string file, Color pen, float penW)
        {
            ImgBox e = new ImgBox(x, y, x1, y1, file);
            e.Màu_Bút_Vẽ = pen;
            e.Độ_Rộng_Đường_Vẽ = penW;
            addNew(e);
        }

        // Added from outside the mouse: unselected, as one undo step.
        void addNew(Ele e)
        {
            e.Selected = false;
            List.Add(e);
            addUndo(new ArrayList(new buffEle[] { new buffEle(e, null, null, "A") }));
        }

        /// <summary>Adds new elements as the selection, as one undo step.</summary>
        public void addCreated(Ele[] news)
        {
            foreach (Ele e in List) e.Selected = false;
            ArrayList recs = new ArrayList();
            foreach (Ele e in news)
            {
                e.Selected = true;
                List.Add(e);
                recs.Add(new buffEle(e, null, null, "A"));
            }
            addUndo(recs);
            setFrame();
        }

        public Ele[] selectedList()
        {
            ArrayList a = new ArrayList();
            foreach (Ele e in List)
                if (e.Selected) a.Add(e);
            return (Ele[])a.ToArray(typeof(Ele));
        }

        /// <summary>
        /// Copy of e as it is now, box included (Copy alone goes through size-forcing ctors).
        /// </summary>
        public static Ele snapshot(Ele e)
        {
            Ele c = e.Copy();
            if (c != null) e.copyStdProp(e, c);
            return c;
        }

        [OnDeserialized]
        void loaded(StreamingContext c)
        {
            handles = new ArrayList();
        }

        /// <summary>Takes the undo snapshot of every selected element and rebuilds the frame.</summary>
        public void setFrame()
        {
            foreach (Ele e in selectedList())
            {
                e.Select();
                if (e.undoEle != null) e.copyStdProp(e, e.undoEle);
            }
            moveFrame();
        }

        /// <summary>Rebuilds the frame and handles on the selection as it is now.</summary>
        public void moveFrame()
        {
            Ele[] sel = selectedList();
            handles = new ArrayList();
            sRec = null;
            if (sel.Length > 1)
                sRec = new AbSel(new Group(new ArrayList(sel)));
            else if (sel.Length == 1)
            {
                Ele e = sel[0];
                SelRectBK r = new SelRectBK(e);
                r.sonoUnaLinea = e.sonoUnaLinea;
                r.showHandles(e.AmIaGroup());
                sRec = r;
                if (e is Group) handles.Add(new ZoomHandle(e, "ZOOM"));
                if (e is Polygonm)
                    foreach (PointWr p in ((Polygonm)e).points)
                        handles.Add(new PointHandle(e, "PT", p));
            }
        }

        public void deSelect()
        {
            foreach (Ele e in List) e.Selected = false;
            setFrame();
        }

        /// <summary>Topmost element whose hit outline (AddGp) holds the model point (x, y).</summary>
        public Ele hitTest(int x, int y)
        {
            using (Pen p = new Pen(Color.Black, 6))
                for (int i = List.Count - 1; i >= 0; i--)
                {
                    Ele e = (Ele)List[i];
                    using (GraphicsPath gp = new GraphicsPath(FillMode.Winding))
                    {
                        e.AddGp(gp, 0, 0, 1f);
                        if (gp.PointCount > 0 ? gp.IsVisible(x, y) || gp.IsOutlineVisible(x, y, p) : e.contains(x, y))
                            return e;
                    }
                }
            return null;
        }

        /// <summary>Selects the elements whose box lies inside r (model units).</summary>
        public void selectRect(Rectangle r)
        {
            foreach (Ele e in List)
                e.Selected = r.Contains(Math.Min(e.getX(), e.getX1()), Math.Min(e.getY(), e.getY1()))
                    && r.Contains(Math.Max(e.getX(), e.getX1()), Math.Max(e.getY(), e.getY1()));
            setFrame();
        }

        /// <summary>Undo step of "U" records, old = the selection's undo snapshot, new = now.</summary>
        public void recordChange()
        {
            ArrayList recs = new ArrayList();
            foreach (Ele e in selectedList())
                if (e.undoEle != null) recs.Add(new buffEle(e, snapshot(e), e.undoEle, "U"));
            addUndo(recs);
            setFrame();
        }

        public void rmSelected()
        {
            ArrayList recs = new ArrayList();
            foreach (Ele e in selectedList())
            {
                List.Remove(e);
                recs.Add(new buffEle(e, null, null, "D"));
            }
            addUndo(recs);
            setFrame();
        }

        public void cpSelected()
        {
            ArrayList recs = new ArrayList();
            foreach (Ele e in selectedList())
            {
                Ele c = snapshot(e);
                if (c == null) continue;
                e.Selected = false;
                c.move(10, 10);
                c.endMoveRedim();
                c.Selected = true;
                List.Add(c);
                recs.Add(new buffEle(c, null, null, "A"));
            }
            addUndo(recs);
            setFrame();
        }

        /// <summary>Keeps copies of the selection for pasting and removes it (one undo step).</summary>
        public void cutSelected()
        {
            cutList = new ArrayList();
            foreach (Ele e in selectedList())
            {
                Ele c = snapshot(e);
                if (c != null) cutList.Add(c);
            }
            rmSelected();
        }

        /// <summary>Adds copies of the last cut, offset as cpSelected places its copies, as the selection.</summary>
        public void pasteCut()
        {
            if (cutList == null || cutList.Count == 0) return;
            ArrayList news = new ArrayList();
            foreach (Ele e in cutList)
            {
                Ele c = snapshot(e);
                c.move(10, 10);
                c.endMoveRedim();
                news.Add(c);
            }
            addCreated((Ele[])news.ToArray(typeof(Ele)));
        }

        public void groupSelected()
        {
            Ele[] sel = selectedList();
            if (sel.Length < 2) return;
            ArrayList recs = new ArrayList();
            foreach (Ele e in sel)
            {
                List.Remove(e);
                e.Selected = false;
                recs.Add(new buffEle(e, null, null, "D"));
            }
            Group g = new Group(new ArrayList(sel));
            List.Add(g);
            recs.Add(new buffEle(g, null, null, "A"));
            addUndo(recs);
            setFrame();
        }

        public void deGroupSelected()
        {
            ArrayList recs = new ArrayList();
            foreach (Ele e in selectedList())
            {
                Group g = e as Group;
                if (g == null) continue;
                int i = List.IndexOf(g);
                List.Remove(g);
                recs.Add(new buffEle(g, null, null, "D"));
                foreach (Ele m in g.ungroup())
                {
                    m.Selected = true;
                    List.Insert(i++, m);
                    recs.Add(new buffEle(m, null, null, "A"));
                }
            }
            addUndo(recs);
            setFrame();
        }

        /// <summary>Moves the selection to the end (front) or start (back) of the paint order.</summary>
        public void toFront(bool front)
        {
            Ele[] sel = selectedList();
            foreach (Ele e in sel) List.Remove(e);
            if (front) List.AddRange(sel); else List.InsertRange(0, sel);
        }

        void addUndo(ArrayList recs)
        {
            if (recs.Count == 0) return;
            if (undoHead == null) undoCur = undoHead = new buffObj(null);
            buffObj n = new buffObj(recs);
            n.Prec = undoCur;
            undoCur.Next = n;
            undoCur = n;
        }

        public bool UndoEnabled() { return undoCur != null && undoCur != undoHead; }
        public bool RedoEnabled() { return undoCur != null && undoCur.Next != null; }

        public void Undo()
        {
            if (!UndoEnabled()) return;
            ArrayList recs = (ArrayList)undoCur.elem;
            for (int i = recs.Count - 1; i >= 0; i--) apply((buffEle)recs[i], true);
            undoCur = undoCur.Prec;
            deSelect();
        }

        public void Redo()
        {
            if (!RedoEnabled()) return;
            undoCur = undoCur.Next;
            foreach (buffEle b in (ArrayList)undoCur.elem) apply(b, false);
            deSelect();
        }

        void apply(buffEle b, bool undo)
        {
            if (b.op == "U") b.objRef.CopyFrom(undo ? b.oldE : b.newE);
            else if ((b.op == "A") == undo) List.Remove(b.objRef);
            else List.Add(b.objRef);
        }
    }
}
