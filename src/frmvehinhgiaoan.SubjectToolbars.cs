using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using MenuItem = System.Windows.Forms.ToolStripMenuItem;
using Word = Microsoft.Office.Interop.Word;

namespace dohoagiaoan
{
	public partial class frmvehinhgiaoan : System.Windows.Forms.Form
	{
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmvehinhgiaoan));
            this.toanhaiduongtrongiaonhaubutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhaiduongtrongiaonhaubutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhaiduongtrongiaonhaubutton1.Image")));
            this.toanhaiduongtrongiaonhaubutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhaiduongtrongiaonhaubutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhaiduongtrongiaonhaubutton1.Name = "toanhaiduongtrongiaonhaubutton1";
            this.toanhaiduongtrongiaonhaubutton1.Size = new System.Drawing.Size(32, 32);
            this.toanhaiduongtrongiaonhaubutton1.Text = "Hai đường tròn giao nhau";
            this.toanhaiduongtrongiaonhaubutton1.Click += new System.EventHandler(this.toanhaiduongtrongiaonhaubutton1_Click);
            // 
            // toanhaiduongtrondongtambutton1
            // 
            this.toanhaiduongtrondongtambutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhaiduongtrondongtambutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhaiduongtrondongtambutton1.Image")));
            this.toanhaiduongtrondongtambutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhaiduongtrondongtambutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhaiduongtrondongtambutton1.Name = "toanhaiduongtrondongtambutton1";
            this.toanhaiduongtrondongtambutton1.Size = new System.Drawing.Size(32, 32);
            this.toanhaiduongtrondongtambutton1.Text = "Hai đường tron dồng tâm";
            this.toanhaiduongtrondongtambutton1.Click += new System.EventHandler(this.toanhaiduongtrondongtambutton1_Click);
            // 
            // toanhaiduongtronTXtrongbutton1
            // 
            this.toanhaiduongtronTXtrongbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhaiduongtronTXtrongbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhaiduongtronTXtrongbutton1.Image")));
            this.toanhaiduongtronTXtrongbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhaiduongtronTXtrongbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhaiduongtronTXtrongbutton1.Name = "toanhaiduongtronTXtrongbutton1";
            this.toanhaiduongtronTXtrongbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanhaiduongtronTXtrongbutton1.Text = "Hai đươnngf tròn tiếp xúc trong";
            this.toanhaiduongtronTXtrongbutton1.Click += new System.EventHandler(this.toanhaiduongtronTXtrongbutton1_Click);
            // 
            // toanbaduongtrongiaonhaubutton1
            // 
            this.toanbaduongtrongiaonhaubutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanbaduongtrongiaonhaubutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanbaduongtrongiaonhaubutton1.Image")));
            this.toanbaduongtrongiaonhaubutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanbaduongtrongiaonhaubutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanbaduongtrongiaonhaubutton1.Name = "toanbaduongtrongiaonhaubutton1";
            this.toanbaduongtrongiaonhaubutton1.Size = new System.Drawing.Size(32, 32);
            this.toanbaduongtrongiaonhaubutton1.Text = "Ba đường tròn giao nhau";
            this.toanbaduongtrongiaonhaubutton1.Click += new System.EventHandler(this.toanbaduongtrongiaonhaubutton1_Click);
            // 
            // toanhaiduongtrongTXngoaiButton1
            // 
            this.toanhaiduongtrongTXngoaiButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhaiduongtrongTXngoaiButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhaiduongtrongTXngoaiButton1.Image")));
            this.toanhaiduongtrongTXngoaiButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhaiduongtrongTXngoaiButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhaiduongtrongTXngoaiButton1.Name = "toanhaiduongtrongTXngoaiButton1";
            this.toanhaiduongtrongTXngoaiButton1.Size = new System.Drawing.Size(32, 32);
            this.toanhaiduongtrongTXngoaiButton1.Text = "Hai đường tròn tiếp xúc ngoài";
            this.toanhaiduongtrongTXngoaiButton1.Click += new System.EventHandler(this.toanhaiduongtrongTXngoaiButton1_Click);
            // 
            // toan2duongtronngoainhaubutton1
            // 
            this.toan2duongtronngoainhaubutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toan2duongtronngoainhaubutton1.Image = ((System.Drawing.Image)(resources.GetObject("toan2duongtronngoainhaubutton1.Image")));
            this.toan2duongtronngoainhaubutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toan2duongtronngoainhaubutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toan2duongtronngoainhaubutton1.Name = "toan2duongtronngoainhaubutton1";
            this.toan2duongtronngoainhaubutton1.Size = new System.Drawing.Size(32, 32);
            this.toan2duongtronngoainhaubutton1.Text = "Hai đường trong ngoài nhau";
            this.toan2duongtronngoainhaubutton1.Click += new System.EventHandler(this.toan2duongtronngoainhaubutton1_Click);
            // 
            // toanduongtrontxchtamgiacbutton1
            // 
            this.toanduongtrontxchtamgiacbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanduongtrontxchtamgiacbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanduongtrontxchtamgiacbutton1.Image")));
            this.toanduongtrontxchtamgiacbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanduongtrontxchtamgiacbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanduongtrontxchtamgiacbutton1.Name = "toanduongtrontxchtamgiacbutton1";
            this.toanduongtrontxchtamgiacbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanduongtrontxchtamgiacbutton1.Text = "Đường tròn tiếp xúc cạnh huyền tam giác";
            this.toanduongtrontxchtamgiacbutton1.Click += new System.EventHandler(this.toanduongtrontxchtamgiacbutton1_Click);
            // 
            // toanduongtronngoaitiepcheoButton1
            // 
            this.toanduongtronngoaitiepcheoButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanduongtronngoaitiepcheoButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanduongtronngoaitiepcheoButton1.Image")));
            this.toanduongtronngoaitiepcheoButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanduongtronngoaitiepcheoButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanduongtronngoaitiepcheoButton1.Name = "toanduongtronngoaitiepcheoButton1";
            this.toanduongtronngoaitiepcheoButton1.Size = new System.Drawing.Size(32, 32);
            this.toanduongtronngoaitiepcheoButton1.Text = "đường tròn ngoại tiếp tam giác";
            this.toanduongtronngoaitiepcheoButton1.ToolTipText = "đường tròn ngoại tiếp tam giác";
            this.toanduongtronngoaitiepcheoButton1.Click += new System.EventHandler(this.toanduongtronngoaitiepcheoButton1_Click);
            // 
            // toanduongtamgiacchanluadtronButton1
            // 
            this.toanduongtamgiacchanluadtronButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanduongtamgiacchanluadtronButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanduongtamgiacchanluadtronButton1.Image")));
            this.toanduongtamgiacchanluadtronButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanduongtamgiacchanluadtronButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanduongtamgiacchanluadtronButton1.Name = "toanduongtamgiacchanluadtronButton1";
            this.toanduongtamgiacchanluadtronButton1.Size = new System.Drawing.Size(32, 32);
            this.toanduongtamgiacchanluadtronButton1.Text = "Tam giác chăn nửa đường tròn";
            this.toanduongtamgiacchanluadtronButton1.Click += new System.EventHandler(this.toanduongtamgiacchanluadtronButton1_Click);
            // 
            // toanduongtrontieptuyenbutton1
            // 
            this.toanduongtrontieptuyenbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanduongtrontieptuyenbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanduongtrontieptuyenbutton1.Image")));
            this.toanduongtrontieptuyenbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanduongtrontieptuyenbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanduongtrontieptuyenbutton1.Name = "toanduongtrontieptuyenbutton1";
            this.toanduongtrontieptuyenbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanduongtrontieptuyenbutton1.Text = "Đường tròn và tiếp tuyến";
            this.toanduongtrontieptuyenbutton1.Click += new System.EventHandler(this.toanduongtrontieptuyenbutton1_Click);
            // 
            // toanduongtronvaRvgocttbutton1
            // 
            this.toanduongtronvaRvgocttbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanduongtronvaRvgocttbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanduongtronvaRvgocttbutton1.Image")));
            this.toanduongtronvaRvgocttbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanduongtronvaRvgocttbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanduongtronvaRvgocttbutton1.Name = "toanduongtronvaRvgocttbutton1";
            this.toanduongtronvaRvgocttbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanduongtronvaRvgocttbutton1.Text = "Đường tròn và bán kính vuông góc với tiếp tuyến";
            this.toanduongtronvaRvgocttbutton1.Click += new System.EventHandler(this.toanduongtronvaRvgocttbutton1_Click);
            // 
            // toannuahinhtrongkinbutton1
            // 
            this.toannuahinhtrongkinbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toannuahinhtrongkinbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toannuahinhtrongkinbutton1.Image")));
            this.toannuahinhtrongkinbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toannuahinhtrongkinbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toannuahinhtrongkinbutton1.Name = "toannuahinhtrongkinbutton1";
            this.toannuahinhtrongkinbutton1.Size = new System.Drawing.Size(32, 32);
            this.toannuahinhtrongkinbutton1.Text = "Nửa hình tròn kín";
            this.toannuahinhtrongkinbutton1.Click += new System.EventHandler(this.toannuahinhtrongkinbutton1_Click);
            // 
            // toanphantuhinhtronkinButton1
            // 
            this.toanphantuhinhtronkinButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanphantuhinhtronkinButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanphantuhinhtronkinButton1.Image")));
            this.toanphantuhinhtronkinButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanphantuhinhtronkinButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanphantuhinhtronkinButton1.Name = "toanphantuhinhtronkinButton1";
            this.toanphantuhinhtronkinButton1.Size = new System.Drawing.Size(32, 32);
            this.toanphantuhinhtronkinButton1.Text = "Phần tư hình tròn kín";
            this.toanphantuhinhtronkinButton1.Click += new System.EventHandler(this.toanphantuhinhtronkinButton1_Click);
            // 
            // monlytoolStrip1quang
            // 
            this.monlytoolStrip1quang.AutoSize = false;
            this.monlytoolStrip1quang.BackColor = System.Drawing.Color.PaleTurquoise;
            this.monlytoolStrip1quang.Dock = System.Windows.Forms.DockStyle.None;
            this.monlytoolStrip1quang.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vatlyguongphangbutton1,
            this.vatlyhaiguongphangvuonggocngoaibutton1,
            this.vatlyhaiguongphangvuonggocbutton1,
            this.vatlyguongcaunoibutton1,
            this.monlyThaukinhhoituButton1,
            this.Vatlythaukinhphankybutton1,
            this.Vatlytkhtumotmatphangbutton1,
            this.vatlythaukinhhoitudongianbutton1,
            this.vatlythaukinhphankydongianbutton1,
            this.toolStripSeparator21});
            this.monlytoolStrip1quang.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.monlytoolStrip1quang.Location = new System.Drawing.Point(10, 361);
            this.monlytoolStrip1quang.Name = "monlytoolStrip1quang";
            this.monlytoolStrip1quang.Size = new System.Drawing.Size(60, 25);
            this.monlytoolStrip1quang.TabIndex = 19;
            this.monlytoolStrip1quang.Text = "toolStrip1";
            // 
            // vatlyguongphangbutton1
            // 
            this.vatlyguongphangbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.vatlyguongphangbutton1.Image = ((System.Drawing.Image)(resources.GetObject("vatlyguongphangbutton1.Image")));
            this.vatlyguongphangbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vatlyguongphangbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.vatlyguongphangbutton1.Name = "vatlyguongphangbutton1";
            this.vatlyguongphangbutton1.Size = new System.Drawing.Size(32, 32);
            this.vatlyguongphangbutton1.Text = "Gương phẳng";
            this.vatlyguongphangbutton1.Click += new System.EventHandler(this.vatlyguongphangbutton1_Click);
            // 
            // vatlyhaiguongphangvuonggocngoaibutton1
            // 
            this.vatlyhaiguongphangvuonggocngoaibutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.vatlyhaiguongphangvuonggocngoaibutton1.Image = ((System.Drawing.Image)(resources.GetObject("vatlyhaiguongphangvuonggocngoaibutton1.Image")));
            this.vatlyhaiguongphangvuonggocngoaibutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vatlyhaiguongphangvuonggocngoaibutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.vatlyhaiguongphangvuonggocngoaibutton1.Name = "vatlyhaiguongphangvuonggocngoaibutton1";
            this.vatlyhaiguongphangvuonggocngoaibutton1.Size = new System.Drawing.Size(32, 32);
            this.vatlyhaiguongphangvuonggocngoaibutton1.Text = "Hai gương phẳng vuông góc";
            this.vatlyhaiguongphangvuonggocngoaibutton1.Click += new System.EventHandler(this.vatlyhaiguongphangvuonggocngoaibutton1_Click);
            // 
            // vatlyhaiguongphangvuonggocbutton1
            // 
            this.vatlyhaiguongphangvuonggocbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.vatlyhaiguongphangvuonggocbutton1.Image = ((System.Drawing.Image)(resources.GetObject("vatlyhaiguongphangvuonggocbutton1.Image")));
            this.vatlyhaiguongphangvuonggocbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vatlyhaiguongphangvuonggocbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.vatlyhaiguongphangvuonggocbutton1.Name = "vatlyhaiguongphangvuonggocbutton1";
            this.vatlyhaiguongphangvuonggocbutton1.Size = new System.Drawing.Size(32, 32);
            this.vatlyhaiguongphangvuonggocbutton1.Text = "Hai gương phẳng vuông góc";
            this.vatlyhaiguongphangvuonggocbutton1.ToolTipText = "Hai gương phẳng vuông góc";
            this.vatlyhaiguongphangvuonggocbutton1.Click += new System.EventHandler(this.vatlyhaiguongphangvuonggocbutton1_Click);
            // 
            // vatlyguongcaunoibutton1
            // 
            this.vatlyguongcaunoibutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.vatlyguongcaunoibutton1.Image = ((System.Drawing.Image)(resources.GetObject("vatlyguongcaunoibutton1.Image")));
            this.vatlyguongcaunoibutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vatlyguongcaunoibutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.vatlyguongcaunoibutton1.Name = "vatlyguongcaunoibutton1";
            this.vatlyguongcaunoibutton1.Size = new System.Drawing.Size(32, 32);
            this.vatlyguongcaunoibutton1.Text = "Gương cầu nồi";
            this.vatlyguongcaunoibutton1.Click += new System.EventHandler(this.vatlyguongcaunoibutton1_Click);
            // 
            // monlyThaukinhhoituButton1
            // 
            this.monlyThaukinhhoituButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.monlyThaukinhhoituButton1.Image = ((System.Drawing.Image)(resources.GetObject("monlyThaukinhhoituButton1.Image")));
            this.monlyThaukinhhoituButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.monlyThaukinhhoituButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.monlyThaukinhhoituButton1.Name = "monlyThaukinhhoituButton1";
            this.monlyThaukinhhoituButton1.Size = new System.Drawing.Size(32, 32);
            this.monlyThaukinhhoituButton1.Text = "Thâu kính hội tụ";
            this.monlyThaukinhhoituButton1.Click += new System.EventHandler(this.monlyThaukinhhoituButton1_Click);
            // 
            // Vatlythaukinhphankybutton1
            // 
            this.Vatlythaukinhphankybutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Vatlythaukinhphankybutton1.Image = ((System.Drawing.Image)(resources.GetObject("Vatlythaukinhphankybutton1.Image")));
            this.Vatlythaukinhphankybutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Vatlythaukinhphankybutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Vatlythaukinhphankybutton1.Name = "Vatlythaukinhphankybutton1";
            this.Vatlythaukinhphankybutton1.Size = new System.Drawing.Size(32, 32);
            this.Vatlythaukinhphankybutton1.Text = "Thấu kính phân kỳ";
            this.Vatlythaukinhphankybutton1.Click += new System.EventHandler(this.Vatlythaukinhphankybutton1_Click);
            // 
            // Vatlytkhtumotmatphangbutton1
            // 
            this.Vatlytkhtumotmatphangbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Vatlytkhtumotmatphangbutton1.Image = ((System.Drawing.Image)(resources.GetObject("Vatlytkhtumotmatphangbutton1.Image")));
            this.Vatlytkhtumotmatphangbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Vatlytkhtumotmatphangbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Vatlytkhtumotmatphangbutton1.Name = "Vatlytkhtumotmatphangbutton1";
            this.Vatlytkhtumotmatphangbutton1.Size = new System.Drawing.Size(32, 32);
            this.Vatlytkhtumotmatphangbutton1.Text = "Thấu kính hội tụ một măt phẳng";
            this.Vatlytkhtumotmatphangbutton1.Click += new System.EventHandler(this.Vatlytkhtumotmatphangbutton1_Click);
            // 
            // vatlythaukinhhoitudongianbutton1
            // 
            this.vatlythaukinhhoitudongianbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.vatlythaukinhhoitudongianbutton1.Image = ((System.Drawing.Image)(resources.GetObject("vatlythaukinhhoitudongianbutton1.Image")));
            this.vatlythaukinhhoitudongianbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vatlythaukinhhoitudongianbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.vatlythaukinhhoitudongianbutton1.Name = "vatlythaukinhhoitudongianbutton1";
            this.vatlythaukinhhoitudongianbutton1.Size = new System.Drawing.Size(32, 34);
            this.vatlythaukinhhoitudongianbutton1.Text = "Thấu kinh hội tụ";
            this.vatlythaukinhhoitudongianbutton1.Click += new System.EventHandler(this.vatlythaukinhhoitudongianbutton1_Click);
            // 
            // vatlythaukinhphankydongianbutton1
            // 
            this.vatlythaukinhphankydongianbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.vatlythaukinhphankydongianbutton1.Image = ((System.Drawing.Image)(resources.GetObject("vatlythaukinhphankydongianbutton1.Image")));
            this.vatlythaukinhphankydongianbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vatlythaukinhphankydongianbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.vatlythaukinhphankydongianbutton1.Name = "vatlythaukinhphankydongianbutton1";
            this.vatlythaukinhphankydongianbutton1.Size = new System.Drawing.Size(32, 33);
            this.vatlythaukinhphankydongianbutton1.Text = "Thấu kính phân kỳ";
            this.vatlythaukinhphankydongianbutton1.Click += new System.EventHandler(this.vatlythaukinhphankydongianbutton1_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 23);
            // 
            // monvatlytoolStrip2Cohoc
            // 
            this.monvatlytoolStrip2Cohoc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.monvatlytoolStrip2Cohoc.AutoSize = false;
            this.monvatlytoolStrip2Cohoc.BackColor = System.Drawing.Color.PaleTurquoise;
            this.monvatlytoolStrip2Cohoc.Dock = System.Windows.Forms.DockStyle.None;
            this.monvatlytoolStrip2Cohoc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VatlyXebutton2,
            this.VatlyVattruottrenmatngangbutton2,
            this.VatlyVattrtruotngangtrenxebutton2,
            this.VatlyVattreovoidongdocbutton2,
            this.VatlyDongdocbutton2,
            this.VatlyVattruottrenmatnghiengbutton2,
            this.VatlyVattreovaloxobutton2,
            this.VatlyVattreovoidongdocvavattruotbutton2,
            this.Vatlyloxogiuahaivatbutton2,
            this.Vatlyvatdattrenloxothangdungbutton2,
            this.Vatlyhebavatvoiloxobutton2,
            this.Vatlyconlacdontaivitricanbangbutton2,
            this.Vatlyconlacdonbutton2,
            this.Vatlyconlacdontrenxebutton2,
            this.VatlyTrucxoaytrubutton2});
            this.monvatlytoolStrip2Cohoc.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.monvatlytoolStrip2Cohoc.Location = new System.Drawing.Point(-44, 204);
            this.monvatlytoolStrip2Cohoc.Name = "monvatlytoolStrip2Cohoc";
            this.monvatlytoolStrip2Cohoc.Size = new System.Drawing.Size(63, 34);
            this.monvatlytoolStrip2Cohoc.TabIndex = 18;
            this.monvatlytoolStrip2Cohoc.Text = "toolStrip1";
            // 
            // VatlyXebutton2
            // 
            this.VatlyXebutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyXebutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyXebutton2.Image")));
            this.VatlyXebutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyXebutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyXebutton2.Name = "VatlyXebutton2";
            this.VatlyXebutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyXebutton2.Text = "Xe";
            this.VatlyXebutton2.Click += new System.EventHandler(this.VatlyXebutton2_Click);
            // 
            // VatlyVattruottrenmatngangbutton2
            // 
            this.VatlyVattruottrenmatngangbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyVattruottrenmatngangbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyVattruottrenmatngangbutton2.Image")));
            this.VatlyVattruottrenmatngangbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyVattruottrenmatngangbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyVattruottrenmatngangbutton2.Name = "VatlyVattruottrenmatngangbutton2";
            this.VatlyVattruottrenmatngangbutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyVattruottrenmatngangbutton2.Text = "Vật trượt trên mặt ngang";
            this.VatlyVattruottrenmatngangbutton2.Click += new System.EventHandler(this.VatlyVattruottrenmatngangbutton2_Click);
            // 
            // VatlyVattrtruotngangtrenxebutton2
            // 
            this.VatlyVattrtruotngangtrenxebutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyVattrtruotngangtrenxebutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyVattrtruotngangtrenxebutton2.Image")));
            this.VatlyVattrtruotngangtrenxebutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyVattrtruotngangtrenxebutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyVattrtruotngangtrenxebutton2.Name = "VatlyVattrtruotngangtrenxebutton2";
            this.VatlyVattrtruotngangtrenxebutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyVattrtruotngangtrenxebutton2.Text = "Vật trượt ngang trên xe";
            this.VatlyVattrtruotngangtrenxebutton2.Click += new System.EventHandler(this.VatlyVattrtruotngangtrenxebutton2_Click);
            // 
            // VatlyVattreovoidongdocbutton2
            // 
            this.VatlyVattreovoidongdocbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyVattreovoidongdocbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyVattreovoidongdocbutton2.Image")));
            this.VatlyVattreovoidongdocbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyVattreovoidongdocbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyVattreovoidongdocbutton2.Name = "VatlyVattreovoidongdocbutton2";
            this.VatlyVattreovoidongdocbutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyVattreovoidongdocbutton2.Text = "Vật treo và dòng dọc";
            this.VatlyVattreovoidongdocbutton2.Click += new System.EventHandler(this.VatlyVattreovoidongdocbutton2_Click);
            // 
            // VatlyDongdocbutton2
            // 
            this.VatlyDongdocbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyDongdocbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyDongdocbutton2.Image")));
            this.VatlyDongdocbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyDongdocbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyDongdocbutton2.Name = "VatlyDongdocbutton2";
            this.VatlyDongdocbutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyDongdocbutton2.Text = "Dòng dọc";
            this.VatlyDongdocbutton2.Click += new System.EventHandler(this.VatlyDongdocbutton2_Click);
            // 
            // VatlyVattruottrenmatnghiengbutton2
            // 
            this.VatlyVattruottrenmatnghiengbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyVattruottrenmatnghiengbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyVattruottrenmatnghiengbutton2.Image")));
            this.VatlyVattruottrenmatnghiengbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyVattruottrenmatnghiengbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyVattruottrenmatnghiengbutton2.Name = "VatlyVattruottrenmatnghiengbutton2";
            this.VatlyVattruottrenmatnghiengbutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyVattruottrenmatnghiengbutton2.Text = "Vật trượt trên mặt phẳng nghiêng";
            this.VatlyVattruottrenmatnghiengbutton2.Click += new System.EventHandler(this.VatlyVattruottrenmatnghiengbutton2_Click);
            // 
            // VatlyVattreovaloxobutton2
            // 
            this.VatlyVattreovaloxobutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyVattreovaloxobutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyVattreovaloxobutton2.Image")));
            this.VatlyVattreovaloxobutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyVattreovaloxobutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyVattreovaloxobutton2.Name = "VatlyVattreovaloxobutton2";
            this.VatlyVattreovaloxobutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyVattreovaloxobutton2.Text = "Vật treo";
            this.VatlyVattreovaloxobutton2.Click += new System.EventHandler(this.VatlyVattreovaloxobutton2_Click);
            // 
            // VatlyVattreovoidongdocvavattruotbutton2
            // 
            this.VatlyVattreovoidongdocvavattruotbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyVattreovoidongdocvavattruotbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyVattreovoidongdocvavattruotbutton2.Image")));
            this.VatlyVattreovoidongdocvavattruotbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyVattreovoidongdocvavattruotbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyVattreovoidongdocvavattruotbutton2.Name = "VatlyVattreovoidongdocvavattruotbutton2";
            this.VatlyVattreovoidongdocvavattruotbutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyVattreovoidongdocvavattruotbutton2.Text = "Vật treo với dòng dọc";
            this.VatlyVattreovoidongdocvavattruotbutton2.Click += new System.EventHandler(this.VatlyVattreovoidongdocvavattruotbutton2_Click);
            // 
            // Vatlyloxogiuahaivatbutton2
            // 
            this.Vatlyloxogiuahaivatbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Vatlyloxogiuahaivatbutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyloxogiuahaivatbutton2.Image")));
            this.Vatlyloxogiuahaivatbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Vatlyloxogiuahaivatbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Vatlyloxogiuahaivatbutton2.Name = "Vatlyloxogiuahaivatbutton2";
            this.Vatlyloxogiuahaivatbutton2.Size = new System.Drawing.Size(32, 32);
            this.Vatlyloxogiuahaivatbutton2.Text = "Lò xo giữa hai vật";
            this.Vatlyloxogiuahaivatbutton2.Click += new System.EventHandler(this.Vatlyloxogiuahaivatbutton2_Click);
            // 
            // Vatlyvatdattrenloxothangdungbutton2
            // 
            this.Vatlyvatdattrenloxothangdungbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Vatlyvatdattrenloxothangdungbutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyvatdattrenloxothangdungbutton2.Image")));
            this.Vatlyvatdattrenloxothangdungbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Vatlyvatdattrenloxothangdungbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Vatlyvatdattrenloxothangdungbutton2.Name = "Vatlyvatdattrenloxothangdungbutton2";
            this.Vatlyvatdattrenloxothangdungbutton2.Size = new System.Drawing.Size(32, 32);
            this.Vatlyvatdattrenloxothangdungbutton2.Text = "Vật đặt trên lò xo";
            this.Vatlyvatdattrenloxothangdungbutton2.Click += new System.EventHandler(this.Vatlyvatdattrenloxothangdungbutton2_Click);
            // 
            // Vatlyhebavatvoiloxobutton2
            // 
            this.Vatlyhebavatvoiloxobutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Vatlyhebavatvoiloxobutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyhebavatvoiloxobutton2.Image")));
            this.Vatlyhebavatvoiloxobutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Vatlyhebavatvoiloxobutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Vatlyhebavatvoiloxobutton2.Name = "Vatlyhebavatvoiloxobutton2";
            this.Vatlyhebavatvoiloxobutton2.Size = new System.Drawing.Size(32, 32);
            this.Vatlyhebavatvoiloxobutton2.Text = "Hệ ba vật với ba lò xo";
            this.Vatlyhebavatvoiloxobutton2.Click += new System.EventHandler(this.Vatlyhebavatvoiloxobutton2_Click);
            // 
            // Vatlyconlacdontaivitricanbangbutton2
            // 
            this.Vatlyconlacdontaivitricanbangbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Vatlyconlacdontaivitricanbangbutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyconlacdontaivitricanbangbutton2.Image")));
            this.Vatlyconlacdontaivitricanbangbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Vatlyconlacdontaivitricanbangbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Vatlyconlacdontaivitricanbangbutton2.Name = "Vatlyconlacdontaivitricanbangbutton2";
            this.Vatlyconlacdontaivitricanbangbutton2.Size = new System.Drawing.Size(32, 32);
            this.Vatlyconlacdontaivitricanbangbutton2.Text = "Con lắc đơn ở vị trí cân bằng";
            this.Vatlyconlacdontaivitricanbangbutton2.Click += new System.EventHandler(this.Vatlyconlacdontaivitricanbangbutton2_Click);
            // 
            // Vatlyconlacdonbutton2
            // 
            this.Vatlyconlacdonbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Vatlyconlacdonbutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyconlacdonbutton2.Image")));
            this.Vatlyconlacdonbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Vatlyconlacdonbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Vatlyconlacdonbutton2.Name = "Vatlyconlacdonbutton2";
            this.Vatlyconlacdonbutton2.Size = new System.Drawing.Size(32, 32);
            this.Vatlyconlacdonbutton2.Text = "Conh lắc đơn";
            this.Vatlyconlacdonbutton2.Click += new System.EventHandler(this.Vatlyconlacdonbutton2_Click);
            // 
            // Vatlyconlacdontrenxebutton2
            // 
            this.Vatlyconlacdontrenxebutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Vatlyconlacdontrenxebutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyconlacdontrenxebutton2.Image")));
            this.Vatlyconlacdontrenxebutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Vatlyconlacdontrenxebutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Vatlyconlacdontrenxebutton2.Name = "Vatlyconlacdontrenxebutton2";
            this.Vatlyconlacdontrenxebutton2.Size = new System.Drawing.Size(32, 32);
            this.Vatlyconlacdontrenxebutton2.Text = "Con lắc đơn trên xe";
            this.Vatlyconlacdontrenxebutton2.Click += new System.EventHandler(this.Vatlyconlacdontrenxebutton2_Click);
            // 
            // VatlyTrucxoaytrubutton2
            // 
            this.VatlyTrucxoaytrubutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VatlyTrucxoaytrubutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyTrucxoaytrubutton2.Image")));
            this.VatlyTrucxoaytrubutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VatlyTrucxoaytrubutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VatlyTrucxoaytrubutton2.Name = "VatlyTrucxoaytrubutton2";
            this.VatlyTrucxoaytrubutton2.Size = new System.Drawing.Size(32, 32);
            this.VatlyTrucxoaytrubutton2.Text = "Trục xoay trụ";
            this.VatlyTrucxoaytrubutton2.Click += new System.EventHandler(this.VatlyTrucxoaytrubutton2_Click);
            // 
            // montoantoolStrip1hinhkhonggian
            // 
            this.montoantoolStrip1hinhkhonggian.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.montoantoolStrip1hinhkhonggian.AutoSize = false;
            this.montoantoolStrip1hinhkhonggian.BackColor = System.Drawing.Color.PaleTurquoise;
            this.montoantoolStrip1hinhkhonggian.Dock = System.Windows.Forms.DockStyle.None;
            this.montoantoolStrip1hinhkhonggian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toanHaiduongcatnhautKGbutton1,
            this.toanhaiduongsstkhonggianButton1,
            this.toanduongcatmpbutton1,
            this.toanduongthangssvoi1mpgbutton1,
            this.toanhaidpbssvoi1duongbutton1,
            this.toangiaotuyentmp2button1,
            this.toangiaotuyentmpbutton1,
            this.toanhinhhopButton1,
            this.toannangtrutamgiacButton1,
            this.toanhinhchoptamgiacbutton1,
            this.toanhinhchopcuttamgiacButton1,
            this.toanhinhchopButton1,
            this.toanhinhchopcuttugiacbutton1,
            this.toanhinh12matButton1,
            this.toantrudungButton1,
            this.toanhinhcauButton1,
            this.toanhinhnonbutton1,
            this.toanhinhnoncutButton1});
            this.montoantoolStrip1hinhkhonggian.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.montoantoolStrip1hinhkhonggian.Location = new System.Drawing.Point(93, 238);
            this.montoantoolStrip1hinhkhonggian.Name = "montoantoolStrip1hinhkhonggian";
            this.montoantoolStrip1hinhkhonggian.Size = new System.Drawing.Size(70, 43);
            this.montoantoolStrip1hinhkhonggian.TabIndex = 22;
            this.montoantoolStrip1hinhkhonggian.Text = "toolStrip2";
            // 
            // toanHaiduongcatnhautKGbutton1
            // 
            this.toanHaiduongcatnhautKGbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanHaiduongcatnhautKGbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanHaiduongcatnhautKGbutton1.Image")));
            this.toanHaiduongcatnhautKGbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanHaiduongcatnhautKGbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanHaiduongcatnhautKGbutton1.Name = "toanHaiduongcatnhautKGbutton1";
            this.toanHaiduongcatnhautKGbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanHaiduongcatnhautKGbutton1.Text = "Hai đường căt nhau ";
            this.toanHaiduongcatnhautKGbutton1.ToolTipText = "Hai đường căt nhau trong không gian";
            this.toanHaiduongcatnhautKGbutton1.Click += new System.EventHandler(this.toanHaiduongcatnhautKGbutton1_Click);
            // 
            // toanhaiduongsstkhonggianButton1
            // 
            this.toanhaiduongsstkhonggianButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhaiduongsstkhonggianButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhaiduongsstkhonggianButton1.Image")));
            this.toanhaiduongsstkhonggianButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhaiduongsstkhonggianButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhaiduongsstkhonggianButton1.Name = "toanhaiduongsstkhonggianButton1";
            this.toanhaiduongsstkhonggianButton1.Size = new System.Drawing.Size(32, 32);
            this.toanhaiduongsstkhonggianButton1.Text = "Hai đường song song";
            this.toanhaiduongsstkhonggianButton1.ToolTipText = "Hai đường song song  trong khong gian";
            this.toanhaiduongsstkhonggianButton1.Click += new System.EventHandler(this.toanhaiduongsstkhonggianButton1_Click);
            // 
            // toanduongcatmpbutton1
            // 
            this.toanduongcatmpbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanduongcatmpbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanduongcatmpbutton1.Image")));
            this.toanduongcatmpbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanduongcatmpbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanduongcatmpbutton1.Name = "toanduongcatmpbutton1";
            this.toanduongcatmpbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanduongcatmpbutton1.Text = "Đường thẳng cắt mặt phẳng";
            this.toanduongcatmpbutton1.Click += new System.EventHandler(this.toanduongcatmpbutton1_Click);
            // 
            // toanduongthangssvoi1mpgbutton1
            // 
            this.toanduongthangssvoi1mpgbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanduongthangssvoi1mpgbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanduongthangssvoi1mpgbutton1.Image")));
            this.toanduongthangssvoi1mpgbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanduongthangssvoi1mpgbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanduongthangssvoi1mpgbutton1.Name = "toanduongthangssvoi1mpgbutton1";
            this.toanduongthangssvoi1mpgbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanduongthangssvoi1mpgbutton1.Text = "Đường thẳng song song với mặt phảng";
            this.toanduongthangssvoi1mpgbutton1.Click += new System.EventHandler(this.toanduongthangssvoi1mpgbutton1_Click);
            // 
            // toanhaidpbssvoi1duongbutton1
            // 
            this.toanhaidpbssvoi1duongbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhaidpbssvoi1duongbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhaidpbssvoi1duongbutton1.Image")));
            this.toanhaidpbssvoi1duongbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhaidpbssvoi1duongbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhaidpbssvoi1duongbutton1.Name = "toanhaidpbssvoi1duongbutton1";
            this.toanhaidpbssvoi1duongbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanhaidpbssvoi1duongbutton1.Text = "Song song đồng thời";
            this.toanhaidpbssvoi1duongbutton1.Click += new System.EventHandler(this.toanhaidpbssvoi1duongbutton1_Click);
            // 
            // toangiaotuyentmp2button1
            // 
            this.toangiaotuyentmp2button1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toangiaotuyentmp2button1.Image = ((System.Drawing.Image)(resources.GetObject("toangiaotuyentmp2button1.Image")));
            this.toangiaotuyentmp2button1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toangiaotuyentmp2button1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toangiaotuyentmp2button1.Name = "toangiaotuyentmp2button1";
            this.toangiaotuyentmp2button1.Size = new System.Drawing.Size(32, 32);
            this.toangiaotuyentmp2button1.Text = "Giao tuyến ba mặt phẳng (2)";
            this.toangiaotuyentmp2button1.Click += new System.EventHandler(this.toangiaotuyentmp2button1_Click);
            // 
            // toangiaotuyentmpbutton1
            // 
            this.toangiaotuyentmpbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toangiaotuyentmpbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toangiaotuyentmpbutton1.Image")));
            this.toangiaotuyentmpbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toangiaotuyentmpbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toangiaotuyentmpbutton1.Name = "toangiaotuyentmpbutton1";
            this.toangiaotuyentmpbutton1.Size = new System.Drawing.Size(32, 32);
            this.toangiaotuyentmpbutton1.Text = "Giao tuyên 3 mặt phẳng";
            this.toangiaotuyentmpbutton1.Click += new System.EventHandler(this.toangiaotuyentmpbutton1_Click);
            // 
            // toanhinhhopButton1
            // 
            this.toanhinhhopButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinhhopButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhhopButton1.Image")));
            this.toanhinhhopButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinhhopButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinhhopButton1.Name = "toanhinhhopButton1";
            this.toanhinhhopButton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinhhopButton1.Text = "Hình hộp";
            this.toanhinhhopButton1.Click += new System.EventHandler(this.toanhinhhopButton1_Click);
            // 
            // toannangtrutamgiacButton1
            // 
            this.toannangtrutamgiacButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toannangtrutamgiacButton1.Image = ((System.Drawing.Image)(resources.GetObject("toannangtrutamgiacButton1.Image")));
            this.toannangtrutamgiacButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toannangtrutamgiacButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toannangtrutamgiacButton1.Name = "toannangtrutamgiacButton1";
            this.toannangtrutamgiacButton1.Size = new System.Drawing.Size(32, 32);
            this.toannangtrutamgiacButton1.Text = "Năng trụ tam giác";
            this.toannangtrutamgiacButton1.Click += new System.EventHandler(this.toannangtrutamgiacButton1_Click);
            // 
            // toanhinhchoptamgiacbutton1
            // 
            this.toanhinhchoptamgiacbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinhchoptamgiacbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhchoptamgiacbutton1.Image")));
            this.toanhinhchoptamgiacbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinhchoptamgiacbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinhchoptamgiacbutton1.Name = "toanhinhchoptamgiacbutton1";
            this.toanhinhchoptamgiacbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinhchoptamgiacbutton1.Text = "Hình chóp tam giác";
            this.toanhinhchoptamgiacbutton1.Click += new System.EventHandler(this.toanhinhchoptamgiacbutton1_Click);
            // 
            // toanhinhchopcuttamgiacButton1
            // 
            this.toanhinhchopcuttamgiacButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinhchopcuttamgiacButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhchopcuttamgiacButton1.Image")));
            this.toanhinhchopcuttamgiacButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinhchopcuttamgiacButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinhchopcuttamgiacButton1.Name = "toanhinhchopcuttamgiacButton1";
            this.toanhinhchopcuttamgiacButton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinhchopcuttamgiacButton1.Text = "Hình chóp cụt tam giác";
            this.toanhinhchopcuttamgiacButton1.Click += new System.EventHandler(this.toanhinhchopcuttamgiacButton1_Click);
            // 
            // toanhinhchopButton1
            // 
            this.toanhinhchopButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinhchopButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhchopButton1.Image")));
            this.toanhinhchopButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinhchopButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinhchopButton1.Name = "toanhinhchopButton1";
            this.toanhinhchopButton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinhchopButton1.Text = "Hình chóp";
            this.toanhinhchopButton1.Click += new System.EventHandler(this.toanhinhchopButton1_Click);
            // 
            // toanhinhchopcuttugiacbutton1
            // 
            this.toanhinhchopcuttugiacbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinhchopcuttugiacbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhchopcuttugiacbutton1.Image")));
            this.toanhinhchopcuttugiacbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinhchopcuttugiacbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinhchopcuttugiacbutton1.Name = "toanhinhchopcuttugiacbutton1";
            this.toanhinhchopcuttugiacbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinhchopcuttugiacbutton1.Text = "Chóp cụt tứ giác";
            this.toanhinhchopcuttugiacbutton1.Click += new System.EventHandler(this.toanhinhchopcuttugiacbutton1_Click);
            // 
            // toanhinh12matButton1
            // 
            this.toanhinh12matButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinh12matButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinh12matButton1.Image")));
            this.toanhinh12matButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinh12matButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinh12matButton1.Name = "toanhinh12matButton1";
            this.toanhinh12matButton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinh12matButton1.Text = "Hình 12 mặt";
            this.toanhinh12matButton1.Click += new System.EventHandler(this.toanhinh12matButton1_Click);
            // 
            // toantrudungButton1
            // 
            this.toantrudungButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toantrudungButton1.Image = ((System.Drawing.Image)(resources.GetObject("toantrudungButton1.Image")));
            this.toantrudungButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toantrudungButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toantrudungButton1.Name = "toantrudungButton1";
            this.toantrudungButton1.Size = new System.Drawing.Size(32, 32);
            this.toantrudungButton1.Text = "hình trụ";
            this.toantrudungButton1.Click += new System.EventHandler(this.toantrudungButton1_Click);
            // 
            // toanhinhcauButton1
            // 
            this.toanhinhcauButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinhcauButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhcauButton1.Image")));
            this.toanhinhcauButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinhcauButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinhcauButton1.Name = "toanhinhcauButton1";
            this.toanhinhcauButton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinhcauButton1.Text = "Hình cầu";
            this.toanhinhcauButton1.Click += new System.EventHandler(this.toanhinhcauButton1_Click);
            // 
            // toanhinhnonbutton1
            // 
            this.toanhinhnonbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinhnonbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhnonbutton1.Image")));
            this.toanhinhnonbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinhnonbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinhnonbutton1.Name = "toanhinhnonbutton1";
            this.toanhinhnonbutton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinhnonbutton1.Text = "Hinh nón";
            this.toanhinhnonbutton1.Click += new System.EventHandler(this.toanhinhnonbutton1_Click);
            // 
            // toanhinhnoncutButton1
            // 
            this.toanhinhnoncutButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanhinhnoncutButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhnoncutButton1.Image")));
            this.toanhinhnoncutButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanhinhnoncutButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanhinhnoncutButton1.Name = "toanhinhnoncutButton1";
            this.toanhinhnoncutButton1.Size = new System.Drawing.Size(32, 32);
            this.toanhinhnoncutButton1.Text = "Hình nón cụt";
            this.toanhinhnoncutButton1.Click += new System.EventHandler(this.toanhinhnoncutButton1_Click);
            // 
            // monLichsutoolStrip1hinhmophong
            // 
            this.monLichsutoolStrip1hinhmophong.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.monLichsutoolStrip1hinhmophong.BackColor = System.Drawing.Color.PaleTurquoise;
            this.monLichsutoolStrip1hinhmophong.Dock = System.Windows.Forms.DockStyle.None;
            this.monLichsutoolStrip1hinhmophong.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton26,
            this.toolStripButton27,
            this.toolStripButton28});
            this.monLichsutoolStrip1hinhmophong.Location = new System.Drawing.Point(-32, 249);
            this.monLichsutoolStrip1hinhmophong.Name = "monLichsutoolStrip1hinhmophong";
            this.monLichsutoolStrip1hinhmophong.Size = new System.Drawing.Size(81, 25);
            this.monLichsutoolStrip1hinhmophong.TabIndex = 23;
            this.monLichsutoolStrip1hinhmophong.Text = "toolStrip2";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton26.Text = "toolStripButton6";
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton27.Text = "toolStripButton7";
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton28.Text = "toolStripButton16";
            // 
            // monDialytoolStrip1hinhmophong
            // 
            this.monDialytoolStrip1hinhmophong.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.monDialytoolStrip1hinhmophong.BackColor = System.Drawing.Color.PaleTurquoise;
            this.monDialytoolStrip1hinhmophong.Dock = System.Windows.Forms.DockStyle.None;
            this.monDialytoolStrip1hinhmophong.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton23,
            this.toolStripButton24,
            this.toolStripButton25});
            this.monDialytoolStrip1hinhmophong.Location = new System.Drawing.Point(-19, -127);
            this.monDialytoolStrip1hinhmophong.Name = "monDialytoolStrip1hinhmophong";
            this.monDialytoolStrip1hinhmophong.Size = new System.Drawing.Size(81, 25);
            this.monDialytoolStrip1hinhmophong.TabIndex = 23;
            this.monDialytoolStrip1hinhmophong.Text = "toolStrip2";
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton23.Text = "toolStripButton6";
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton24.Text = "toolStripButton7";
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton25.Text = "toolStripButton16";
            // 
            // MonhoatoolStrip2mach
            // 
            this.MonhoatoolStrip2mach.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.MonhoatoolStrip2mach.AutoSize = false;
            this.MonhoatoolStrip2mach.BackColor = System.Drawing.Color.PaleTurquoise;
            this.MonhoatoolStrip2mach.Dock = System.Windows.Forms.DockStyle.None;
            this.MonhoatoolStrip2mach.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripButton19});
            this.MonhoatoolStrip2mach.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.MonhoatoolStrip2mach.Location = new System.Drawing.Point(-43, 245);
            this.MonhoatoolStrip2mach.Name = "MonhoatoolStrip2mach";
            this.MonhoatoolStrip2mach.Size = new System.Drawing.Size(110, 67);
            this.MonhoatoolStrip2mach.TabIndex = 23;
            this.MonhoatoolStrip2mach.Text = "toolStrip2";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton17.Text = "toolStripButton6";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton18.Text = "toolStripButton7";
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton19.Text = "toolStripButton16";
            // txtd
            // 
            this.txtd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtd.Location = new System.Drawing.Point(68, 135);
            this.txtd.Name = "txtd";
            this.txtd.Size = new System.Drawing.Size(114, 20);
            this.txtd.TabIndex = 11;
            // 
            // txtc
            // 
            this.txtc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtc.Location = new System.Drawing.Point(68, 110);
            this.txtc.Name = "txtc";
            this.txtc.Size = new System.Drawing.Size(114, 20);
            this.txtc.TabIndex = 10;
            // 
            // txtb
            // 
            this.txtb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtb.Location = new System.Drawing.Point(68, 85);
            this.txtb.Name = "txtb";
            this.txtb.Size = new System.Drawing.Size(114, 20);
            this.txtb.TabIndex = 9;
            // 
            // txta
            // 
            this.txta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txta.Location = new System.Drawing.Point(68, 60);
            this.txta.Name = "txta";
            this.txta.Size = new System.Drawing.Size(114, 20);
            this.txta.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MediumBlue;
            this.label6.Location = new System.Drawing.Point(33, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "d =";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MediumBlue;
            this.label5.Location = new System.Drawing.Point(33, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "c =";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MediumBlue;
            this.label4.Location = new System.Drawing.Point(33, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "b =";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MediumBlue;
            this.label3.Location = new System.Drawing.Point(33, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "a =";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MediumBlue;
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Lựa chọn hàm số";
            // 
            // comboham
            // 
            this.comboham.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboham.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboham.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboham.FormattingEnabled = true;
            this.comboham.Items.AddRange(new object[] {
            "Bậc 1",
            "Bậc 2",
            "Bậc 1 trên bậc 1",
            "ParaBol"});
            this.comboham.Location = new System.Drawing.Point(6, 33);
            this.comboham.Name = "comboham";
            this.comboham.Size = new System.Drawing.Size(176, 21);
            this.comboham.TabIndex = 7;
            this.comboham.SelectedIndexChanged += new System.EventHandler(this.comboham_SelectedIndexChanged_1);
            this.comboham.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // btt_vedothi
            // 
            this.btt_vedothi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btt_vedothi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btt_vedothi.BackgroundImage")));
            this.btt_vedothi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btt_vedothi.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        }
	}
}
