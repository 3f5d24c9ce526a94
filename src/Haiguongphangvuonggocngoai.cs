/*
 * Draws two perpendicular plane mirrors: a vertical line along the right edge of the bounding box
 * and a horizontal line along its top, meeting at the top-right corner. Each line carries short
 * hatch strokes on the side facing into the box. Draw paints the lines and the hatching rotated by
 * Góc_Quay about the box centre. AddGp adds the same two rotated lines, without hatching, to a
 * caller's path. Copy, CopyFrom and Select move this shape's settings between instances.
 */
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace dohoagiaoan
{
	[System.Serializable()] public class  Haiguongphangvuonggocngoai : Ele
	{
		private int _startAng;
		private int _lenAng;
		private LineCap _starCap;
		private LineCap _endCap;

        public Haiguongphangvuonggocngoai(int x, int y, int x1, int y1)
        {
            // The passed x1 and y1 are ignored: the box is always 300 units wide and as tall as it
            // is wide, so x=10, y=20 gives X1=310 and Y1=320.
            x1 = x + 300;
            X = x;
            Y = y;
            X1 = x1;
            Y1 = y + (x1 - x);
            Selected = true;
            endMoveRedim();
            StartAng = 0;
            LenAng = 90;
            // Draw applies these two caps to its main pen, so they shape the ends of the mirror
            // lines and of every hatch stroke.
            startCap = LineCap.Custom; endCap = LineCap.Custom;
        }
		
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Hai gương phẳng vuông góc")]public string  Kiểu_đối_tượng
		{
			get { return "Hai gương phẳng vuông góc"; }
		}

        /// <summary>
        /// Reads and writes the inherited _rotation, used as degrees by Matrix.RotateAt in Draw and
        /// AddGp.
        /// </summary>
        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Rotation angle")] public int Góc_Quay
		{
			get { return _rotation; }
			set { _rotation = value; }
		}
		
		[CategoryAttribute("Line Các thuộc tính vẽ đối tượng"),DescriptionAttribute("Line Start Cap") ] public LineCap startCap
		{	
			get { return _starCap; }
			set { _starCap = value; }
		}
		
		[CategoryAttribute("Line Các thuộc tính vẽ đối tượng"),DescriptionAttribute("Line End Cap") ] public LineCap endCap
		{	
			get { return _endCap; }
			set { _endCap = value; }
		}
		
		[DescriptionAttribute("Start angle")] public int StartAng
		{	
			get { return _startAng; }
			set { _startAng = value; }
		}
		
		[DescriptionAttribute("Angle length")] public int LenAng
		{	
			get { return _lenAng; }
			set { _lenAng = value; }
		}

        public override Ele Copy()
        {
            Haiguongphangvuonggocngoai clon = new Haiguongphangvuonggocngoai(X, Y, X1, Y1);
            clon.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
            clon.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
            clon.Chọn_Màu_Tô = Chọn_Màu_Tô;
            clon.Tô_Màu = Tô_Màu;
            clon.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
            clon.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
            clon.sonoUnaLinea = sonoUnaLinea;
            clon.StartAng = StartAng;
            clon.LenAng = LenAng;
            clon.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
            clon.endCap = endCap;
            clon.startCap = startCap;
            clon.copyGradprop(this);
            return clon;
        }

        /// <summary>
        /// Casts ele to this type, so passing any other Ele subclass throws InvalidCastException.
        /// copyStdProp runs first, then the four fields specific to this type.
        /// </summary>
        public override void CopyFrom(Ele ele)
        {
            copyStdProp(ele, this);
            this.StartAng = ((Haiguongphangvuonggocngoai)ele).StartAng;
            this.LenAng = ((Haiguongphangvuonggocngoai)ele).LenAng;
            this.startCap = ((Haiguongphangvuonggocngoai)ele).startCap;
            this.endCap = ((Haiguongphangvuonggocngoai)ele).endCap;
        }

		/// <summary>
		/// Keeps a Copy snapshot in undoEle at the moment of selection.
		/// </summary>
		public override void Select()
		{
			undoEle = Copy();
		}

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            #region Xử lý hình vẽ
            // The two mirror lines Draw paints, turned the same way as in Draw.
            GraphicsPath tmp = new GraphicsPath();
            tmp.AddLine((X1 + dx) * zoom, (Y + dy) * zoom, (X1 + dx) * zoom, (Y1 + dy) * zoom);
            tmp.AddLine((X1 + dx) * zoom, (Y + dy) * zoom, (X + dx) * zoom, (Y + dy) * zoom);
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            tmp.Transform(m);
            // connect is false, so the mirror lines form their own figure instead of joining the
            // last figure already in gp.
            gp.AddPath(tmp, false);
            tmp.Dispose();
            #endregion
        }

        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush bs = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));

            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            p.EndCap = endCap;
            p.StartCap = startCap;

            // When selected, a dotted ellipse is drawn inside the unrotated bounding box, and the
            // main pen turns semi-transparent red and one unit wider for both the lines and the
            // hatching.
            if (Selected)
            {
                Pen pt = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
                pt.Width = 0.5f;
                pt.DashStyle = DashStyle.Dot;
                g.DrawEllipse(pt, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
                pt.Dispose();
				p.Color = Color.Red;
				p.Color=Trasparency(p.Color,120);
				p.Width+=1;
            }


            GraphicsPath gp1 = new GraphicsPath();

            #region Xử lý hình vẽ
            // gp1 receives the vertical line now and the horizontal one later. It stays unrotated
            // until gp1.Transform(m), because it is painted after g's transform has been restored.
            gp1.AddLine((X1 + dx) * zoom, (Y + dy) * zoom, (X1 + dx) * zoom, (Y1 + dy) * zoom);
            int rel = (int)(this.getY1() - this.getY()), i;

            Matrix m = new Matrix();
            // The pivot is the box centre. (X1 - X) / 2 is integer division, so a 301-wide box
            // pivots 150 units right of X before dx and zoom are applied.
            m.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            // The hatch strokes go straight to g under the same rotation.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(m);
            // Strokes run every 5 units down the vertical line, each from 10 left and 10 lower up
            // to the line. With rel = 300, i runs from 0 to 285, giving 58 strokes. The
            // (float)(int) casts snap the y ends to whole pixels.
            for (i = 0; i < rel - 10; i += 5)
            {
                g.DrawLine(p, (X1 - 10 + dx) * zoom, (float)(int)((Y + i + 10 + dy) * zoom), (X1 + dx) * zoom, (float)(int)((Y + i + dy) * zoom));
            }


            gp1.AddLine((X1 + dx) * zoom, (Y + dy) * zoom, (X + dx) * zoom, (Y + dy) * zoom);
            rel = X1 - X;
            i = 0;

            // Starting at 5 puts the first stroke's lower-left end (X+i-5) exactly at X. Each
            // stroke runs from (X+i+5, Y) down to (X+i-5, Y+10), so a 300-wide box gets i =
            // 5..290, which is 58 strokes.
            i = (int)(5);

            for (; i < rel - 5; i += 5)
            {
                g.DrawLine(p, (X + i + 5 + dx) * zoom, (float)(int)((Y + dy) * zoom), (X + i - 5 + dx) * zoom, (float)(int)((Y + 10 + dy) * zoom));
            }
            // Restore undoes MultiplyTransform, so gp1 and the caller's later drawing use g's
            // original transform.
            g.Restore(gs);
            #endregion

            gp1.Transform(m);

            // Vẽ hình
            if (Tô_Màu)
            {
                g.FillPath(bs, gp1);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp1);
            }
            else
                g.DrawPath(p, gp1);


            gp1.Dispose();
            p.Dispose();
            // bs is disposed only when getBrush returned a brush.
            if (bs != null) bs.Dispose();
        }
	}
}
