using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace dohoagiaoan
    {
        // dinh nghia lap Ba duongtrongiao ke thua tu cac lop cha trong Ele.cs
        [Serializable]
        public class BaDuongtrongiao : Ele
        {
            // ham dung cua lop
            public BaDuongtrongiao(int x, int y, int x1, int y1)
            {
                X = x;
                Y = y;
                X1 = x1;
                Y1 = y1;
                Selected = true;
                endMoveRedim();
                Góc_Quay = 0;
                rot = true;
            }
            // ham tao doi tuong coppy
            public override Ele Copy() 
            {
                BaDuongtrongiao hình_Ba_Đường_tròn_giao = new BaDuongtrongiao(X, Y, X1, Y1);
                hình_Ba_Đường_tròn_giao.Màu_Bút_Vẽ = Màu_Bút_Vẽ;
                hình_Ba_Đường_tròn_giao.Độ_Rộng_Đường_Vẽ = Độ_Rộng_Đường_Vẽ;
                hình_Ba_Đường_tròn_giao.Chọn_Màu_Tô = Chọn_Màu_Tô;
                hình_Ba_Đường_tròn_giao.Tô_Màu = Tô_Màu;
                hình_Ba_Đường_tròn_giao.sonoUnaLinea = sonoUnaLinea;
                hình_Ba_Đường_tròn_giao.Độ_Đậm_Màu_Tô_Đầu = Độ_Đậm_Màu_Tô_Đầu;
                hình_Ba_Đường_tròn_giao.Chọn_Kiểu_Đường_Vẽ = Chọn_Kiểu_Đường_Vẽ;
                hình_Ba_Đường_tròn_giao.Hiện_Đường_Vẽ = Hiện_Đường_Vẽ;
                hình_Ba_Đường_tròn_giao.Góc_Quay = Góc_Quay;
                hình_Ba_Đường_tròn_giao.copyGradprop(this);
                return hình_Ba_Đường_tròn_giao;
            }
            // coppy cac thuoc tinh cua doi tuong
            public override void CopyFrom(Ele ele)
            {
                copyStdProp(ele, this);
                // Throws InvalidCastException when ele is not a BaDuongtrongiao.
                Góc_Quay = ((BaDuongtrongiao)ele).Góc_Quay;
            }
            // ten thuoc tinh
            [Description("Rotation angle"), Category("Định nghĩa đối tượng")]
            public int Góc_Quay
            {
                get { return _rotation; }
                set { _rotation = value; }
            }
            // ten hien thi doi tuong
            [Description("Ba đường tròn giao"), Category("Định nghĩa đối tượng")]
            public string Kiểu_đối_tượng
            {
                get { return "Ba đường tròn giao"; }
            }
            // chon marker
            public override void Select()
            {
                 // The undo copy is taken on each select, so it holds the state before the next
                 // edit.
                 undoEle = Copy();
            }
            // ham tao doi tuong hinh hoc
            public override void AddGp(GraphicsPath gp, int dx, int dy, float zoom)
            {

                // The three circles Draw paints, turned the same way as in Draw.
                float r = (float)Math.Sqrt(Math.Pow(X1 - X, 2) + Math.Pow(Y1 - Y, 2));
                GraphicsPath tmp = new GraphicsPath();
                tmp.AddEllipse((X - r + dx) * zoom, (Y - r + dy) * zoom, 2 * r * zoom, 2 * r * zoom);
                tmp.AddEllipse((X - r - r / 2 + dx) * zoom, (Y - r / 2 + dy) * zoom, r * zoom, r * zoom);
                tmp.AddEllipse((X - r - r / 4 + dx) * zoom, (Y + 2 * r / 5 + dy) * zoom, 2 * r / 3 * zoom, 2 * r / 3 * zoom);
                Matrix mtx = new Matrix();
                mtx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X)/2 ) * zoom, (Y + dy + (Y1 - Y)/2 ) * zoom));
                tmp.Transform(mtx);
                gp.AddPath(tmp, false);
                tmp.Dispose();
            }
            // ham mo ta, ve hinh
            public override void Draw(Graphics g, int dx, int dy, float zoom)
            {
                Brush bru = getBrush(dx, dy, zoom);     // lay mau to
                Pen pen = new Pen(Màu_Bút_Vẽ, scaledPenWidth(zoom));    // tao doi tuong but ve
                pen.DashStyle = Chọn_Kiểu_Đường_Vẽ;   // chon kieu duong ve
                if (Selected)
                {
                    pen.Color = Color.Red;
                    pen.Color = Trasparency(pen.Color, 120); // do trong suot
                    pen.Width = pen.Width + 1;
                }
                GraphicsPath gp1 = new GraphicsPath();  // tao duong dan
                // Radius r is the distance from (X,Y) to (X1,Y1), and this circle is centred on
                // (X,Y) with diameter 2r. For X=0, Y=0, X1=36, Y1=48, r=60 gives left -60, top -60
                // and size 120. Offsets use the unscaled r times zoom, sizes use the scaled r, and
                // each is cut to int.
                gp1.AddEllipse((int)((X - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dx) * zoom), (int)((Y - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) + dy) * zoom), 2*(int)(Math.Sqrt(Math.Pow(((X1 - X)) * zoom, 2) + Math.Pow(((Y1 - Y)) * zoom, 2))), 2*(int)(Math.Sqrt(Math.Pow(((X1 - X)) * zoom, 2) + Math.Pow(((Y1 - Y)) * zoom, 2))));
                // Diameter r, left X-1.5r, top Y-r/2, so its centre (X-r,Y) lies on the big
                // circle's left edge. With r=60 that is left -90, top -30, size 60.
                gp1.AddEllipse((int)((X - (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))) - (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) / 2)+ dx) * zoom), (int)((Y - Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) / 2+ dy) * zoom), (int)(Math.Sqrt(Math.Pow(((X1 - X)) * zoom, 2) + Math.Pow(((Y1 - Y)) * zoom, 2))), (int)(Math.Sqrt(Math.Pow(((X1 - X)) * zoom, 2) + Math.Pow(((Y1 - Y)) * zoom, 2))));
                // Diameter 2r/3, left X-1.25r, top Y+0.4r. With r=60 that is left -75, top 24,
                // size 40, centre (-55,44).
                gp1.AddEllipse((int)((X - (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))) - (Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2)) / 4) + dx) * zoom), (int)((Y + 2*(Math.Sqrt(Math.Pow((X1 - X), 2) + Math.Pow((Y1 - Y), 2))) / 5+ dy) * zoom), (int)(2*(Math.Sqrt(Math.Pow(((X1 - X)) * zoom, 2) + Math.Pow(((Y1 - Y)) * zoom, 2)))/3), (int)(2 * (Math.Sqrt(Math.Pow(((X1 - X)) * zoom, 2) + Math.Pow(((Y1 - Y)) * zoom, 2))) / 3));
                Matrix mtx = new Matrix();              // tao ma tran
                // The pivot is the middle of the X..X1, Y..Y1 box, not the big circle's centre
                // (X,Y). (X1-X)/2 is integer division.
                mtx.RotateAt(Góc_Quay, new PointF((X + dx + (X1 - X)/2 ) * zoom, (Y + dy + (Y1 - Y)/2 ) * zoom));    // xac dinh diem quay
                gp1.Transform(mtx);                         // chuyen matran vao duong dan
                // Filled shapes get an outline only when Hiện_Đường_Vẽ is set, while unfilled ones
                // are always outlined.
                if (Tô_Màu)                                 // neu to mau
                {
                    g.FillPath(bru, gp1);                   // tien hanh to mau
                    if (Hiện_Đường_Vẽ)                      // hien thi duong ve
                        g.DrawPath(pen, gp1);               // ve duong bao
                }
                else                                        // neu khong to mau
                    g.DrawPath(pen, gp1);
                gp1.Dispose();                              // xoa duong dan
                pen.Dispose();                              // xoa but
                if (bru != null)
                    bru.Dispose();                              // xoa mau to   
            }
        }
    }
