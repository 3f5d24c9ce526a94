/*
 * Defines three shapes derived from Ele for a zoomable canvas: a vessel outline with a narrow neck
 * and rounded body, a selection overlay with resize and rotate handles, and a right triangle. Each
 * keeps its bounding box in X, Y, X1, Y1. Draw turns that box into screen points by adding the dx,
 * dy offset and multiplying by zoom. The vessel and the triangle then rotate their path about the
 * box centre by _rotation degrees. Select stores a Copy() in undoEle, and CopyFrom writes a stored
 * element's values back through copyStdProp plus each class's own fields. SelRectBK copies another
 * element's box and rotation, draws the handles and maps a point to the handle under it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters.Binary;
using AxOfficeViewer;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace dohoagiaoan
{
    /// <summary>
    /// Serializable, so every field of an instance must itself be serializable.
    /// </summary>
    [Serializable()]
    public class Lodungdungdichbotrongoc : Ele
    {
        /// <summary>
        /// Starts false. hamvenuoc draws its liquid strokes only when this is true, and Copy and
        /// CopyFrom carry it across.
        /// </summary>
        private bool _chuadungdich = false;
        /// <summary>
        /// The x1 and y1 arguments are not used as given: the width is always 100 and the height
        /// always twice the width. For example, x=10, y=20 gives a box from (10,20) to (110,220).
        /// The new shape starts selected with no rotation.
        /// </summary>
        public Lodungdungdichbotrongoc(int x, int y, int x1, int y1)
        {
            x1 = x + 100;
            this.X = x;
            this.Y = y;
            this.X1 = x1;
            this.Y1 = y + 2 * (x1 - x);
            this.Selected = true;
            this.endMoveRedim();
            Góc_Quay = 0;
            this.rot = true;
        }
        /// <summary>
        /// Read-only. The Category and Description attributes from System.ComponentModel group and
        /// label it when the object is shown in a property grid.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Lọ đựng dung dịch")]
        public string Kiểu_đối_tượng { get { return "Lọ đựng đung dịch"; } }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            // Stores straight into _rotation with no range check. Draw passes the value to
            // Matrix.RotateAt as degrees.
            get { return _rotation; }
            set { _rotation = value; }
        }
        [Category("Định nghĩa đối tượng"), Description("Lọ đựng dung dịch")]
        public bool Chứa_Dung_Dịch{
            get { return _chuadungdich; }
            set { _chuadungdich = value; }
        }
        /// <summary>
        /// The copy is built through the constructor, so it starts selected. Pen, fill, line style,
        /// sonoUnaLinea, rotation and Chứa_Dung_Dịch are then copied across.
        /// </summary>
        public override Ele Copy()
        {
            Lodungdungdichbotrongoc ri = new Lodungdungdichbotrongoc(X, Y, X1, Y1);
            ri.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            ri.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            ri.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            ri.Tô_Màu = this.Tô_Màu;
            ri.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            ri.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            ri.sonoUnaLinea = this.sonoUnaLinea;
            ri.Góc_Quay = this.Góc_Quay;
            ri.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            ri.Chứa_Dung_Dịch = this.Chứa_Dung_Dịch;
            return ri;
        }
        public override void CopyFrom(Ele ele)
        {
            this.copyStdProp(ele, this);
            // ele must be a Lodungdungdichbotrongoc, since any other Ele type throws
            // InvalidCastException here. The rotation and Chứa_Dung_Dịch are copied separately
            // after copyStdProp.
            this.Góc_Quay = ((Lodungdungdichbotrongoc)ele).Góc_Quay;
            this.Chứa_Dung_Dịch = ((Lodungdungdichbotrongoc)ele).Chứa_Dung_Dịch;
        }
        /// <summary>
        /// Taking the snapshot here, at selection time, lets a later CopyFrom restore the values
        /// the shape had before it was edited.
        /// </summary>
        public override void Select()
        {
            this.undoEle = this.Copy();
        }
        /// <summary>
        /// Adds the outline to a GraphicsPath supplied by the caller, in the same offset and zoom
        /// space that Draw uses, but without rotation. Widths are split into sixteenths or quarters
        /// and heights into 28ths or 7ths. Integer division truncates before any double multiplier
        /// applies.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            // Left shoulder. With box (10,20)-(110,220), dx=dy=0 and zoom=1, the width is 100 and
            // the height 200. 200/28 is 7, so the line starts at (10,213). It rises to
            // x=10+600/16=47 and y=20+200/7=48.
            gp.AddLine(new Point((int)((this.getX() + dx) * zoom), (int)((this.getY1()-(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX() + 6*(this.getX1() - this.getX())/16 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)));
            gp.AddLine(new Point((int)((this.getX() +6*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)), new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/28 + dy) * zoom)));
            gp.AddLine(new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX()+5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY() + dy) * zoom)));
            // Closed ten-point outline. It goes up the left side to the neck, across the neck top
            // from 5/16 to 10/16 of the width at Y, and down the right side. The two bottom
            // corners are cut in by 1/16 of the width and 1/28 of the height.
            gp.AddPolygon(new Point[] {new Point((int)((this.getX() +1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)), new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX()+5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY() + dy) * zoom)),  new Point((int)((this.getX()+10*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY() + dy) * zoom)), new Point((int)((this.getX()+9*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX()+9*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)), new Point((int)((this.getX1() + dx) * zoom), (int)((this.getY1()-(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX1()-(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1() + dy) * zoom)), new Point((int)((this.getX()+(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1() + dy) * zoom)), new Point((int)((this.getX() + dx) * zoom), (int)((this.getY1()-(this.getY1()-this.getY())/28 + dy) * zoom))});
            // This line and the four after it trace a second outline just inside the body. They
            // run from under the neck down to the bottom, across it, and back up the right side.
            gp.AddLine(new Point((int)((this.getX()+6*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+5*(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX()+0.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1()-1.5*(this.getY1()-this.getY())/28 + dy) * zoom)));
            gp.AddLine(new Point((int)((this.getX()+0.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1()-1.5*(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1()-0.5*(this.getY1()-this.getY())/28 + dy) * zoom)));
            gp.AddLine(new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1()-0.5*(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX1()-1.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1()-0.5*(this.getY1()-this.getY())/28 + dy) * zoom)));
            gp.AddLine(new Point((int)((this.getX1()-1.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1()-0.5*(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX1()-0.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1()-1.5*(this.getY1()-this.getY())/28 + dy) * zoom)));
            gp.AddLine(new Point((int)((this.getX1()-0.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY1()-1.5*(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX1()-7*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+5*(this.getY1()-this.getY())/28 + dy) * zoom)));
            gp.AddPolygon(new Point[] { new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)), new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)), new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)) });
            gp.AddLine(new Point((int)((this.getX()+6.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+3.5*(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX()+6.5*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+(0.5)*(this.getY1()-this.getY())/28 + dy) * zoom)));
            gp.AddPolygon(new Point[] { new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)), new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)), new Point((int)((this.getX()+1.5*(this.getX1()-this.getX())/4 + dx) * zoom), (int)((this.getY()+(this.getY1()-this.getY())/7 + dy) * zoom)) });
            gp.AddLine(new Point((int)((this.getX()+7*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+4*(this.getY1()-this.getY())/28 + dy) * zoom)), new Point((int)((this.getX()+7*(this.getX1()-this.getX())/16 + dx) * zoom), (int)((this.getY()+(0.5)*(this.getY1()-this.getY())/28 + dy) * zoom)));
        }
        /// <summary>
        /// Draws the shape in place on g. It does not add to a path passed in from outside. Its
        /// geometry uses tenths of the width and twelfths of the height, so it is not the outline
        /// AddGp builds.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = this.getBrush(dx, dy, zoom);
            Pen mypen = new Pen(this.Màu_Bút_Vẽ, this.scaledPenWidth(zoom));
            mypen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            // A selected shape keeps its dash style but swaps the pen colour for red passed
            // through Trasparency with 120. The pen also grows by one pixel.
            if (this.Selected)
            {
                mypen.Color = Color.Red;
                mypen.Color = Trasparency(mypen.Color, 120);
                mypen.Width = mypen.Width + 1;
            }
            // The path is built in screen coordinates. GraphicsPath joins each new arc or line to
            // the end of the one before, so the four quarter-arcs and the lines between them form
            // a single closed-looking outline.
            GraphicsPath myPath = new GraphicsPath();
            // The right side of the neck, at 7/10 of the width, runs down 2/12 of the height. With
            // width 100 and height 200 that is x=X+70, from Y down to Y+33, since 400/12 truncates
            // to 33.
            myPath.AddLine(new Point((int)((this.getX() + 7 * (this.getX1() - this.getX()) / 10 + dx) * zoom), (int)((this.getY() + dy) * zoom)), new Point((int)((this.getX() + 7 * (this.getX1() - this.getX()) / 10 + dx) * zoom), (int)((this.getY() + 2 * (this.getY1() - this.getY()) / 12 + dy) * zoom)));
            // The four arcs are quarter-ellipses 6/10 of the width wide and 2/12 of the height
            // tall. They sweep 270-360, 0-90, 90-180 and 180-270 in turn, giving the top-right,
            // bottom-right, bottom-left and top-left corners of the body.
            myPath.AddArc((this.getX() + 4 * (this.getX1() - this.getX()) / 10 + dx) * zoom, (this.getY() + 2 * (this.getY1() - this.getY()) / 12 + dy) * zoom, 6 * (this.getX1() - this.getX()) / 10 * zoom, 2 * (this.getY1() - this.getY()) / 12 * zoom, 270, 90);
            myPath.AddArc((this.getX() + 4 * (this.getX1() - this.getX()) / 10 + dx) * zoom, (this.getY1() - 2 * (this.getY1() - this.getY()) / 12 + dy) * zoom, 6 * (this.getX1() - this.getX()) / 10 * zoom, 2 * (this.getY1() - this.getY()) / 12 * zoom, 0, 90);
            myPath.AddArc((this.getX() + dx) * zoom, (this.getY1() - 2 * (this.getY1() - this.getY()) / 12 + dy) * zoom, 6 * (this.getX1() - this.getX()) / 10 * zoom, 2 * (this.getY1() - this.getY()) / 12 * zoom, 90, 90);
            myPath.AddArc((this.getX() + dx) * zoom, (this.getY() + 2 * (this.getY1() - this.getY()) / 12 + dy) * zoom, 6 * (this.getX1() - this.getX()) / 10 * zoom, 2 * (this.getY1() - this.getY()) / 12 * zoom, 180, 90);
            myPath.AddLine(new Point((int)((this.getX() + 3 * (this.getX1() - this.getX()) / 10 + dx) * zoom), (int)((this.getY() + 2 * (this.getY1() - this.getY()) / 12 + dy) * zoom)), new Point((int)((this.getX() + 3 * (this.getX1() - this.getX()) / 10 + dx) * zoom), (int)((this.getY() + dy) * zoom)));
            myPath.AddLine(new Point((int)((this.getX() + 3 * (this.getX1() - this.getX()) / 10 + dx) * zoom), (int)((this.getY() + dy) * zoom)), new Point((int)((this.getX() + 7 * (this.getX1() - this.getX()) / 10 + dx) * zoom), (int)((this.getY() + dy) * zoom)));
            // Rotates about the centre of the zoomed, offset box. (X1-X)/2 is integer division, so
            // an odd width puts the pivot half a unit left of the true centre.
            Matrix ma = new Matrix();
            ma.RotateAt(this.Góc_Quay, new PointF((this.X + dx + (this.X1 - this.X) / 2) * zoom, (this.Y + dy + (this.Y1 - this.Y) / 2) * zoom));
            myPath.Transform(ma);
            // When fill is off, only the outline is drawn. The liquid strokes appear only when the
            // shape is filled and its outline is shown.
            if (Tô_Màu)
            {
                g.FillPath(brush, myPath);
                if (this.Hiện_Đường_Vẽ)
                {
                    g.DrawPath(mypen, myPath);
                    // The pen colour is changed after the outline is drawn, so the liquid strokes
                    // use Beige with the outline's width and dash style.
                    mypen.Color = Color.Beige;
                    this.hamvenuoc(g, mypen, dx, dy, zoom);
                }
            }
            else
            {
                g.DrawPath(mypen, myPath);
            }
            myPath.Dispose();
            mypen.Dispose();
            // getBrush may return null, so the brush is disposed only when one was created.
            if (brush != null)
                brush.Dispose();
        }
        /// <summary>
        /// Draws liquid as rows of 5-unit horizontal dashes over the bottom 2/9 of the box. The
        /// rows are 3 units apart, and each row starts 2 units further right and ends 2 units
        /// sooner than the one above. Two quarter-arcs then mark the curved lower edges.
        /// </summary>
        private void hamvenuoc(Graphics g, Pen myPen, int dx, int dy, float zoom) {
            if (this.Chứa_Dung_Dịch)
            {
                int widthDu = this.getX1() - this.getX() - 5;
                int HeightDu = 0;
                // With height 200, i starts at 1400/9=155 and runs 155, 158, … 197, which is 15
                // rows. With a height of 0 no row is drawn.
                for (int i = 7 * (this.getY1() - this.getY()) / 9; i < (this.getY1() - this.getY()); i += 3)
                {
                    // With width 100 the first row allows j up to 95, so dashes start at 0, 8, …
                    // 88. That gives 12 dashes, each spanning j to j+5.
                    for (int j = HeightDu; j <= widthDu; j += 8)
                    {
                        g.DrawLine(myPen, (int)((this.getX() + j + dx) * zoom), (int)((this.getY() + i + dy) * zoom), (int)((this.getX() + j + 5 + dx) * zoom), (int)((this.getY() + i + dy) * zoom));
                    }
                    HeightDu += 2;
                    widthDu -= 2;
                }
                // The ellipse is 6/8 of the width wide and 4/9 of the height tall, with its top
                // 4/9 above Y1. Sweeping 0 to 90 traces its lower-right quarter. The next call
                // sweeps from 180 by -90, which traces the lower-left quarter of a matching
                // ellipse near the left edge.
                g.DrawArc(myPen, (this.getX() + 2 * (this.getX1() - this.getX()) / 8 - 2 + dx) * zoom, (this.getY1() - 4 * (this.getY1() - this.getY()) / 9 + dy) * zoom, 6 * (this.getX1() - this.getX()) / 8 * zoom, 4 * (this.getY1() - this.getY()) / 9 * zoom, 0, 90);
                g.DrawArc(myPen, (this.getX() + 2 + dx) * zoom, (this.getY1() - 4 * (this.getY1() - this.getY()) / 9 + dy) * zoom, 6 * (this.getX1() - this.getX()) / 8 * zoom, 4 * (this.getY1() - this.getY()) / 9 * zoom, 180, -90);
            }
        }
    }
    [Serializable()]
    public class SelRectBK : Ele
    {
        /// <summary>
        /// Copies only the box, the rotation and the value of EL.canRotate(). The overlay is not
        /// selected itself, and it keeps no reference to EL.
        /// </summary>
        public SelRectBK(Ele EL)
        {
            this.X = EL.getX(); 
            this.Y = EL.getY(); 
            this.X1 = EL.getX1(); 
            this.Y1 = EL.getY1();
            this.Selected = false;
            this.endMoveRedim(); 
            rot = EL.canRotate(); 
            this._rotation = EL.getRotation();            
        }
        /// <summary>
        /// Only writes the Nhóm_Các_Đối_Tượng property from i.
        /// </summary>
        public void showHandles(bool i){
            this.Nhóm_Các_Đối_Tượng = i;
        }
        /// <summary>
        /// Returns the first handle whose 5x5 square contains (x,y), checking NW, SE, N, ROT, NE,
        /// E, S, SW and W in that order. If no handle matches, it returns "C" when contains(x,y) is
        /// true and "NO" otherwise. Where handles overlap on a tiny box, the earlier one wins. No
        /// dx or zoom is applied, so x and y must be in the same units as X and Y.
        /// </summary>
        public string isOver(int x, int y)
        {
            // Rectangle.Contains includes the left and top edges but not the right and bottom
            // ones. A square starting at X-2 with width 5 therefore covers X-2 through X+2.
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(X - 2, Y - 2, 5, 5);
            // The corner handles NW and SE are skipped whenever AmIaGroup() is true. NE and SW
            // below follow the same rule.
            if (!AmIaGroup())
            {
                if (r.Contains(x, y)) return "NW";
                r.X = X1 - 2;
                r.Y = Y1 - 2;
                if (r.Contains(x, y)) return "SE";
            }
            // When sonoUnaLinea is set, only the two end handles and the body are tested.
            if (!sonoUnaLinea)
            {
                r.X = X - 2 + (X1 - X) / 2;
                r.Y = Y - 2;
                if (r.Contains(x, y))
                    return "N";
                if (rot)
                {
                    // The rotate handle sits at the box centre plus (0,-25) passed through
                    // rotatePoint with _rotation. The centre uses integer halves, so a box 101
                    // wide gives xx=50.
                    float yy = 0;
                    float xx = 0;
                    xx = (X1 - X) / 2;
                    yy = (Y1 - Y) / 2;
                    PointF p = new PointF(0, -25);
                    PointF p1 = rotatePoint(p, this._rotation);
                    xx += p1.X;
                    yy += p1.Y;
                    r.X = X + (int)xx - 2;
                    r.Y = Y + (int)yy - 2;
                    if (r.Contains(x, y))
                        return "ROT";
                }
                if (!AmIaGroup())
                {
                    r.X = X1 - 2;
                    r.Y = Y - 2;
                    if (r.Contains(x, y))
                        return "NE";
                }
                r.X = X1 - 2;
                r.Y = Y - 2 + (Y1 - Y) / 2;
                if (r.Contains(x, y))
                    return "E";
                r.X = X - 2 + (X1 - X) / 2;
                r.Y = Y1 - 2;
                if (r.Contains(x, y))
                    return "S";
                if (!AmIaGroup())
                {
                    r.X = X - 2;
                    r.Y = Y1 - 2;
                    if (r.Contains(x, y))
                        return "SW";
                }
                r.X = X - 2;
                r.Y = Y - 2 + (Y1 - Y) / 2;
                if (r.Contains(x, y))
                    return "W";
            }
            if (this.contains(x, y)) return "C";
            else return "NO";
        }
        public override void Select()
        {
            // Save old property values for undo
            this.undoEle =  Copy();
        }
        /// <summary>
        /// Draws the handles at the positions isOver tests, converted to screen space by adding dx
        /// and dy and multiplying by zoom. Each square is 5*zoom wide, filled with black passed
        /// through Trasparency with 90 and outlined in white.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            SolidBrush myBrush = new SolidBrush(Color.Black);
            myBrush.Color = Trasparency(Color.Black, 90);
            Pen myPen = new Pen(Color.Blue, 1.5F);
            myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Pen blackPen = new Pen(Color.White);
            if (!AmIaGroup())
            {
                g.FillRectangle(myBrush, new RectangleF((X + dx - 2) * zoom, (Y + dy - 2) * zoom, 5 * zoom, 5 * zoom));
                g.DrawRectangle(blackPen, (X + dx - 2) * zoom, (Y + dy - 2) * zoom, 5 * zoom, 5 * zoom);
                g.FillRectangle(myBrush, new RectangleF((X1 + dx - 2) * zoom, (Y1 + dy - 2) * zoom, 5 * zoom, 5 * zoom));
                g.DrawRectangle(blackPen, (X1 + dx - 2) * zoom, (Y1 + dy - 2) * zoom, 5 * zoom, 5 * zoom);
            }
            // For a shape, a blue dashed box and the edge handles are drawn. For a line, only a
            // dashed line between the two end points is drawn.
            if (this.sonoUnaLinea == false)
            {
                g.DrawRectangle(myPen, (X + dx) * zoom, (Y + dy) * zoom, (X1 - X) * zoom, (Y1 - Y) * zoom);
                g.FillRectangle(myBrush, new RectangleF((X + dx - 2 + (X1 - X) / 2) * zoom, (Y + dy - 2) * zoom, 5 * zoom, 5 * zoom));
                g.DrawRectangle(blackPen, (X + dx - 2 + (X1 - X) / 2) * zoom, (Y + dy - 2) * zoom, 5 * zoom, 5 * zoom);
                if (!AmIaGroup())
                {
                    g.FillRectangle(myBrush, new RectangleF((X1 + dx - 2) * zoom, (Y + dy - 2) * zoom, 5 * zoom, 5 * zoom));
                    g.DrawRectangle(blackPen, (X1 + dx - 2) * zoom, (Y + dy - 2) * zoom, 5 * zoom, 5 * zoom);
                }
                g.FillRectangle(myBrush, new RectangleF((X1 + dx - 2) * zoom, (Y + dy - 2 + (Y1 - Y) / 2) * zoom, 5 * zoom, 5 * zoom));
                g.DrawRectangle(blackPen, (X1 + dx - 2) * zoom, (Y + dy - 2 + (Y1 - Y) / 2) * zoom, 5 * zoom, 5 * zoom);
                g.FillRectangle(myBrush, new RectangleF((X + dx - 2 + (X1 - X) / 2) * zoom, (Y1 + dy - 2) * zoom, 5 * zoom, 5 * zoom));
                g.DrawRectangle(blackPen, (X + dx - 2 + (X1 - X) / 2) * zoom, (Y1 + dy - 2) * zoom, 5 * zoom, 5 * zoom);
                if (!AmIaGroup())
                {
                    g.FillRectangle(myBrush, (X + dx - 2) * zoom, (Y1 + dy - 2) * zoom, 5 * zoom, 5 * zoom);
                    g.DrawRectangle(blackPen, (X + dx - 2) * zoom, (Y1 + dy - 2) * zoom, 5 * zoom, 5 * zoom);
                }
                g.FillRectangle(myBrush, (X + dx - 2) * zoom, (Y + dy - 2 + (Y1 - Y) / 2) * zoom, 5 * zoom, 5 * zoom);
                g.DrawRectangle(blackPen, (X + dx - 2) * zoom, (Y + dy - 2 + (Y1 - Y) / 2) * zoom, 5 * zoom, 5 * zoom);
                // The rotate control has three parts: a small circle at the box centre, a square
                // at the rotated offset point, and a dashed line joining them. They use the same
                // offset computation isOver uses for "ROT".
                if (this.rot)
                {
                    float yy = 0;
                    float xx = 0;
                    xx = (X1 - X) / 2;
                    yy = (Y1 - Y) / 2;
                    g.FillEllipse(myBrush, (X + xx + dx - 3) * zoom, (Y + dy - 3 + yy) * zoom, 6 * zoom, 6 * zoom);
                    g.DrawEllipse(blackPen, (X + xx + dx - 3) * zoom, (Y + dy - 3 + yy) * zoom, 6 * zoom, 6 * zoom);
                    PointF p = new PointF(0, -25);
                    PointF P1 = this.rotatePoint(p, this._rotation);
                    P1.X = P1.X + xx;
                    P1.Y = P1.Y + yy;
                    g.FillRectangle(myBrush, (X + P1.X + dx - 3) * zoom, (Y + dy - 3 + P1.Y) * zoom, 6 * zoom, 6 * zoom);
                    g.DrawRectangle(blackPen, (X + P1.X + dx - 3) * zoom, (Y + dy - 3 + P1.Y) * zoom, 6 * zoom, 6 * zoom);
                    g.DrawLine(myPen, (X + xx + dx) * zoom, (Y + yy + dy) * zoom, (X + P1.X + dx) * zoom, (Y + P1.Y + dy) * zoom);
                }

            }
            else
            {
                g.DrawLine(myPen, (X + dx) * zoom, (Y + dy) * zoom, (X1 + dx) * zoom, (Y1 + dy) * zoom);
            }
            myPen.Dispose();
            myBrush.Dispose();
        }
    }
    [Serializable()]
    public class Polygon : Ele
    {
        /// <summary>
        /// As with the vessel, x1 and y1 are not used as given: the box is always a 200 by 200
        /// square. For example, x=10, y=20 gives (10,20)-(210,220).
        /// </summary>
        public Polygon(int x, int y, int x1, int y1)
        {
            x1 = x + 200;
            this.X = x; 
            this.Y = y; 
            this.X1 = x1; 
            this.Y1 = y + (x1 - x);
            this.Selected = true; 
            this.endMoveRedim();
            Góc_Quay = 0;
            this.rot = true;                        
        }
        /// <summary>
        /// Read-only. The attributes place it in the same property-grid category as Góc_Quay.
        /// </summary>
        [Category("Định nghĩa đối tượng"), Description("Tam giác vuông")]
        public string Kiểu_đối_tượng { get { return "Tam giác vuông"; } }
        [Category("Định nghĩa đối tượng"), Description("Rotation angle")]
        public int Góc_Quay
        {
            // Shares _rotation with the base class. Draw reads it through this property for the
            // rotation angle.
            get{return _rotation;}
            set { _rotation = value; }
        }        
        public override Ele Copy()
        {
            Polygon ri = new Polygon(X,Y,X1,Y1);
            ri.Màu_Bút_Vẽ = this.Màu_Bút_Vẽ;
            ri.Độ_Rộng_Đường_Vẽ = this.Độ_Rộng_Đường_Vẽ;
            ri.Chọn_Màu_Tô = this.Chọn_Màu_Tô;
            ri.Tô_Màu = this.Tô_Màu;
            ri.Chọn_Kiểu_Đường_Vẽ = this.Chọn_Kiểu_Đường_Vẽ;
            ri.Độ_Đậm_Màu_Tô_Đầu = this.Độ_Đậm_Màu_Tô_Đầu;
            ri.sonoUnaLinea = this.sonoUnaLinea;
            ri.Góc_Quay = this.Góc_Quay;
            ri.Hiện_Đường_Vẽ = this.Hiện_Đường_Vẽ;
            return (ri);
        }
        public override void CopyFrom(Ele ele)
        {
            // ele must be a Polygon, since the cast on the next line throws InvalidCastException
            // for any other Ele type.
            this.copyStdProp(ele, this);
            this.Góc_Quay = ((Polygon)ele).Góc_Quay;
        }
        public override void Select()
        {
            this.undoEle = Copy();
        }
        /// <summary>
        /// Adds the triangle through (X,Y), (X1,Y1) and (X1,Y) to the caller's path with offset and
        /// zoom applied. It then adds a 5x5 rectangle r, built from the raw X1 and Y, at the
        /// triangle's right-angle corner.
        /// </summary>
        public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
        {
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(new Point(getX1() - 5, getY()), new System.Drawing.Size(5, 5));
            gp.AddPolygon(new Point[] {new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)),  new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            gp.AddRectangle(r);
        }
        /// <summary>
        /// Fills or strokes the triangle together with a 10x10 square mark at its right-angle
        /// corner, then rotates both about the box centre. Pen, selection highlight and disposal
        /// follow the same pattern as the vessel's Draw.
        /// </summary>
        public override void Draw(Graphics g, int dx, int dy, float zoom)
        {
            Brush brush = this.getBrush(dx, dy, zoom);
            Pen mypen = new Pen(this.Màu_Bút_Vẽ, this.scaledPenWidth(zoom));
            mypen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
            if (this.Selected)
            {
                mypen.Color = Color.Red;
                mypen.Color = Trasparency(mypen.Color, 120);
                mypen.Width = mypen.Width + 1;
            }
            GraphicsPath myPath = new GraphicsPath();
            // The mark spans X1-10 to X1 and Y to Y+10, with offset and zoom applied. At zoom 2 it
            // is 20 pixels on a side.
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(new Point((int)((getX1() - 10 + dx) * zoom), (int)((getY() + dy) * zoom)), new System.Drawing.Size((int)(10 * zoom), (int)(10 * zoom)));
            myPath.AddPolygon(new Point[] { new Point((int)((getX() + dx) * zoom), (int)((getY() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY1() + dy) * zoom)), new Point((int)((getX1() + dx) * zoom), (int)((getY() + dy) * zoom)) });
            myPath.AddRectangle(r);
            Matrix ma = new Matrix();
            // Rotation is applied to the whole path after it is built, so the triangle and the
            // corner mark turn together.
            ma.RotateAt(this.Góc_Quay, new PointF((X + dx + (X1 - X) / 2) * zoom, (Y + dy + (Y1 - Y) / 2) * zoom));
            myPath.Transform(ma);
            if (Tô_Màu == true)
            {
                g.FillPath(brush, myPath);
                if (this.Hiện_Đường_Vẽ) g.DrawPath(mypen, myPath);
            }
            else g.DrawPath(mypen, myPath);
            myPath.Dispose();
            mypen.Dispose();
            if (brush != null)
                brush.Dispose();
        }
    }
}
