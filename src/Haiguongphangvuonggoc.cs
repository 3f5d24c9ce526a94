/*
 * Draws an L of two lines along the left and bottom of the element's box, each lined with short
 * slanted hatch strokes, all turned by Góc_Quay about the box centre. Draw puts the L into a
 * GraphicsPath and draws the hatch directly onto the Graphics under a temporarily multiplied
 * transform. It then restores the transform, rotates the path itself, and fills it, outlines it,
 * or both. AddGp supplies the rotated L alone to a caller's path. StartAng, LenAng and the two
 * caps are properties that Copy and CopyFrom carry over, and Draw puts the caps on the pen's line
 * ends.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using dohoagiaoan;

namespace dohoagiaoan
	
{
 [Serializable()]
	public class Haiguongphangvuonggoc:Ele
	
	{
		/// <summary>
		/// Backing fields for StartAng and LenAng, set to 0 and 90 by the constructor.
		/// </summary>
		private int _startAng;
		private int _lenAng ;
		/// <summary>
		/// Backing fields for startCap and endCap, both LineCap.Custom after construction.
		/// </summary>
		private LineCap _starCap;
		private LineCap _endCap;
        
		
		public Haiguongphangvuonggoc(int x,int y,int x1,int y1)
		{
			// Width is forced to 300 and height to match, so a new element is a 300 by 300 square
			// from x,y whatever x1 and y1 were.
			x1=x+300 ;
			X=x;Y=y;
			X1=x1;Y1=y+(x1 -x);
			Selected=true;
			endMoveRedim();
			StartAng=0;LenAng=90;
			startCap=LineCap.Custom ;
			endCap=LineCap.Custom ;
			
		}

		#region Display in property
		[Description("Hai gương phẳng vuông góc"),Category("Định nghĩa đối tượng")]
		public string Kiểu_đối_tượng
		{
			get
			{
				return "Hai gương phẳng vuông góc";
			}
		}

		[Category("Định nghĩa đối tượng"),
		Description("Rotation angle")]
		public int Góc_Quay
		{
			get
			{
				return _rotation;
			}
			set
			{
				
				_rotation = value;
			}
		}

		[Category("Line Appearance"),
		Description("Line Start Cap")
		]
		public LineCap startCap
		{
			get
			{
				return _starCap;
			}
			set
			{
				_starCap=value;
			}
		}
		[Category("Line Các thuộc tính vẽ đối tượng"),
		Description("Line End Cap")
		
		]
		public LineCap endCap
		{
			get
			{
				return _endCap;
			}
			set
			{
				this._endCap =value;
			}
		}


		[Description("Start angle")]
		
		public int StartAng
		{
			get
			{
				return _startAng;
			}
			set
			{
				_startAng = value;
			}
		}

		[Description("Angle length")]
		
		public int LenAng
		{
			get
			{
				return _lenAng;
			}
			set
			{
				_lenAng = value;
			}
		}
		
		#endregion
		// Override Copy function
		public override Ele Copy()
		{
			Haiguongphangvuonggoc lineToCopy=new Haiguongphangvuonggoc(this.X,this.Y,this.X1,this.Y1);
			lineToCopy.Màu_Bút_Vẽ=this.Màu_Bút_Vẽ;
			lineToCopy.Độ_Rộng_Đường_Vẽ=this.Độ_Rộng_Đường_Vẽ;
			lineToCopy.Chọn_Màu_Tô=this.Chọn_Màu_Tô;
			lineToCopy.Tô_Màu=this.Tô_Màu;
			lineToCopy.Chọn_Kiểu_Đường_Vẽ =this.Chọn_Kiểu_Đường_Vẽ ;
			lineToCopy.Độ_Đậm_Màu_Tô_Đầu =this.Độ_Đậm_Màu_Tô_Đầu ;
			lineToCopy.sonoUnaLinea=this.sonoUnaLinea;
			lineToCopy.StartAng =this.StartAng;
			lineToCopy.LenAng =this.LenAng ;
			lineToCopy.Hiện_Đường_Vẽ=this.Hiện_Đường_Vẽ;
			lineToCopy.endCap =this.endCap ;
			lineToCopy.startCap =this.startCap ;
			// copy the gradient properties
			lineToCopy.copyGradprop(this);
			return lineToCopy;
		}
		

	
		public override void CopyFrom(Ele ele)
		{
			this.copyStdProp((Ele)ele,(Ele)this);
			// Each cast throws InvalidCastException if ele is not a Haiguongphangvuonggoc, and
			// copyStdProp has already run by then.
			this.StartAng =((Haiguongphangvuonggoc)ele).StartAng ;	
			this.LenAng =((Haiguongphangvuonggoc)ele).LenAng ;	
			this.startCap =((Haiguongphangvuonggoc)ele).startCap;
			this.endCap =((Haiguongphangvuonggoc)ele).endCap;
		}
        public override void Select()
        {
            undoEle = this.Copy();

        }
        /// <summary>
        /// Contributes the two mirror lines Draw paints, turned the same way as in Draw.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)

        {
            // A separate path lets the L be rotated on its own. AddPath with connect false then
            // keeps it as a new figure rather than joining it to gp's last figure. Hatch strokes
            // are not included.
            GraphicsPath tmp = new GraphicsPath();
            tmp.AddLine((X + 10 + dx)*zoom, (Y + dy)*zoom, (X + 10 + dx)*zoom, (Y1 - 10 + dy)*zoom);
            tmp.AddLine((X + 10 + dx) * zoom, (Y1 - 10 + dy) * zoom, (X1 + dx) * zoom, (Y1 - 10 + dy) * zoom);
            Matrix m1 = new Matrix();
            m1.RotateAt(this.Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            tmp.Transform(m1);
            gp.AddPath(tmp, false);
            tmp.Dispose();

        }
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush br = getBrush(dx, dy, zoom);

            Pen p = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
            p.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            p.EndCap = endCap;
            p.StartCap = startCap;
            if (Selected)
            {
                // indicates the circle it belongs to
                Pen p1 = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));
                p1.Width = 0.5F;
                p1.DashStyle = DashStyle.Dot;
                // This ellipse is drawn before the transform, so it is not rotated. For a square
                // box the circle looks the same at any angle about its centre.
                g.DrawEllipse(p1, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
                p1.Dispose();
                p.Color = Color.Red;
                p.Color = Trasparency(p.Color, 120);
                p.Width = p.Width + 1;
            }
            
            GraphicsPath gp = new GraphicsPath();
            // For a 300 by 300 box at 0,0 with dx=dy=0 and zoom 1, the L runs from (10,0) down to
            // (10,290). The second AddLine below continues it to (300,290).
            gp.AddLine((X + 10 + dx)*zoom, (Y + dy)*zoom, (X + 10 + dx)*zoom, (Y1 - 10 + dy)*zoom);

            int j, m;
            m = getY1() - getY();
            Matrix m1 = new Matrix();

            m1.RotateAt(this.Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            // The state is saved so the rotation applied to g for the hatch can be undone by
            // Restore below.
            GraphicsState gs = g.Save();
            g.MultiplyTransform(m1);
            // Hatch strokes every 5 units go straight to g under the same rotation, so they are
            // never filled.
            // Each rises from X to X+10 over ten units of height. A 300-tall box gives 58 strokes,
            // with j running 0 to 285.
            for (j = 0; j < m - 10; j = j + 5)
            {
                g.DrawLine(p, (X + dx) * zoom, (int)((Y + j + 10 + dy) * zoom), (X + 10 + dx) * zoom, (int)((Y + j + dy) * zoom));
            }
            gp.AddLine((X + 10 + dx) * zoom, (Y1 - 10 + dy) * zoom, (X1 + dx) * zoom, (Y1 - 10 + dy) * zoom);

            m = X1 - X;
            // For the bottom hatch, m is now the width. For width 300, j goes from 5 to 290,
            // giving 58 strokes: the first from (0,300) to (10,290) and the last from (285,300) to
            // (295,290).
            for (j = 5; j < m - 5; j = j + 5)
            {
                g.DrawLine(p, (X + j - 5 + dx) * zoom, (int)((Y1 + dy) * zoom), (X + j + 5 + dx) * zoom, (int)((Y1 - 10 + dy) * zoom));
            }
            g.Restore(gs);

            // The path gets its rotation only now that g's transform is restored. Drawing it while
            // g still held m1 would apply the rotation twice.
            gp.Transform(m1);
            if (this.Tô_Màu)
            {
                // FillPath closes the L implicitly, so the box above fills the triangle (10,0),
                // (10,290), (300,290).
                g.FillPath(br, gp);
                if (this.Hiện_Đường_Vẽ)
                    g.DrawPath(p, gp);
            }
            else
                g.DrawPath(p, gp);
            gp.Dispose();
            p.Dispose();
            if (br != null)
                br.Dispose();
        }
	}
						    
}
