/*
 * Combines a list of elements into one element whose box is the smallest box holding all of them.
 * Moving and ending a move or resize are passed on to every member. redim moves or resizes the
 * members in proportion to the box, measured from their baselines. Draw and AddGp draw the members
 * inside one matrix that scales them by gprZoom and turns them by Góc_Quay about the box centre.
 * ungroup applies that scale and turn to the members themselves. Copy makes a new group from
 * snapshots of the members, and CopyFrom copies member by member by index.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
    /// <summary>
    /// Element made by groupSelected: its members (objs) are drawn turned by Góc_Quay and scaled
    /// by gprZoom about the centre of the box that holds them; the ZoomHandle changes gprZoom.
    /// </summary>
    [Serializable]
    public class Group : Ele
    {
        public ArrayList objs;
        private OnGroupResize _onResize = OnGroupResize.Resize;

        /// <summary>The box is the one holding every element of list; the elements are not changed.</summary>
        public Group(ArrayList list)
        {
            objs = list;
            // The box starts inverted so that the first member sets every side; with an empty list
            // it stays at int.MaxValue and int.MinValue.
            X = Y = int.MaxValue;
            X1 = Y1 = int.MinValue;
            foreach (Ele e in list)
            {
                // Both corners of each member are compared because a member's X1 can lie left of
                // its X, or its Y1 above its Y.
                X = Math.Min(X, Math.Min(e.getX(), e.getX1()));
                Y = Math.Min(Y, Math.Min(e.getY(), e.getY1()));
                X1 = Math.Max(X1, Math.Max(e.getX(), e.getX1()));
                Y1 = Math.Max(Y1, Math.Max(e.getY(), e.getY1()));
            }
            Nhóm_Các_Đối_Tượng = true;
            Selected = true;
            rot = true;
            // Only the base version runs here, so the members' own baselines are not touched while
            // the group is built.
            base.endMoveRedim();
        }

        [Category("Định nghĩa đối tượng"), Description("Nhóm các đối tượng")]
        public string Kiểu_đối_tượng { get { return "Nhóm các đối tượng"; } }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay { get { return _rotation; } set { _rotation = value; } }
        [Category("Định nghĩa đối tượng"), Description("Các đối tượng khi đổi kích thước nhóm: di chuyển, đổi kích thước hoặc giữ nguyên")]
        public OnGroupResize Khi_Đổi_Kích_Thước_Nhóm { get { return _onResize; } set { _onResize = value; } }

        public void setGprZoom(float zx, float zy)
        {
            gprZoomX = zx;
            gprZoomY = zy;
        }

        public override void endMoveRedim()
        {
            // The group is committed before its members, so a later redim measures both from the
            // same moment.
            base.endMoveRedim();
            foreach (Ele e in objs) e.endMoveRedim();
        }

        public override void move(int x, int y)
        {
            base.move(x, y);
            foreach (Ele e in objs) e.move(x, y);
        }

        /// <summary>
        /// Moves v from an origin at from to an origin at to and scales its distance by sc:
        /// map(150, 100, 120, 2) = 120 + 50 * 2 = 220.
        /// </summary>
        static int map(float v, float from, float to, float sc)
        {
            return (int)Math.Round(to + (v - from) * sc);
        }

        /// <summary>
        /// Resizes the box; the members follow it as Khi_Đổi_Kích_Thước_Nhóm says, from their
        /// own baseline (move(0,0) puts them back on it).
        /// </summary>
        public override void redim(int x, int y, string op)
        {
            base.redim(x, y, op);
            if (_onResize == OnGroupResize.Nothing) return;
            // The scale is the box width now divided by its width at the start of the drag, and a
            // start width of zero gives 1 to avoid a division by zero. For example, a start box
            // 100..200 dragged out to 100..300 gives sx = 2.
            float sx = startX1 == startX ? 1 : (float)(X1 - X) / (startX1 - startX);
            float sy = startY1 == startY ? 1 : (float)(Y1 - Y) / (startY1 - startY);
            foreach (Ele e in objs)
            {
                e.move(0, 0);
                // These are the baseline corners that the new positions are mapped from.
                int bx = e.getX(), by = e.getY(), bx1 = e.getX1(), by1 = e.getY1();
                if (_onResize == OnGroupResize.Resize)
                {
                    // In Resize both corners are mapped, the NW corner first and then the SE
                    // corner; any other option only shifts the member's centre, so its size stays
                    // the same.
                    e.redim(map(bx, startX, X, sx) - bx, map(by, startY, Y, sy) - by, "NW");
                    e.redim(map(bx1, startX, X, sx) - bx1, map(by1, startY, Y, sy) - by1, "SE");
                }
                else
                    e.move(map((bx + bx1) / 2f, startX, X, sx) - (bx + bx1) / 2, map((by + by1) / 2f, startY, Y, sy) - (by + by1) / 2);
            }
        }

        // Turn and scale about the centre of the box, in screen units.
        Matrix matrix(int dx, int dy, float zoom)
        {
            // The centre is in screen units, including the dx and dy offset, because the matrix
            // acts on points that are already zoomed.
            PointF c = new PointF((X + dx + (X1 - X) / 2f) * zoom, (Y + dy + (Y1 - Y) / 2f) * zoom);
            Matrix m = new Matrix();
            // Matrix calls prepend by default, so points are first scaled about c and then turned
            // about c.
            m.RotateAt(_rotation, c);
            m.Translate(c.X, c.Y);
            m.Scale(gprZoomX, gprZoomY);
            m.Translate(-c.X, -c.Y);
            return m;
        }

        /// <summary>
        /// Gives back the members with the group's zoom and turn applied to them, for deGroupSelected.
        /// </summary>
        public ArrayList ungroup()
        {
            // The centre is in document units, because the members are now changed directly.
            float cx = (X + X1) / 2f, cy = (Y + Y1) / 2f;
            foreach (Ele e in objs)
            {
                e.endMoveRedim();
                // When from and to are both the centre, map scales each corner's distance from it.
                // For example, with cx = 100, x = 60 and gprZoomX = 1.5 the result is 100 - 40 *
                // 1.5 = 40.
                e.redim(map(e.getX(), cx, cx, gprZoomX) - e.getX(), map(e.getY(), cy, cy, gprZoomY) - e.getY(), "NW");
                e.redim(map(e.getX1(), cx, cx, gprZoomX) - e.getX1(), map(e.getY1(), cy, cy, gprZoomY) - e.getY1(), "SE");
                e.endMoveRedim();
                // With no turn, scaling is all that is needed.
                if (_rotation == 0) continue;
                if (e.canRotate())
                {
                    // A member that can rotate is moved so that its centre is turned about the
                    // group centre, and then its own angle is raised by the group's angle.
                    PointF p = rotatePoint(new PointF((e.getX() + e.getX1()) / 2f - cx, (e.getY() + e.getY1()) / 2f - cy), _rotation);
                    e.move((int)Math.Round(p.X + cx - (e.getX() + e.getX1()) / 2f), (int)Math.Round(p.Y + cy - (e.getY() + e.getY1()) / 2f));
                    vectShapes.setRot(e, e.getRotation() + _rotation);
                }
                else
                {
                    // Any other member has its two corners turned, so its box changes but its
                    // drawing is not rotated.
                    PointF a = rotatePoint(new PointF(e.getX() - cx, e.getY() - cy), _rotation);
                    PointF b = rotatePoint(new PointF(e.getX1() - cx, e.getY1() - cy), _rotation);
                    e.redim((int)Math.Round(a.X + cx) - e.getX(), (int)Math.Round(a.Y + cy) - e.getY(), "NW");
                    e.redim((int)Math.Round(b.X + cx) - e.getX1(), (int)Math.Round(b.Y + cy) - e.getY1(), "SE");
                }
                e.endMoveRedim();
            }
            return objs;
        }

        public override Ele Copy()
        {
            ArrayList l = new ArrayList();
            foreach (Ele e in objs)
            {
                // Each member is snapshotted and unselected; the new group then works out its box
                // from these copies.
                Ele c = Shapes.snapshot(e);
                c.Selected = false;
                l.Add(c);
            }
            Group g = new Group(l);
            copyStdProp(this, g);
            g._rotation = _rotation;
            g._onResize = _onResize;
            return g;
        }

        public override void CopyFrom(Ele ele)
        {
            Group g = (Group)ele;
            copyStdProp(g, this);
            _rotation = g._rotation;
            _onResize = g._onResize;
            // Members are paired by index, so g must hold at least as many members as this group.
            for (int i = 0; i < objs.Count; i++)
                ((Ele)objs[i]).CopyFrom((Ele)g.objs[i]);
        }

        public override void Select()
        {
            undoEle = Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // The members are gathered in a separate path so that only their outlines are
            // transformed; false keeps the path's figures from joining figures already in gp.
            GraphicsPath p = new GraphicsPath(FillMode.Winding);
            foreach (Ele e in objs) e.AddGp(p, dx, dy, zoom);
            using (Matrix m = matrix(dx, dy, zoom)) p.Transform(m);
            gp.AddPath(p, false);
            p.Dispose();
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            // The Graphics state is saved so that the group transform does not carry over to later
            // drawing. The members and the red selection box all draw under it, so they turn and
            // scale together.
            GraphicsState st = g.Save();
            using (Matrix m = matrix(dx, dy, zoom)) g.MultiplyTransform(m);
            foreach (Ele e in objs) e.Draw(g, dx, dy, zoom);
            if (Selected)
                using (Pen p = new Pen(Trasparency(Color.Red, 120), 1))
                    g.DrawRectangle(p, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
            g.Restore(st);
        }
    }
}
