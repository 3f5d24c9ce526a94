/*
 * Five serializable Ele shapes are defined here, each built from the two corners (X,Y) and (X1,Y1)
 * as a GraphicsPath: a circle with a triangle inside it, a box with a diagonal and leads, a box
 * with leads, a box with leads and a slanted arrow, and two parallel plates with leads. Each Draw
 * offsets the points by dx,dy and then scales by zoom. It turns the path by Góc_Quay degrees about
 * the midpoint of the corners, then fills and/or strokes it. AddGp appends outline pieces to a
 * caller's path; only the circle class rotates them there, and Cautri adds none. Constructors
 * leave a new element selected. Copy rebuilds through the constructor and copies style and
 * rotation, Select stores such a copy in undoEle, and CopyFrom pulls standard properties plus
 * rotation from another element of the same class.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan {
  /// <summary>
  /// Circle centered on (X,Y) whose radius is the distance to (X1,Y1), with a triangle whose
  /// corners all lie on that circle. With (0,0) and (3,4) the radius is 5 and the corners are
  /// (3,4), (3,-4) and (-5,0), each 5 from the center.
  /// </summary>
  [Serializable]
  public class DuongtronNT : Ele {

    /// <summary>
    /// The element starts selected with rotation 0 and rot set, and endMoveRedim is called only
    /// after all four coordinates are assigned.
    /// </summary>
    public DuongtronNT (int x,int y,int x1,int y1) {
      X=x; Y=y; X1=x1; Y1=y1;
      Selected=true;
      endMoveRedim();
      Góc_Quay=0;
      rot=true;
      

    }

    [Category("Định nghĩa đối tượng"),Description("Đường tròn ngoại tiếp tam giác")]
    public string Kiểu_đối_tượng { get { return "Đường tròn ngoại tiếp tam giác"; } }
    
    [Category("Định nghĩa đối tượng")]
    [Description("Rotation angle")]
    public int Góc_Quay {
      get { return _rotation;  }
      set { _rotation=value;  }
    }
    
    /// <summary>
    /// Building through the constructor means the copy starts Selected, and endMoveRedim runs on
    /// the copied corners. Style fields, sonoUnaLinea and rotation are then copied one by one, and
    /// anything not listed keeps the constructor's value.
    /// </summary>
    public override Ele Copy() {
      DuongtronNT b=new DuongtronNT(X,Y,X1,Y1);
      b.Màu_Bút_Vẽ=Màu_Bút_Vẽ;
      b.Độ_Rộng_Đường_Vẽ=Độ_Rộng_Đường_Vẽ;
      b.Chọn_Màu_Tô=Chọn_Màu_Tô;
      b.Tô_Màu=Tô_Màu;
      b.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
      b.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
      b.sonoUnaLinea=sonoUnaLinea;
      b.Góc_Quay=Góc_Quay;
      b.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
    return b;	
    }
    /// <summary>
    /// copyStdProp covers the shared properties, but rotation lives in this subclass property, so
    /// it is copied separately. The cast throws InvalidCastException when ele is not a DuongtronNT.
    /// </summary>
    public override void CopyFrom(Ele ele) {
      copyStdProp(ele, this);
      Góc_Quay=((DuongtronNT)ele).Góc_Quay;
    }
    /// <summary>
    /// Each call replaces undoEle with a fresh Copy, so it holds the state from the latest
    /// selection.
    /// </summary>
    public override void Select() {
      undoEle=this.Copy();
    }

    /// <summary>
    /// Unlike Draw, the radius stays a float and the circle bounds are not truncated to int, so
    /// this outline can differ slightly from the drawn circle.
    /// </summary>
    public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
      // The same circle round (X,Y) and triangle as Draw, turned the same way as in Draw.
      float r=(float)Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2));
      // A temporary path is used so the rotation below touches only this element's figures and not
      // what the caller already put in gp. It is disposed after being appended.
      GraphicsPath tmp=new GraphicsPath();
      tmp.AddEllipse((X-r+dx)*zoom,(Y-r+dy)*zoom,2*r*zoom,2*r*zoom);
      // Triangle corners: (X1,Y1), its mirror (X1, 2Y-Y1) across the center's horizontal line, and
      // the circle's leftmost point (X-r, Y).
      tmp.AddPolygon(new Point[3]{new Point((int)((this.getX1()+dx)*zoom),(int)((this.getY1()+dy)*zoom)),
          new Point((int)((this.getX1()+dx)*zoom),(int)((this.getY()-(this.getY1()-this.getY())+dy)*zoom)),
          new Point((int)((X-Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dx)*zoom),(int)((this.getY()+dy)*zoom))});
      Matrix M=new Matrix();
      // The pivot is the midpoint of (X,Y)-(X1,Y1), not the circle's center. With (0,0)-(3,4) it
      // is (1,2), because (X1-X)/2 is integer division, so a nonzero angle also moves the circle.
      M.RotateAt(Góc_Quay,new PointF((X+dx+(X1-X)/2)*zoom,(Y+dy+(Y1-Y)/2)*zoom));
      tmp.Transform(M);
      // With connect false, the added figures are not joined to the last figure already in gp.
      gp.AddPath(tmp,false);
      tmp.Dispose();
    }
    public override void Draw(Graphics g,int dx,int dy,float zoom) {
      Brush brush=getBrush(dx,dy,zoom);
      // The dash style is set here and kept when selection later changes the color and width.
      Pen pen=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
      pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;
      if (Selected) {
	// A selected element is drawn red, with Trasparency applied with 120, and with a pen one unit
	// wider, in place of its chosen color.
	pen.Color=Color.Red;pen.Color=Trasparency(pen.Color,120);
	pen.Width+=1;
      }

      GraphicsPath gp=new GraphicsPath(); 
      // The diameter comes from the zoomed offsets, truncated to int before doubling. A radius of
      // 5 at zoom 1.5 gives 7.5, cut to 7, so the diameter is 14 rather than 15.
      gp.AddEllipse((int)((X-Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dx)*zoom), (int)((Y-Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dy)*zoom),2*(int)Math.Sqrt(Math.Pow((X1-X)*zoom,2)+Math.Pow((Y1-Y)*zoom,2)),2*(int)Math.Sqrt(Math.Pow((X1-X)*zoom,2)+Math.Pow((Y1-Y)*zoom,2)));
      gp.AddPolygon(new Point[3]{new Point((int)((this.getX1()+dx)*zoom),(int)((this.getY1()+dy)*zoom)),
          new Point((int)((this.getX1()+dx)*zoom),(int)((this.getY()-(this.getY1()-this.getY())+dy)*zoom)),
          new Point((int)((X-Math.Sqrt(Math.Pow(X1-X,2)+Math.Pow(Y1-Y,2))+dx)*zoom),(int)((this.getY()+dy)*zoom))});
      Matrix M=new Matrix();
      M.RotateAt(Góc_Quay,
          new PointF((X+dx+(X1-X)/2)*zoom,
		     (Y+dy+(Y1-Y)/2)*zoom));
      // The rotation is applied to the path in place before any painting, so the fill and outline
      // turn together.
      gp.Transform(M);
      // With Tô_Màu the path is filled and stroked only if Hiện_Đường_Vẽ is set; without it only
      // the outline is drawn and Hiện_Đường_Vẽ has no effect.
      if (this.Tô_Màu) {
	g.FillPath(brush,gp);
	if(this.Hiện_Đường_Vẽ) g.DrawPath(pen,gp);
      } else g.DrawPath(pen,gp);
      gp.Dispose(); pen.Dispose();
      // Brush is checked before disposal, while pen and path are disposed every time.
      if (brush!=null) brush.Dispose();
	
    }
  }

  /// <summary>
  /// Box in the middle half of the width, with leads at mid-height and a diagonal across it. With
  /// (0,0)-(100,40): left lead (0,20)-(25,20), body x 25 to 75 over the full height, right lead
  /// (75,20)-(100,20).
  /// </summary>
  [Serializable]
  public class Cautri : Ele {
    int _startAng;
    int _lenAng;

    /// <summary>
    /// Same start state as the other shapes: selected, unrotated, rot set, endMoveRedim after the
    /// corners.
    /// </summary>
    public Cautri (int x,int y,int x1,int y1) {
      X=x; Y=y; X1=x1; Y1=y1;
      Selected=true;
      endMoveRedim();
      Góc_Quay=0;
      rot=true;
    }

    [Description("Start angle")]
    public int StartAng {get {return _startAng;} set {_startAng=value;}}
    [Description("Angle length")]
    public int LenAng {get {return _lenAng;} set {_lenAng=value;}}

    [Category("Định nghĩa đối tượng"),Description("Cầu chì")]
    public string ObjectType {get {return "Cầu chì";}}
    [Category("Định nghĩa đối tượng")]
    [Description("Rotation angle")]
    public int Góc_Quay { get { return _rotation;  } set { _rotation=value;  } }

    public override Ele Copy() {
      Cautri r=new Cautri(X,Y,X1,Y1);
      r.Màu_Bút_Vẽ=Màu_Bút_Vẽ;
      r.Độ_Rộng_Đường_Vẽ=Độ_Rộng_Đường_Vẽ;
      r.Chọn_Màu_Tô=Chọn_Màu_Tô;
      r.Tô_Màu=Tô_Màu;
     r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
      r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
      r.sonoUnaLinea=sonoUnaLinea;
      r.Góc_Quay=this.Góc_Quay;
      r.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
    return r;	
    }
    public override void CopyFrom(Ele ele) {
      copyStdProp(ele, this);
      // The cast throws InvalidCastException if ele is not a Cautri.
      Góc_Quay=((Cautri)ele).Góc_Quay;
    }
    public override void Select() {
      undoEle=this.Copy();
    }

    /// <summary>
    /// The body is empty, so this element adds nothing to a caller's path.
    /// </summary>
    public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
    }

    public override void Draw(Graphics g,int dx,int dy,float zoom) {
      Brush brush=getBrush(dx,dy,zoom);
      Pen pen=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
      pen.DashStyle =chọn_Kiểu_Đường_Vẽ ;
      if (Selected) {
	pen.Color=Color.Red;pen.Color=Trasparency(pen.Color,120);
	pen.Width+=1;
      }
     
      GraphicsPath gp=new GraphicsPath();
      

      // Consecutive AddLine calls form one figure, and GraphicsPath joins each line's start to the
      // previous end. In the 100 by 40 example the lead's end (25,20) links down to (25,40), the
      // diagonal runs to (75,0), then down to (75,20) and out along the right lead.
      gp.AddLine((int)((this.getX()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
        (int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      gp.AddLine((int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY1()+dy)*zoom),
        (int)((this.getX()+3*(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+dy)*zoom));
      gp.AddLine((int)((this.getX()+3*(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom), (int)((this.getX1()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
       // AddRectangle adds its own closed figure, half the width wide and the full height tall,
       // starting a quarter of the width in.
       gp.AddRectangle(new Rectangle((int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+dy)*zoom), (int)((this.getX1()-this.getX())*zoom/2),(int)((this.getY1()-this.getY())*zoom)));
      
      Matrix M=new Matrix();
      // Same midpoint pivot as the other shapes; the example's is (50,20), the center of the box.
      M.RotateAt(Góc_Quay,
          new PointF((X+dx+(X1-X)/2)*zoom,
		     (Y+dy+(Y1-Y)/2)*zoom));
      gp.Transform(M);
      if (this.Tô_Màu) {
	g.FillPath(brush,gp);
	if(this.Hiện_Đường_Vẽ) g.DrawPath(pen,gp);
      } else  g.DrawPath(pen,gp);
      gp.Dispose(); pen.Dispose();
      if (brush!=null) brush.Dispose();
	
    }
  }
  /// <summary>
  /// Box between two leads at mid-height: leads cover the outer quarters of the width and the body
  /// the middle half.
  /// </summary>
  [Serializable]
  public class Dientro : Ele {
    int _startAng;
    int _lenAng;

    public Dientro (int x,int y,int x1,int y1) {
      X=x; Y=y; X1=x1; Y1=y1;
      Selected=true;
      endMoveRedim();
      Góc_Quay=0;
      rot=true;
    }

    [Description("Start angle")]
    public int StartAng {get {return _startAng;} set {_startAng=value;}}
    [Description("Angle length")]
    public int LenAng {get {return _lenAng;} set {_lenAng=value;}}
    
    [Category("Định nghĩa đối tượng"),Description("Điện trở")]
    public string ObjectType {get {return "Điện trở";}}
    [Category("Định nghĩa đối tượng")]
    [Description("Rotation angle")]
    public int Góc_Quay {
      get { return _rotation;  }
      set { _rotation=value;  }
    }

    public override Ele Copy() {
      Dientro r=new Dientro(X,Y,X1,Y1);
      r.Màu_Bút_Vẽ=Màu_Bút_Vẽ;
      r.Độ_Rộng_Đường_Vẽ=Độ_Rộng_Đường_Vẽ;
      r.Chọn_Màu_Tô=Chọn_Màu_Tô;
      r.Tô_Màu=Tô_Màu;
      r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
      r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
      r.sonoUnaLinea=sonoUnaLinea;
      r.Góc_Quay=this.Góc_Quay;
      r.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
    return r;	
    }
        
    public override void CopyFrom(Ele ele) {
      copyStdProp(ele, this);
      // The cast throws InvalidCastException if ele is not a Dientro.
      Góc_Quay=((Dientro)ele).Góc_Quay;
    }
    public override void Select() {
      undoEle=this.Copy();
    }

    /// <summary>
    /// Appends the left lead and the body rectangle, unrotated, to the caller's path.
    /// </summary>
    public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
      gp.AddLine((int)((this.getX()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY()+dy)/2+dy)*zoom),
        (int)((this.getX()+(this.getX1()-this.getX()+dx)/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY()+dy)/2+dy)*zoom));
      gp.AddRectangle(new Rectangle((int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+dy)*zoom), (int)((this.getX1()-this.getX())*zoom/2),(int)((this.getY1()-this.getY())*zoom)));
    }

    public override void Draw(Graphics g,int dx,int dy,float zoom) {
      Brush brush=getBrush(dx,dy,zoom);
      Pen pen=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
       pen.DashStyle =chọn_Kiểu_Đường_Vẽ;
      if (Selected) {
	pen.Color=Color.Red;pen.Color=Trasparency(pen.Color,120);
	pen.Width+=1;
      }
     
      GraphicsPath gp=new GraphicsPath(); 
      // The lead ends at X+(X1-X)/4, using integer division: with width 10 it ends at 2, not 2.5.
      gp.AddLine((int)((this.getX()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
        (int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
       gp.AddRectangle(new Rectangle((int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+dy)*zoom), (int)((this.getX1()-this.getX())*zoom/2),(int)((this.getY1()-this.getY())*zoom)));
      // A line added after the closed rectangle starts a new figure, so the right lead is not
      // joined to the body.
      gp.AddLine((int)((this.getX()+3*(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom), (int)((this.getX1()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));

      Matrix M=new Matrix();
      M.RotateAt(Góc_Quay,
          new PointF((X+dx+(X1-X)/2)*zoom,
		     (Y+dy+(Y1-Y)/2)*zoom));
      gp.Transform(M);
      if (this.Tô_Màu) {
	g.FillPath(brush,gp);
	if(this.Hiện_Đường_Vẽ) g.DrawPath(pen,gp);
      } else g.DrawPath(pen,gp);
      gp.Dispose(); pen.Dispose();
      if (brush!=null) brush.Dispose();
	
    }
  }
  /// <summary>
  /// Dientro's box and leads plus an arrow slanted 45 degrees through the center with a two-stroke
  /// head, all rotated together in Draw.
  /// </summary>
  [Serializable]
  public class Dientrobt : Ele {
    int _startAng;
    int _lenAng;

    public Dientrobt (int x,int y,int x1,int y1) {
      X=x; Y=y; X1=x1; Y1=y1;
      Selected=true;
      endMoveRedim();
      Góc_Quay=0;
      rot=true;
    }

    [Description("Start angle")]
    public int StartAng {get {return _startAng;} set {_startAng=value;}}
    [Description("Angle length")]
    public int LenAng {get {return _lenAng;} set {_lenAng=value;}}

    [Category("Định nghĩa đối tượng"),Description("Điện trở biến thiên")]
    public string ObjectType {get {return "Rectangle";}}
    [Category("Định nghĩa đối tượng")]
    [Description("Rotation angle")]
    public int Góc_Quay {
      get { return _rotation;  }
      set { _rotation=value;  }
    }

    public override Ele Copy() {
      Dientrobt r=new Dientrobt(X,Y,X1,Y1);
      r.Màu_Bút_Vẽ=Màu_Bút_Vẽ;
      r.Độ_Rộng_Đường_Vẽ=Độ_Rộng_Đường_Vẽ;
      r.Chọn_Màu_Tô=Chọn_Màu_Tô;
      r.Tô_Màu=Tô_Màu;
     r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
      r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
      r.sonoUnaLinea=sonoUnaLinea;
      r.Góc_Quay=this.Góc_Quay;
      r.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
    return r;	
    }
    public override void CopyFrom(Ele ele) {
      copyStdProp(ele, this);
      // The cast throws InvalidCastException if ele is not a Dientrobt.
      Góc_Quay=((Dientrobt)ele).Góc_Quay;
    }
    public override void Select() {
      undoEle=this.Copy();
    }

    /// <summary>
    /// Builds the same pieces as Draw, but unrotated.
    /// </summary>
    public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
      gp.AddLine((int)((this.getX()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
        (int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      gp.AddRectangle(new Rectangle((int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+dy)*zoom), (int)((this.getX1()-this.getX())*zoom/2),(int)((this.getY1()-this.getY())*zoom)));
      gp.AddLine((int)((this.getX()+3*(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom), (int)((this.getX1()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      
      gp.AddPolygon(new Point[3]{new Point((int)((this.getX()+(this.getX1()-this.getX())+dx)*zoom),(int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom)),
          new Point((int)((this.getX()+(this.getX1()-this.getX())+dx)*zoom),(int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom)),
          new Point((int)((this.getX()+(this.getX1()-this.getX())+dx)*zoom),(int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom))});
      // The arrow length is twice the zoomed box height, regardless of width. A height of 40 gives
      // 80, so the arrow reaches past the box.
      veduongmuiten(gp,(int)((this.getX()+(this.getX1()-this.getX())/2+dx)*zoom),
          (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
		     (int)((this.getY1()-this.getY())*zoom*2),Convert.ToSingle(Math.PI/4));
    }
   /// <summary>
   /// goc is in radians from vertical. The shaft runs from the lower-left end (xtam-dg, ytam+dh) to
   /// the tip (x2,y2), and the head sits at the tip. Center (50,20), dai 80 and π/4 give dg=dh=28
   /// and the shaft (22,48)-(78,-8).
   /// </summary>
   private void veduongmuiten(GraphicsPath myPath, int xtam, int ytam, int dai, float goc)
		{// vẽ mũi tên hướng lên trên
			int x1;
			int y1;
			int x2;
			int y2;
			// dai/2 is integer division before the double cast, so an odd length drops 1: 81 gives
			// 40. Convert.ToInt32 rounds to the nearest integer.
			int dg= Convert.ToInt32((double)(dai/2)*Math.Sin((double)goc));
			int dh=Convert.ToInt32((double)(dai/2)*Math.Cos((double)goc));
			x1=xtam-dg;
			y1=ytam+dh;
			x2=xtam+dg;
			y2=ytam-dh;
			
			myPath.AddLine(x1,y1,x2,y2);
			//vẽ mũi tên
			myPath.AddPolygon(new Point[3]{new Point(x2,y2),
          new Point(x2,y2),
              new Point(x2,y2)});
			//1
			int x01;
			int y01;
			// Finds the point 5 units back along the shaft from the tip. At π/4, 3.54 rounds to 4,
			// giving (74,-4) in the example.
			dg= Convert.ToInt32((double)5*Math.Sin((double)goc));
			dh=Convert.ToInt32((double)5*Math.Cos((double)goc));
			x01=x2-dg;
			y01=y2+dh;
			//2
			dg= Convert.ToInt32((double)3*Math.Cos((double)goc));
			dh=Convert.ToInt32((double)3*Math.Sin((double)goc));
			x1=x01-dg;
			y1=y01-dh;
			//3
			myPath.AddLine(x1,y1,x2,y2);
			x1=x01+dg;
			y1=y01+dh;
			// This line starts where the previous one ended, so the two barbs form one joined V
			// through the tip.
			myPath.AddLine(x2,y2,x1,y1);

		}

    public override void Draw(Graphics g,int dx,int dy,float zoom) {
      Brush brush=getBrush(dx,dy,zoom);
      Pen pen=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
       pen.DashStyle =chọn_Kiểu_Đường_Vẽ;
      if (Selected) {
	pen.Color=Color.Red;pen.Color=Trasparency(pen.Color,120);
	pen.Width+=1;
      }
     
      GraphicsPath gp=new GraphicsPath(); 
      gp.AddLine((int)((this.getX()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
        (int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      gp.AddRectangle(new Rectangle((int)((this.getX()+(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+dy)*zoom), (int)((this.getX1()-this.getX())*zoom/2),(int)((this.getY1()-this.getY())*zoom)));
      gp.AddLine((int)((this.getX()+3*(this.getX1()-this.getX())/4+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom), (int)((this.getX1()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      gp.AddPolygon(new Point[3]{new Point((int)((this.getX()+(this.getX1()-this.getX())+dx)*zoom),(int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom)),
          new Point((int)((this.getX()+(this.getX1()-this.getX())+dx)*zoom),(int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom)),
          new Point((int)((this.getX()+(this.getX1()-this.getX())+dx)*zoom),(int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom))});
      veduongmuiten(gp,(int)((this.getX()+(this.getX1()-this.getX())/2+dx)*zoom),
          (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
		     (int)((this.getY1()-this.getY())*zoom*2),Convert.ToSingle(Math.PI/4));
      // Rotation comes after the arrow is added, so the arrow turns with the body.
      Matrix M=new Matrix();
      M.RotateAt(Góc_Quay,
          new PointF((X+dx+(X1-X)/2)*zoom,
		     (Y+dy+(Y1-Y)/2)*zoom));
      gp.Transform(M);
      if (this.Tô_Màu) {
	g.FillPath(brush,gp);
	if(this.Hiện_Đường_Vẽ) g.DrawPath(pen,gp);
      } else g.DrawPath(pen,gp);
      gp.Dispose(); pen.Dispose();
	if (brush!=null) brush.Dispose();
	
    }
  }
/// <summary>
/// Two vertical plates at 9/20 and 11/20 of the width, spanning the full height, each with a lead
/// running outward at mid-height.
/// </summary>
[Serializable]
public class Tudien : Ele {
    int _startAng;
    int _lenAng;

   public Tudien (int x,int y,int x1,int y1) {
      // x1 and y1 are ignored, so the element always starts 100 wide and 20 tall from (x,y). Copy
      // passes the current corners back through here, so a copy also gets X1=X+100 and Y1=Y+20.
      X=x; Y=y; X1=x+100; Y1=y+20;
      Selected=true;
      endMoveRedim();
      Góc_Quay=0;
      rot=true;
    }

    [Description("Start angle")]
    public int StartAng {get {return _startAng;} set {_startAng=value;}}
    [Description("Angle length")]
    public int LenAng {get {return _lenAng;} set {_lenAng=value;}}

    [Category("Định nghĩa đối tượng"),Description("Tụ điện")]
    public string ObjectType {get {return "Tụ điện";}}
    [Category("Định nghĩa đối tượng")]
    [Description("Rotation angle")]
    public int Góc_Quay {
      get { return _rotation;  }
      set { _rotation=value;  }
    }

      public override Ele Copy() {
      Tudien r=new Tudien(X,Y,X1,Y1);
      r.Màu_Bút_Vẽ=Màu_Bút_Vẽ;
      r.Độ_Rộng_Đường_Vẽ=Độ_Rộng_Đường_Vẽ;
      r.Chọn_Màu_Tô=Chọn_Màu_Tô;
      r.Tô_Màu=Tô_Màu;
      r.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
      r.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
      r.sonoUnaLinea=sonoUnaLinea;
      r.Góc_Quay=this.Góc_Quay;
      r.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
    return r;	
    }
    public override void CopyFrom(Ele ele) {
      copyStdProp(ele, this);
      // The cast throws InvalidCastException if ele is not a Tudien.
      Góc_Quay=((Tudien)ele).Góc_Quay;
    }
    public override void Select() {
      undoEle=this.Copy();
    }

    /// <summary>
    /// Builds the same lines and polygon as Draw, but unrotated.
    /// </summary>
    public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom) {
      gp.AddLine((int)((this.getX()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
        (int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      gp.AddLine((int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY()+dy)*zoom),
        (int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY1()+dy)*zoom));
      
      gp.AddPolygon(new Point[3]{new Point((int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom),(int)((this.getY1()+dy)*zoom)),
          new Point((int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom),(int)((this.getY1()+dy)*zoom)),
          new Point((int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom),(int)((this.getY1()+dy)*zoom))});
      gp.AddLine((int)((this.getX1()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
        (int)((this.getX()+11*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      gp.AddLine((int)((this.getX()+11*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY()+dy)*zoom),
        (int)((this.getX()+11*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY1()+dy)*zoom));

    }


    public override void Draw(Graphics g,int dx,int dy,float zoom) {
      Brush brush=getBrush(dx,dy,zoom);
      Pen pen=new Pen(Màu_Bút_Vẽ,scaledPenWidth(zoom));
       pen.DashStyle =chọn_Kiểu_Đường_Vẽ;
      if (Selected) {
	pen.Color=Color.Red;pen.Color=Trasparency(pen.Color,120);
	pen.Width+=1;
      }
     
      GraphicsPath gp=new GraphicsPath(); 
      // With the fixed 100 by 20 size at (0,0), the left lead is (0,10)-(45,10). The next AddLine
      // joins it, running from (45,10) up to (45,0) and down the plate to (45,20).
      gp.AddLine((int)((this.getX()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
        (int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      gp.AddLine((int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY()+dy)*zoom),
        (int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY1()+dy)*zoom));
      gp.AddPolygon(new Point[3]{new Point((int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom),(int)((this.getY1()+dy)*zoom)),
          new Point((int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom),(int)((this.getY1()+dy)*zoom)),
          new Point((int)((this.getX()+9*(this.getX1()-this.getX())/20+dx)*zoom),(int)((this.getY1()+dy)*zoom))});
      // After the closed polygon a new figure begins: the right lead (100,10)-(55,10), joined to
      // the second plate (55,0)-(55,20).
      gp.AddLine((int)((this.getX1()+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom),
        (int)((this.getX()+11*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY()+(this.getY1()-this.getY())/2+dy)*zoom));
      gp.AddLine((int)((this.getX()+11*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY()+dy)*zoom),
        (int)((this.getX()+11*(this.getX1()-this.getX())/20+dx)*zoom), (int)((this.getY1()+dy)*zoom));
      Matrix M=new Matrix();
      // At the default size the pivot is (50,10), the middle of the gap between the plates.
      M.RotateAt(Góc_Quay,
          new PointF((X+dx+(X1-X)/2)*zoom,
		     (Y+dy+(Y1-Y)/2)*zoom));
      gp.Transform(M);
      if (this.Tô_Màu) {
	g.FillPath(brush,gp);
	if(this.Hiện_Đường_Vẽ) g.DrawPath(pen,gp);
      } else g.DrawPath(pen,gp);
      gp.Dispose(); pen.Dispose();
	if (brush!=null) brush.Dispose();
	
    }
  }

}
