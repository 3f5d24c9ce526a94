/*
 * Defines a drawable shape element, derived from Ele, whose outline is a ten-cornered figure
 * inside its bounding box, split by inner edges into six five-sided faces. AddGp appends the
 * unrotated outline as one closed polygon, plus ten inner segments, to a caller's GraphicsPath.
 * Draw builds the six faces as separate closed figures in one path, rotates that path by Góc_Quay
 * about the box center, and fills and/or outlines it with the element's own dash style. Every
 * corner is a fraction of the box width and height, shifted by dx and dy and scaled by zoom. Copy,
 * CopyFrom and Select pass rotation and style between instances, and Select keeps a copy in
 * undoEle.
 */
namespace dohoagiaoan
{
    /// <summary>
    /// Lets instances go through the standard .NET serializers, which also needs the base Ele to be
    /// serializable.
    /// </summary>
    [System.Serializable()]
    public class hinh12matt : Ele 
    {
        /// <summary>
        /// Creates the element selected, at rotation 0 and pen width 2, and takes its size from x
        /// alone.
        /// </summary>
        public hinh12matt(int x,int y,int x1,int y1):base()
        {
            // The x1 argument is overwritten and y1 is unused, so the box is always 200 wide from
            // x.
            x1 = x + 200;
            X = x;
            Y = y;
            X1 = x1;
            // The height copies the width: x = 10 and y = 20 give X1 = 210 and Y1 = 220.
            Y1 = y + (x1 - x) ; 
		
            Selected = true;
            // Runs only after all four box coordinates are final.
            endMoveRedim();
            Góc_Quay = 0;
            Độ_Rộng_Đường_Vẽ= 2;
            this.rot = true;
        }
        /// <summary>
        /// A read-only label grouped by the attributes under one category in a property grid.
        /// </summary>
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Hình 12 mặt")]
        public string Kiểu_đối_tượng { get { return "Hình 12 mặt"; } }
        /// <summary>
        /// Kept in the inherited _rotation field without limits and used by Draw as degrees for
        /// RotateAt, so 360 looks the same as 0.
        /// </summary>
        [System.ComponentModel.Category("Định nghĩa đối tượng")]
        [System.ComponentModel.Description("Rotation angle")]
        public int Góc_Quay
        {
            get { return this._rotation; }
            set { this._rotation = value; }
        }

        /// <summary>
        /// Makes a fresh instance through the constructor and copies nine properties onto it: pen,
        /// fill and line settings, sonoUnaLinea and rotation. Anything else keeps the constructor's
        /// values, including Selected set to true.
        /// </summary>
        public override Ele Copy()
        {
            hinh12matt t = new hinh12matt(X, Y, X1, Y1);
            t.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            t.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            t.Chọn_Màu_Tô = Chọn_Màu_Tô;
            t.Tô_Màu = Tô_Màu;
            t.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            t.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            t.sonoUnaLinea = sonoUnaLinea;
            t.Góc_Quay = Góc_Quay;
            t.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            return t;
        }
        /// <summary>
        /// Standard properties come first through copyStdProp. The cast then throws
        /// InvalidCastException if ele is any other Ele type, leaving the standard properties
        /// already copied.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            Góc_Quay = ((hinh12matt)ele).Góc_Quay;
        }
        /// <summary>
        /// Stores a separate instance in undoEle, so edits made after selection leave the snapshot
        /// as it was.
        /// </summary>
        public override void Select()
        {
            undoEle = Copy();

        }
        /// <summary>
        /// Adds the shape without rotation. For a 180 by 180 box at the origin, with dx = dy = 0
        /// and zoom = 1, the outline corners are (60,0), (120,0), (160,36), (180,90), (160,144),
        /// (120,180), (60,180), (20,144), (0,90) and (20,36), in that order.
        /// </summary>
        public override void AddGp(System.Drawing.Drawing2D.GraphicsPath gp, int dx, int dy, float zoom)
        {
            // This is the same object as gp, not a second path, so the polygon lands in the
            // caller's path.
            System.Drawing.Drawing2D.GraphicsPath _Sáu_mặt_p1=gp;
            // Corner order goes clockwise from the top-left: the top edge, the right point at
            // mid-height, the bottom edge, the left point at mid-height, and back up.
            System.Drawing.Point[] points = new System.Drawing.Point[] {
                new System.Drawing.Point((int)((getX() + 3 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 6 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + dy) * zoom)),
                 new System.Drawing.Point((int)((getX() + 8 * (getX1() - getX()) / 9 + dx) * zoom), 
                                    (int)((getY() + (getY1() - getY()) / 5 + dy) * zoom)),
                new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 8 * (getX1() - getX()) / 9 + dx) * zoom), 
                                (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 6 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 3 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 9 + dx) * zoom), 
                                (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + (0) + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 9 + dx) * zoom), 
                                         (int)((getY() + (getY1() - getY()) / 5 + dy) * zoom))
                };
            // AddPolygon closes the figure, joining (20,36) back to (60,0). The lines added next
            // become separate open segments in the same path.
            _Sáu_mặt_p1.AddPolygon(points);
            // The inner segments start at the outline's top-right corner (120,0) and go down to
            // (110,36), since 5.5*180/9 = 110 and 1.2*180/6 = 36.
            gp.AddLine(new System.Drawing.Point((int)((getX() + 6 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 7.2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)));
            // A horizontal edge from the right-hand point (180,90) inward to (144,90), since
            // 7.2*180/9 = 144.
            gp.AddLine(new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 7.2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 7.2 * (getX1() - getX()) / 9 + dx) * zoom), 
                                            (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), 
                                          (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 6 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                       new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), 
                                           (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)));
            // Runs from (110,144) across to (50,121); 2.7*180/4 = 121.5 is truncated to 121 by the
            // int cast.
            gp.AddLine(new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), 
                                               (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                    new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 1 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)));
            // The inner left side is vertical at 2.5/9 of the width, from (50,121) up to (50,54).
            gp.AddLine(new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)));
            gp.AddLine(new System.Drawing.Point((int)((getX() + 1 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1 * (getY1() - getY()) / 5 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)));
            // Closes the inner ring at (110,36), the point where the first inner segment ended.
            gp.AddLine(new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)),
                     new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)));

        }
        /// <summary>
        /// Unlike AddGp, this builds the shape as six closed faces rather than an outline plus
        /// loose segments, then rotates the whole path once before filling or stroking it.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g, int dx, int dy, float zoom)
        {
            // The brush may be null, so its disposal at the end is guarded.
            System.Drawing.Brush b = getBrush(dx, dy, zoom);
            System.Drawing.Pen p = new System.Drawing.Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            // Uses the element's chosen dash style.
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected element is drawn in red passed through Trasparency, one unit wider than
            // the scaled width.
            if (Selected)
            {
                p.Color = System.Drawing.Color.Red;
                p.Color = this.Trasparency(p.Color, 120); p.Width = p.Width + 1;
            }
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // All six _Tsáu_mặt_pN variables refer to gp, so each AddPolygon appends another
            // closed figure to the same path.
            System.Drawing.Drawing2D.GraphicsPath _Tsáu_mặt_p1 = gp;
            // Upper-right face in the 180 by 180 example: (120,0), (110,36), (144,90), (180,90),
            // (160,36).
            System.Drawing.Point[] _1 = new System.Drawing.Point[] {
                new System.Drawing.Point((int)((getX() + 6 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 7.2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2 * (getY1() - getY()) / 4 + dy) * zoom)),
                 new System.Drawing.Point((int)((getX1()  + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 5 + dy) * zoom))};
            _Tsáu_mặt_p1.AddPolygon(_1);
            System.Drawing.Drawing2D.GraphicsPath _Tsáu_mặt_p2 = gp;
            // Lower-right face: (144,90), (110,144), (120,180), (160,144), (180,90). It shares the
            // edge (144,90) to (180,90) with the face above.
            System.Drawing.Point[] _2 = new System.Drawing.Point[] {
                new System.Drawing.Point((int)((getX() + 7.2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 6 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 8 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                new System.Drawing.Point((int)((getX1() + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom))};
            _Tsáu_mặt_p2.AddPolygon(_2);
            System.Drawing.Drawing2D.GraphicsPath _Tsáu_mặt_p3 = gp;
                        // Central face: (110,36), (144,90), (110,144), (50,121), (50,54). None of
                        // its corners lie on the outline, and each of its sides is shared with one
                        // outer face.
                        System.Drawing.Point[] _3 = new System.Drawing.Point[] {
                            new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)),
                            new System.Drawing.Point((int)((getX() + 7.2 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                            new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                            new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)),
                            new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom))};
                        _Tsáu_mặt_p3.AddPolygon(_3);
            System.Drawing.Drawing2D.GraphicsPath _Tsáu_mặt_p4 = gp;
            // Bottom face: (110,144), (50,121), (20,144), (60,180), (120,180).
            System.Drawing.Point[] _4 = new System.Drawing.Point[] {
                new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), 
                                   (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() +3 *(getX1() - getX()) / 9 + dx) * zoom), (int)((getY1() + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 6 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY1() + dy) * zoom))};
            _Tsáu_mặt_p4.AddPolygon(_4);
           
            System.Drawing.Drawing2D.GraphicsPath _Tsáu_mặt_p5 = gp;
            // Left face: (50,121), (50,54), (20,36), (0,90), (20,144).
            System.Drawing.Point[] _5 = new System.Drawing.Point[] {
                new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 2.7 * (getY1() - getY()) / 4 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() +(getX1() - getX()) / 9 + dx) * zoom), (int)((getY() +(getY1() - getY()) / 5 + dy) * zoom)),
                new System.Drawing.Point((int)((getX()+  dx) * zoom), (int)((getY() + (getY1() - getY()) / 2 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() +(getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 4 * (getY1() - getY()) / 5 + dy) * zoom))};
            _Tsáu_mặt_p5.AddPolygon(_5);
            System.Drawing.Drawing2D.GraphicsPath _Tsáu_mặt_p6 = gp;
            // Upper-left face: (50,54), (110,36), (120,0), (60,0), (20,36). Together with the
            // other four outer faces it covers every corner of the outline.
            System.Drawing.Point[] _6 = new System.Drawing.Point[] {
                new System.Drawing.Point((int)((getX() + 2.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 4+ dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 5.5 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + 1.2 * (getY1() - getY()) / 6 + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 6 * (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() + dy) * zoom)),
                new System.Drawing.Point((int)((getX() + 3 * (getX1() - getX()) / 9 +dx) * zoom), (int)((getY() +dy) * zoom)),
                new System.Drawing.Point((int)((getX() + (getX1() - getX()) / 9 + dx) * zoom), (int)((getY() +(getY1() - getY()) / 5 + dy) * zoom))};
            _Tsáu_mặt_p6.AddPolygon(_6);

            //Quay
            System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
            // RotateAt turns by Góc_Quay degrees about the zoomed box center. For X = 0, X1 = 200,
            // Y = 0, Y1 = 200, dx = dy = 0 and zoom = 1, the pivot is (100, 100).
            m.RotateAt(Góc_Quay, new System.Drawing.PointF((((X + dx + (X1 - X) / (2)) * zoom)), (Y + dy + (Y1 - Y) / 2) * zoom));
            // Rewrites the points of every figure already in gp. Faces added after this call would
            // not be rotated.
            gp.Transform(m);
            // When filling, the faces' edges are drawn only if Hiện_Đường_Vẽ is set; when not
            // filling, the edges are always drawn.
            if (Tô_Màu)
            {
                g.FillPath(b, gp);
                if (Hiện_Đường_Vẽ)g.DrawPath(p, gp);
            }
            else g.DrawPath(p, gp);
            // The path, pen and brush are created on each call and released here.
            gp.Dispose();
            p.Dispose();
            if (b != null) b.Dispose();
        }
    }
}
