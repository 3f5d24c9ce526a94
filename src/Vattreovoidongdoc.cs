/*
 * Draws a figure inside a box twice as tall as it is wide. Two full-height vertical lines run at
 * the box's left and right edges. An ellipse sits centred near the top. Two slanted lines run from
 * the sides toward the ellipse, a short vertical line drops from it, and a small rectangle hangs
 * below that. Draw strokes the lines directly under a rotation by Góc_Quay about the box centre,
 * while the ellipse and rectangle go into a separate path that is rotated, then filled or
 * outlined. AddGp adds the same parts to a caller's path in unrotated coordinates.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
{
	[System.Serializable()] 
	public class VattreovoiDongdoc : Ele
	{
        public VattreovoiDongdoc(int x, int y, int x1, int y1)
        {
            // The passed x1 and y1 are ignored: width is always 100 and height twice that, so x=0,
            // y=0 gives X1=100, Y1=200.
            x1 = x + 100;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y +2* (x1 - x);
            this.Selected = true;
            endMoveRedim();
            this.Góc_Quay=0;
            rot = true;
        }
       public  override  Ele Copy()
        {
            VattreovoiDongdoc clon = new VattreovoiDongdoc(this.X, this.Y, this.X1, this.Y1);
            clon.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            clon.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            clon.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            clon.Tô_Màu = this.Tô_Màu;
            clon.sonoUnaLinea = this.sonoUnaLinea;
            clon.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            clon.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            clon.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            clon.Góc_Quay = this.Góc_Quay;
            clon.copyGradprop(this);
            return clon;
        }

        public override void  CopyFrom(Ele ele)
        {
        	copyStdProp(ele,this);
        	// Casts ele to this type, so any other Ele subclass throws InvalidCastException.
        	this.Góc_Quay = ((VattreovoiDongdoc) ele).Góc_Quay;
        }

        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Rotation angle")]
        public int Góc_Quay
		{
			get{ return _rotation;}
			set{ _rotation = value;}
		}

        [CategoryAttribute("Định nghĩa đối tượng"), DescriptionAttribute("Vật treo với dòng dọc")]
        public string Kiểu_đối_tượng
        {
            get { return "Vật treo với dòng dọc"; }
        }

        public override void Select()
        {
            undoEle = this.Copy();
        }

        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
#region Xử lý hình vẽ
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));

            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;

            gp.AddLine((int)((X + dx) * zoom), (int)((Y + dy) * zoom), (int)((X + dx) * zoom), (int)((Y1 + dy) * zoom));
             gp.AddLine((int)((X1 + dx) * zoom), (int)((Y + dy) * zoom), (int)((X1 + dx) * zoom), (int)((Y1 + dy) * zoom));
          
            // Positions are eighths of the box. For a 100 by 200 box at the origin with dx, dy 0
            // and zoom 1, the ellipse is at (37, 50) with size 25 by 25, because 3*100/8 is
            // integer division giving 37.
            gp.AddEllipse((int)((X + (3) * (X1 - X) / 8 + dx) * zoom), (int)((Y + (2) * (Y1 - Y) / 8 + dy) * zoom), (int)((2) * (X1 - X) / 8 * zoom), (int)((Y1 - Y) / 8 * zoom));

             
             // Factors such as 3.2 and 2.8 make these expressions double rather than int. In the
             // 100 by 200 example the left line runs from (0, 25) to (40, 70) and the right one
             // from (100, 25) to (60, 70).
             gp.AddLine((int)((X + dx) * zoom), (int)((Y + (Y1-Y)/8 + dy) * zoom), (int)((X + (3.2) * (X1 - X) / 8 + dx) * zoom), (int)((Y + (2.8) * (Y1 - Y) / 8 + dy) * zoom));
             gp.AddLine((int)((X1 + dx) * zoom), (int)((Y + (Y1 - Y) / 8 + dy) * zoom), (int)((X + (4.8) * (X1 - X) / 8 + dx) * zoom), (int)((Y + (2.8) * (Y1 - Y) / 8 + dy) * zoom));
            
             gp.AddLine((int)((X + (X1-X)/2 + dx) * zoom), (int)((Y + (3) * (Y1 - Y) / 8  + dy) * zoom), (int)((X + (X1 - X) / 2  + dx) * zoom), (int)((Y + (5) * (Y1 - Y) / 8 + dy) * zoom));
            // In the example this gives a rectangle at (37, 125) with size 25 by 25, just below
            // the vertical line that ends at y 125.
            gp.AddRectangle(new System.Drawing.Rectangle((int)((X + (3) * (X1 - X) / 8 + dx) * zoom), (int)((Y + (5) * (Y1 - Y) / 8 + dy) * zoom), (int)((X1 - X) / 4 * zoom), (int)((Y1 - Y) / 8 * zoom)));
#endregion
        }


        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush bs = getBrush(dx, dy, zoom);
            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));

            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;

            // When selected, the pen becomes semi-transparent red and one unit wider for every
            // stroke drawn below.
            if (Selected)
            {
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width += 1;
            }



            GraphicsPath gp1 = new GraphicsPath();
            // Graphics.Transform returns a copy, so saved and rm are separate matrices, and
            // changing rm has no effect until it is assigned back to g.
            Matrix saved = g.Transform;
            Matrix rm = g.Transform;
            // Prepend places the rotation ahead of any transform g already has, so the pivot is in
            // the same zoomed coordinates that the lines use.
            rm.RotateAt(Góc_Quay, new PointF(( X + dx + (X1 - X) / 2 )*zoom, ( Y + dy + (Y1 - Y) / 2) * zoom), MatrixOrder.Prepend);
            g.Transform = rm;
            
            g.DrawLine(p, (int)((X + dx) * zoom), (int)((Y + dy) * zoom), (int)((X + dx) * zoom), (int)((Y1 + dy) * zoom));
             g.DrawLine(p, (int)((X1 + dx) * zoom), (int)((Y + dy) * zoom), (int)((X1 + dx) * zoom), (int)((Y1 + dy) * zoom));
             

             gp1.AddEllipse((int)((X + (3) * (X1 - X) / 8 + dx) * zoom), (int)((Y + (2) * (Y1 - Y) / 8 + dy) * zoom), (int)((2) * (X1 - X) / 8 * zoom), (int)((Y1 - Y) / 8 * zoom));

            g.DrawLine(p, (int)((X + dx) * zoom), (int)((Y + (Y1 - Y) / 8 + dy) * zoom), (int)((X + (3.2) * (X1 - X) / 8 + dx) * zoom), (int)((Y + (2.8) * (Y1 - Y) / 8 + dy) * zoom));
            g.DrawLine(p, (int)((X1 + dx) * zoom), (int)((Y + (Y1 - Y) / 8 + dy) * zoom), (int)((X + (4.8) * (X1 - X) / 8 + dx) * zoom), (int)((Y + (2.8) * (Y1 - Y) / 8 + dy) * zoom));

            g.DrawLine(p, (int)((X + (X1 - X) / 2 + dx) * zoom), (int)((Y + (3) * (Y1 - Y) / 8 + dy) * zoom), (int)((X + (X1 - X) / 2 + dx) * zoom), (int)((Y + (5) * (Y1 - Y) / 8 + dy) * zoom));
            gp1.AddRectangle(new System.Drawing.Rectangle((int)((X + (3) * (X1 - X) / 8 + dx) * zoom), (int)((Y + (5) * (Y1 - Y) / 8 + dy) * zoom), (int)((X1 - X) / 4 * zoom), (int)((Y1 - Y) / 8 * zoom)));

            // g gets its original transform back before gp1 is painted. Both copies are then
            // disposed.
            g.Transform = saved;
            saved.Dispose();
            rm.Dispose();
            // gp1 was built unrotated, so the ellipse and rectangle are rotated here with the same
            // angle and pivot as the lines.
            Matrix m = new Matrix();
            m.RotateAt(Góc_Quay, new PointF(( X + dx + (X1 - X) / 2 )*zoom, ( Y + dy + (Y1 - Y) / 2) * zoom));
            gp1.Transform(m);
            
            // Vẽ hình
            if (Tô_Màu)
            {
                // Only the ellipse and rectangle in gp1 are filled; the lines have already been
                // stroked with p.
                g.FillPath(bs, gp1);
                if (Hiện_Đường_Vẽ) g.DrawPath(p, gp1);
            }
            else
                g.DrawPath(p, gp1);


            gp1.Dispose();
            p.Dispose();
            if (bs != null) bs.Dispose();
        }
	}
}
