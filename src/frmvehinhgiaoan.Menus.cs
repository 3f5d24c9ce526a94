/*
 * Sets the layout, fonts, resource images and event wiring for the buttons, combo boxes, main menu
 * tree and drawing toolbar; the grid-size items share one click handler, and so do the pen-width
 * items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using Microsoft.Office.Interop.Word;
using PowerPointApp = Microsoft.Office.Interop.PowerPoint.Application;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.IO.Compression;

namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : Form
    {
        /// <summary>
        /// Every control used here must already exist before this runs, or the first property
        /// assignment throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart4()
        {
            global::System.ComponentModel.ComponentResourceManager a = new global::System.ComponentModel.ComponentResourceManager(typeof(frmvehinhgiaoan));
            this.btt_vedothi.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_vedothi.ForeColor = global::System.Drawing.Color.White;
            this.btt_vedothi.Location = new global::System.Drawing.Point(0, 323);
            this.btt_vedothi.Name = "btt_vedothi";
            this.btt_vedothi.Size = new global::System.Drawing.Size(76, 23);
            this.btt_vedothi.TabIndex = 6;
            this.btt_vedothi.Text = "Vẽ đồ thị";
            this.btt_vedothi.UseVisualStyleBackColor = true;
            this.btt_vedothi.Click += new global::System.EventHandler(this.btt_vedothi_Click);
            // 
            // btt_xoadothi
            // 
            this.btt_xoadothi.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btt_xoadothi.BackgroundImage = ((global::System.Drawing.Image)(a.GetObject("btt_xoadothi.BackgroundImage")));
            this.btt_xoadothi.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btt_xoadothi.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.btt_xoadothi.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_xoadothi.ForeColor = global::System.Drawing.Color.White;
            this.btt_xoadothi.Location = new global::System.Drawing.Point(79, 323);
            this.btt_xoadothi.Name = "btt_xoadothi";
            this.btt_xoadothi.Size = new global::System.Drawing.Size(91, 23);
            this.btt_xoadothi.TabIndex = 34;
            this.btt_xoadothi.Text = "Xóa  đồ thị";
            this.btt_xoadothi.UseVisualStyleBackColor = true;
            this.btt_xoadothi.Click += new global::System.EventHandler(this.btt_xoadothi_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmb_khoilop);
            this.groupBox3.Controls.Add(this.cmb_chuyendeanh);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmb_congcuve);
            this.groupBox3.Controls.Add(this.cmb_monhoc);
            this.groupBox3.Location = new global::System.Drawing.Point(-3, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(188, 193);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            // 
            // cmb_khoilop
            // 
            this.cmb_khoilop.FormattingEnabled = true;
            this.cmb_khoilop.Location = new global::System.Drawing.Point(3, 30);
            this.cmb_khoilop.Name = "cmb_khoilop";
            this.cmb_khoilop.Size = new global::System.Drawing.Size(179, 21);
            this.cmb_khoilop.TabIndex = 4;
            this.cmb_khoilop.SelectedIndexChanged += new global::System.EventHandler(this.cmb_khoilop_SelectedIndexChanged);
            // 
            // cmb_chuyendeanh
            // 
            this.cmb_chuyendeanh.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_chuyendeanh.FormattingEnabled = true;
            this.cmb_chuyendeanh.Location = new global::System.Drawing.Point(3, 160);
            this.cmb_chuyendeanh.Name = "cmb_chuyendeanh";
            this.cmb_chuyendeanh.Size = new global::System.Drawing.Size(179, 21);
            this.cmb_chuyendeanh.TabIndex = 3;
            this.cmb_chuyendeanh.SelectedIndexChanged += new global::System.EventHandler(this.comboBox4_SelectedIndexChanged);
            this.cmb_chuyendeanh.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = global::System.Drawing.Color.Transparent;
            this.label2.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.label2.Location = new global::System.Drawing.Point(4, 144);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(93, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Thư viện hình ảnh";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = global::System.Drawing.Color.Transparent;
            this.label11.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.label11.Location = new global::System.Drawing.Point(4, 104);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(77, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Công cụ hỗ trợ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = global::System.Drawing.Color.Transparent;
            this.label7.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.label7.Location = new global::System.Drawing.Point(5, 12);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(75, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Chọn khối lớp:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = global::System.Drawing.Color.Transparent;
            this.label10.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.label10.Location = new global::System.Drawing.Point(3, 59);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(76, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Chọn môn học";
            // 
            // cmb_congcuve
            // 
            this.cmb_congcuve.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_congcuve.FormattingEnabled = true;
            this.cmb_congcuve.Items.AddRange(new object[] {
            "Hàm Số",
            "Hình Học Phẳng",
            "Hình Không Gian"});
            this.cmb_congcuve.Location = new global::System.Drawing.Point(3, 119);
            this.cmb_congcuve.Name = "cmb_congcuve";
            this.cmb_congcuve.Size = new global::System.Drawing.Size(179, 21);
            this.cmb_congcuve.TabIndex = 0;
            this.cmb_congcuve.Text = "Hàm Số";
            this.cmb_congcuve.SelectedIndexChanged += new global::System.EventHandler(this.cmb_congcuve_SelectedIndexChanged);
            this.cmb_congcuve.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // cmb_monhoc
            // 
            this.cmb_monhoc.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_monhoc.FormattingEnabled = true;
            this.cmb_monhoc.Location = new global::System.Drawing.Point(3, 79);
            this.cmb_monhoc.Name = "cmb_monhoc";
            this.cmb_monhoc.Size = new global::System.Drawing.Size(179, 21);
            this.cmb_monhoc.TabIndex = 0;
            this.cmb_monhoc.SelectedIndexChanged += new global::System.EventHandler(this.cmb_monhoc_SelectedIndexChanged);
            this.cmb_monhoc.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // btt_chenanh
            // 
            this.btt_chenanh.BackgroundImage = ((global::System.Drawing.Image)(a.GetObject("btt_chenanh.BackgroundImage")));
            this.btt_chenanh.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btt_chenanh.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.btt_chenanh.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_chenanh.ForeColor = global::System.Drawing.Color.White;
            this.btt_chenanh.Location = new global::System.Drawing.Point(131, 5);
            this.btt_chenanh.Name = "btt_chenanh";
            this.btt_chenanh.Size = new global::System.Drawing.Size(121, 23);
            this.btt_chenanh.TabIndex = 6;
            this.btt_chenanh.Text = "Chèn anh";
            this.btt_chenanh.UseVisualStyleBackColor = true;
            this.btt_chenanh.Click += new global::System.EventHandler(this.btt_chenanh_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = global::System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = global::System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.hệThốngToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripMenuItem31});
            this.menuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new global::System.Drawing.Size(476, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // hệThốngToolStripMenuItem
            // 
            this.hệThốngToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.hệThốngToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MenuItemnotailieumoi,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem7,
            this.toolStripMenuItem_donggoi,
            this.toolStripSeparator2,
            this.côngCụKhácToolStripMenuItem,
            this.toolStripSeparator1,
            this.tToolStripMenuItem});
            this.hệThốngToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.hệThốngToolStripMenuItem.Name = "hệThốngToolStripMenuItem";
            this.hệThốngToolStripMenuItem.Size = new global::System.Drawing.Size(69, 20);
            this.hệThốngToolStripMenuItem.Text = "&Hệ thống";
            // 
            // MenuItemnotailieumoi
            // 
            this.MenuItemnotailieumoi.BackColor = global::System.Drawing.Color.Transparent;
            this.MenuItemnotailieumoi.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.MenuItemnotailieumoi.Name = "MenuItemnotailieumoi";
            this.MenuItemnotailieumoi.Size = new global::System.Drawing.Size(177, 22);
            this.MenuItemnotailieumoi.Text = "Tạo tài liệu mới";
            this.MenuItemnotailieumoi.Click += new global::System.EventHandler(this.MenuItemnotailieumoi_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem1.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.toolStripMenuItem1.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new global::System.Drawing.Size(177, 22);
            this.toolStripMenuItem1.Text = "&Mở tập tin tài liệu";
            this.toolStripMenuItem1.Click += new global::System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem2.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new global::System.Drawing.Size(177, 22);
            this.toolStripMenuItem2.Text = "Lưu dữ liệu";
            this.toolStripMenuItem2.Click += new global::System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem7.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new global::System.Drawing.Size(177, 22);
            this.toolStripMenuItem7.Text = "&Ghi tập tin khác";
            this.toolStripMenuItem7.Click += new global::System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem_donggoi
            // 
            this.toolStripMenuItem_donggoi.ForeColor = global::System.Drawing.Color.Blue;
            this.toolStripMenuItem_donggoi.Name = "toolStripMenuItem_donggoi";
            this.toolStripMenuItem_donggoi.Size = new global::System.Drawing.Size(177, 22);
            this.toolStripMenuItem_donggoi.Text = "Đóng gói bài giảng";
            this.toolStripMenuItem_donggoi.Click += new global::System.EventHandler(this.toolStripMenuItem_donggoi_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(174, 6);
            // 
            // côngCụKhácToolStripMenuItem
            // 
            this.côngCụKhácToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.côngCụKhácToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.côngCụKhácToolStripMenuItem.Name = "côngCụKhácToolStripMenuItem";
            this.côngCụKhácToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.côngCụKhácToolStripMenuItem.Text = "Công cụ của office";
            this.côngCụKhácToolStripMenuItem.Click += new global::System.EventHandler(this.côngCụKhácToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(174, 6);
            // 
            // tToolStripMenuItem
            // 
            this.tToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.tToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.tToolStripMenuItem.Name = "tToolStripMenuItem";
            this.tToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.tToolStripMenuItem.Text = "&Thoát chương trình";
            this.tToolStripMenuItem.Click += new global::System.EventHandler(this.tToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem8.Checked = true;
            this.toolStripMenuItem8.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem8.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MenuItemquanlythuvienanh,
            this.toolStripMenuItem32,
            this.toolStripMenuItem_capnhaptuongtac});
            this.toolStripMenuItem8.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new global::System.Drawing.Size(178, 20);
            this.toolStripMenuItem8.Text = "&Quản lý danh mục soạn giảng";
            this.toolStripMenuItem8.Click += new global::System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // MenuItemquanlythuvienanh
            // 
            this.MenuItemquanlythuvienanh.BackColor = global::System.Drawing.Color.Transparent;
            this.MenuItemquanlythuvienanh.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCapnhatcacphanhoc,
            this.MenuItemCapnhatthuvienanh});
            this.MenuItemquanlythuvienanh.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.MenuItemquanlythuvienanh.Name = "MenuItemquanlythuvienanh";
            this.MenuItemquanlythuvienanh.Size = new global::System.Drawing.Size(213, 22);
            this.MenuItemquanlythuvienanh.Text = "Quản lý thư viện ảnh";
            // 
            // MenuItemCapnhatcacphanhoc
            // 
            this.MenuItemCapnhatcacphanhoc.BackColor = global::System.Drawing.Color.Transparent;
            this.MenuItemCapnhatcacphanhoc.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.MenuItemCapnhatcacphanhoc.Name = "MenuItemCapnhatcacphanhoc";
            this.MenuItemCapnhatcacphanhoc.Size = new global::System.Drawing.Size(203, 22);
            this.MenuItemCapnhatcacphanhoc.Text = "Cập nhật chuyên đề ảnh";
            this.MenuItemCapnhatcacphanhoc.Click += new global::System.EventHandler(this.MenuItemCapnhatcacphanhoc_Click);
            // 
            // MenuItemCapnhatthuvienanh
            // 
            this.MenuItemCapnhatthuvienanh.BackColor = global::System.Drawing.Color.Transparent;
            this.MenuItemCapnhatthuvienanh.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.MenuItemCapnhatthuvienanh.Name = "MenuItemCapnhatthuvienanh";
            this.MenuItemCapnhatthuvienanh.Size = new global::System.Drawing.Size(203, 22);
            this.MenuItemCapnhatthuvienanh.Text = "Cập nhật thư viện ảnh";
            this.MenuItemCapnhatthuvienanh.Click += new global::System.EventHandler(this.MenuItemCapnhatthuvienanh_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem32.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.capnhatchuyendebaihocToolStripMenuItem,
            this.capnhatbaihocToolStripMenuItem});
            this.toolStripMenuItem32.ForeColor = global::System.Drawing.Color.Blue;
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new global::System.Drawing.Size(213, 22);
            this.toolStripMenuItem32.Text = "Quản lý thư viện bài giảng";
            // 
            // capnhatchuyendebaihocToolStripMenuItem
            // 
            this.capnhatchuyendebaihocToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.capnhatchuyendebaihocToolStripMenuItem.ForeColor = global::System.Drawing.Color.Blue;
            this.capnhatchuyendebaihocToolStripMenuItem.Name = "capnhatchuyendebaihocToolStripMenuItem";
            this.capnhatchuyendebaihocToolStripMenuItem.Size = new global::System.Drawing.Size(232, 22);
            this.capnhatchuyendebaihocToolStripMenuItem.Text = "Câp nhật chuyên đề bài giảng";
            this.capnhatchuyendebaihocToolStripMenuItem.Click += new global::System.EventHandler(this.capnhatchuyendebaihocToolStripMenuItem_Click);
            // 
            // capnhatbaihocToolStripMenuItem
            // 
            this.capnhatbaihocToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.capnhatbaihocToolStripMenuItem.ForeColor = global::System.Drawing.Color.Blue;
            this.capnhatbaihocToolStripMenuItem.Name = "capnhatbaihocToolStripMenuItem";
            this.capnhatbaihocToolStripMenuItem.Size = new global::System.Drawing.Size(232, 22);
            this.capnhatbaihocToolStripMenuItem.Text = "Cập nhật thư viện bài giảng";
            this.capnhatbaihocToolStripMenuItem.Click += new global::System.EventHandler(this.capnhatbaihocToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_capnhaptuongtac
            // 
            this.toolStripMenuItem_capnhaptuongtac.ForeColor = global::System.Drawing.Color.Blue;
            this.toolStripMenuItem_capnhaptuongtac.Name = "toolStripMenuItem_capnhaptuongtac";
            this.toolStripMenuItem_capnhaptuongtac.Size = new global::System.Drawing.Size(213, 22);
            this.toolStripMenuItem_capnhaptuongtac.Text = "Nhập tương tác";
            this.toolStripMenuItem_capnhaptuongtac.Click += new global::System.EventHandler(this.toolStripMenuItem_capnhaptuongtac_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem31.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.editToolStripMenuItem,
            this.sựLựaChọnToolStripMenuItem});
            this.toolStripMenuItem31.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new global::System.Drawing.Size(129, 20);
            this.toolStripMenuItem31.Text = "&Thao tác với hình vẽ ";
            this.toolStripMenuItem31.Click += new global::System.EventHandler(this.toolStripMenuItem31_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem3.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new global::System.Drawing.Size(193, 22);
            this.toolStripMenuItem3.Text = "&Gọi đối tượng";
            this.toolStripMenuItem3.Click += new global::System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem4.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new global::System.Drawing.Size(193, 22);
            this.toolStripMenuItem4.Text = "&Ghi đối tượng đã chọn";
            this.toolStripMenuItem4.Click += new global::System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem5.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new global::System.Drawing.Size(193, 22);
            this.toolStripMenuItem5.Text = "&Xem trước khi in";
            this.toolStripMenuItem5.Click += new global::System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem6.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new global::System.Drawing.Size(193, 22);
            this.toolStripMenuItem6.Text = "&In hình";
            this.toolStripMenuItem6.Click += new global::System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.editToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.trởLạiToolStripMenuItem,
            this.tiếnLênToolStripMenuItem,
            this.saoChépToolStripMenuItem,
            this.cắtToolStripMenuItem,
            this.dánToolStripMenuItem,
            this.chọnToolStripMenuItem,
            this.chọnTấtCảToolStripMenuItem,
            this.xóaToolStripMenuItem,
            this.phóngToThuNhỏToolStripMenuItem});
            this.editToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new global::System.Drawing.Size(193, 22);
            this.editToolStripMenuItem.Text = "&Chỉnh sửa hình vẽ";
            // 
            // trởLạiToolStripMenuItem
            // 
            this.trởLạiToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.trởLạiToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.trởLạiToolStripMenuItem.Name = "trởLạiToolStripMenuItem";
            this.trởLạiToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.trởLạiToolStripMenuItem.Text = "&Trở lại";
            this.trởLạiToolStripMenuItem.Click += new global::System.EventHandler(this.trởLạiToolStripMenuItem_Click);
            // 
            // tiếnLênToolStripMenuItem
            // 
            this.tiếnLênToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.tiếnLênToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.tiếnLênToolStripMenuItem.Name = "tiếnLênToolStripMenuItem";
            this.tiếnLênToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.tiếnLênToolStripMenuItem.Text = "&Ngược thao tác \"Trở lại:";
            this.tiếnLênToolStripMenuItem.Click += new global::System.EventHandler(this.tiếnLênToolStripMenuItem_Click);
            // 
            // saoChépToolStripMenuItem
            // 
            this.saoChépToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.saoChépToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.saoChépToolStripMenuItem.Name = "saoChépToolStripMenuItem";
            this.saoChépToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.saoChépToolStripMenuItem.Text = "&Sao chép";
            this.saoChépToolStripMenuItem.Click += new global::System.EventHandler(this.saoChépToolStripMenuItem_Click);
            // 
            // cắtToolStripMenuItem
            // 
            this.cắtToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.cắtToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.cắtToolStripMenuItem.Name = "cắtToolStripMenuItem";
            this.cắtToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.cắtToolStripMenuItem.Text = "&Cắt";
            this.cắtToolStripMenuItem.Click += new global::System.EventHandler(this.cắtToolStripMenuItem_Click);
            // 
            // dánToolStripMenuItem
            // 
            this.dánToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.dánToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.dánToolStripMenuItem.Name = "dánToolStripMenuItem";
            this.dánToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.dánToolStripMenuItem.Text = "&Dán";
            this.dánToolStripMenuItem.Click += new global::System.EventHandler(this.dánToolStripMenuItem_Click);
            // 
            // chọnToolStripMenuItem
            // 
            this.chọnToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.chọnToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.chọnToolStripMenuItem.Name = "chọnToolStripMenuItem";
            this.chọnToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.chọnToolStripMenuItem.Text = "&Chọn";
            this.chọnToolStripMenuItem.Click += new global::System.EventHandler(this.chọnToolStripMenuItem_Click);
            // 
            // chọnTấtCảToolStripMenuItem
            // 
            this.chọnTấtCảToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.chọnTấtCảToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.chọnTấtCảToolStripMenuItem.Name = "chọnTấtCảToolStripMenuItem";
            this.chọnTấtCảToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.chọnTấtCảToolStripMenuItem.Text = "&Chọn tất cả";
            this.chọnTấtCảToolStripMenuItem.Click += new global::System.EventHandler(this.chọnTấtCảToolStripMenuItem_Click);
            // 
            // xóaToolStripMenuItem
            // 
            this.xóaToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.xóaToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.xóaToolStripMenuItem.Name = "xóaToolStripMenuItem";
            this.xóaToolStripMenuItem.ShortcutKeys = global::System.Windows.Forms.Keys.Delete;
            this.xóaToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.xóaToolStripMenuItem.Text = "&Xóa";
            this.xóaToolStripMenuItem.Click += new global::System.EventHandler(this.xóaToolStripMenuItem_Click);
            // 
            // phóngToThuNhỏToolStripMenuItem
            // 
            this.phóngToThuNhỏToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.phóngToThuNhỏToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem11,
            this.toolStripMenuItem15});
            this.phóngToThuNhỏToolStripMenuItem.ForeColor = global::System.Drawing.Color.Blue;
            this.phóngToThuNhỏToolStripMenuItem.Name = "phóngToThuNhỏToolStripMenuItem";
            this.phóngToThuNhỏToolStripMenuItem.Size = new global::System.Drawing.Size(200, 22);
            this.phóngToThuNhỏToolStripMenuItem.Text = "&Phóng to thu nhỏ";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem9.ForeColor = global::System.Drawing.Color.Blue;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new global::System.Drawing.Size(123, 22);
            this.toolStripMenuItem9.Text = "Phóng to";
            this.toolStripMenuItem9.Click += new global::System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem11.ForeColor = global::System.Drawing.Color.Blue;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new global::System.Drawing.Size(123, 22);
            this.toolStripMenuItem11.Text = "Thu nhỏ";
            this.toolStripMenuItem11.Click += new global::System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem15.ForeColor = global::System.Drawing.Color.Blue;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new global::System.Drawing.Size(123, 22);
            this.toolStripMenuItem15.Text = "1.0";
            this.toolStripMenuItem15.Click += new global::System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // sựLựaChọnToolStripMenuItem
            // 
            this.sựLựaChọnToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.sựLựaChọnToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.ôLướiToolStripMenuItem,
            this.đốiTượngToolStripMenuItem,
            this.bútVẽToolStripMenuItem,
            this.đổMàuToolStripMenuItem,
            this.fontToolStripMenuItem,
            this.backToolStripMenuItem});
            this.sựLựaChọnToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.sựLựaChọnToolStripMenuItem.Name = "sựLựaChọnToolStripMenuItem";
            this.sựLựaChọnToolStripMenuItem.Size = new global::System.Drawing.Size(193, 22);
            this.sựLựaChọnToolStripMenuItem.Text = "&Lựa chọn";
            // 
            // ôLướiToolStripMenuItem
            // 
            this.ôLướiToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.ôLướiToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.toolStripMenuItem24,
            this.toolStripMenuItem25,
            this.toolStripMenuItem26,
            this.toolStripMenuItem27,
            this.toolStripMenuItem28,
            this.toolStripMenuItem29});
            this.ôLướiToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.ôLướiToolStripMenuItem.Name = "ôLướiToolStripMenuItem";
            this.ôLướiToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.ôLướiToolStripMenuItem.Text = "&Ô Lưới";
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem22.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new global::System.Drawing.Size(114, 22);
            this.toolStripMenuItem22.Text = "Tắt lưới";
            this.toolStripMenuItem22.Click += new global::System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem23.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new global::System.Drawing.Size(114, 22);
            this.toolStripMenuItem23.Text = "3";
            this.toolStripMenuItem23.ToolTipText = "3";
            this.toolStripMenuItem23.Click += new global::System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem24.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new global::System.Drawing.Size(114, 22);
            this.toolStripMenuItem24.Text = "5";
            this.toolStripMenuItem24.ToolTipText = "5";
            this.toolStripMenuItem24.Click += new global::System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem25.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new global::System.Drawing.Size(114, 22);
            this.toolStripMenuItem25.Text = "8";
            this.toolStripMenuItem25.ToolTipText = "8";
            this.toolStripMenuItem25.Click += new global::System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem26.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new global::System.Drawing.Size(114, 22);
            this.toolStripMenuItem26.Text = "10";
            this.toolStripMenuItem26.ToolTipText = "10";
            this.toolStripMenuItem26.Click += new global::System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem27.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new global::System.Drawing.Size(114, 22);
            this.toolStripMenuItem27.Text = "12";
            this.toolStripMenuItem27.ToolTipText = "12";
            this.toolStripMenuItem27.Click += new global::System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem28.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new global::System.Drawing.Size(114, 22);
            this.toolStripMenuItem28.Text = "15";
            this.toolStripMenuItem28.ToolTipText = "15";
            this.toolStripMenuItem28.Click += new global::System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem29.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new global::System.Drawing.Size(114, 22);
            this.toolStripMenuItem29.Text = "20";
            this.toolStripMenuItem29.ToolTipText = "20";
            this.toolStripMenuItem29.Click += new global::System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // đốiTượngToolStripMenuItem
            // 
            this.đốiTượngToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.đốiTượngToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem30,
            this.tonghopobjectdeGroupButton1});
            this.đốiTượngToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.đốiTượngToolStripMenuItem.Name = "đốiTượngToolStripMenuItem";
            this.đốiTượngToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.đốiTượngToolStripMenuItem.Text = "&Đối tượng";
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem30.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.G | global::System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem30.Size = new global::System.Drawing.Size(226, 22);
            this.toolStripMenuItem30.Text = "Tạo nhóm đối tượng";
            this.toolStripMenuItem30.ToolTipText = "Group";
            this.toolStripMenuItem30.Click += new global::System.EventHandler(this.toolStripMenuItem30_Click);
            // 
            // tonghopobjectdeGroupButton1
            // 
            this.tonghopobjectdeGroupButton1.BackColor = global::System.Drawing.Color.Transparent;
            this.tonghopobjectdeGroupButton1.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.tonghopobjectdeGroupButton1.Name = "tonghopobjectdeGroupButton1";
            this.tonghopobjectdeGroupButton1.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.G | global::System.Windows.Forms.Keys.Alt)));
            this.tonghopobjectdeGroupButton1.Size = new global::System.Drawing.Size(226, 22);
            this.tonghopobjectdeGroupButton1.Text = "Bỏ nhóm đối tượng";
            this.tonghopobjectdeGroupButton1.ToolTipText = "UnGroup";
            this.tonghopobjectdeGroupButton1.Click += new global::System.EventHandler(this.tonghopobjectdeGroupButton1_Click_1);
            // 
            // bútVẽToolStripMenuItem
            // 
            this.bútVẽToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.bútVẽToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.màuĐườngToolStripMenuItem,
            this.độRộngToolStripMenuItem});
            this.bútVẽToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.bútVẽToolStripMenuItem.Name = "bútVẽToolStripMenuItem";
            this.bútVẽToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Control)));
            this.bútVẽToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.bútVẽToolStripMenuItem.Text = "&Bút Vẽ";
            // 
            // màuĐườngToolStripMenuItem
            // 
            this.màuĐườngToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.màuĐườngToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.màuĐườngToolStripMenuItem.Name = "màuĐườngToolStripMenuItem";
            this.màuĐườngToolStripMenuItem.Size = new global::System.Drawing.Size(136, 22);
            this.màuĐườngToolStripMenuItem.Text = "Màu đường";
            this.màuĐườngToolStripMenuItem.Click += new global::System.EventHandler(this.màuĐườngToolStripMenuItem_Click);
            // 
            // độRộngToolStripMenuItem
            // 
            this.độRộngToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.độRộngToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem35,
            this.toolStripMenuItem36,
            this.toolStripMenuItem37,
            this.toolStripMenuItem38,
            this.toolStripMenuItem39,
            this.toolStripMenuItem40});
            this.độRộngToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.độRộngToolStripMenuItem.Name = "độRộngToolStripMenuItem";
            this.độRộngToolStripMenuItem.Size = new global::System.Drawing.Size(136, 22);
            this.độRộngToolStripMenuItem.Text = "Độ rộng";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem10.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new global::System.Drawing.Size(89, 22);
            this.toolStripMenuItem10.Text = "0.5";
            this.toolStripMenuItem10.Click += new global::System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem35.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new global::System.Drawing.Size(89, 22);
            this.toolStripMenuItem35.Text = "1";
            this.toolStripMenuItem35.Click += new global::System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem36.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new global::System.Drawing.Size(89, 22);
            this.toolStripMenuItem36.Text = "1.5";
            this.toolStripMenuItem36.Click += new global::System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem37.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new global::System.Drawing.Size(89, 22);
            this.toolStripMenuItem37.Text = "2";
            this.toolStripMenuItem37.Click += new global::System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem38.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new global::System.Drawing.Size(89, 22);
            this.toolStripMenuItem38.Text = "3";
            this.toolStripMenuItem38.Click += new global::System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem39.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new global::System.Drawing.Size(89, 22);
            this.toolStripMenuItem39.Text = "4";
            this.toolStripMenuItem39.Click += new global::System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripMenuItem40.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new global::System.Drawing.Size(89, 22);
            this.toolStripMenuItem40.Text = "5";
            this.toolStripMenuItem40.Click += new global::System.EventHandler(this.toolStripMenuItem35_Click);
            // 
            // đổMàuToolStripMenuItem
            // 
            this.đổMàuToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.đổMàuToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.bậtTôMàuToolStripMenuItem,
            this.chọnMàuToolStripMenuItem});
            this.đổMàuToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.đổMàuToolStripMenuItem.Name = "đổMàuToolStripMenuItem";
            this.đổMàuToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.đổMàuToolStripMenuItem.Text = "&Đổ màu";
            // 
            // bậtTôMàuToolStripMenuItem
            // 
            this.bậtTôMàuToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.bậtTôMàuToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.bậtTôMàuToolStripMenuItem.Name = "bậtTôMàuToolStripMenuItem";
            this.bậtTôMàuToolStripMenuItem.Size = new global::System.Drawing.Size(132, 22);
            this.bậtTôMàuToolStripMenuItem.Text = "&Bật tô màu";
            this.bậtTôMàuToolStripMenuItem.CheckOnClick = true;
            this.bậtTôMàuToolStripMenuItem.Click += new global::System.EventHandler(this.bậtTôMàuToolStripMenuItem_Click);
            // 
            // chọnMàuToolStripMenuItem
            // 
            this.chọnMàuToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.chọnMàuToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.chọnMàuToolStripMenuItem.Name = "chọnMàuToolStripMenuItem";
            this.chọnMàuToolStripMenuItem.Size = new global::System.Drawing.Size(132, 22);
            this.chọnMàuToolStripMenuItem.Text = "&Chọn màu";
            this.chọnMàuToolStripMenuItem.Click += new global::System.EventHandler(this.chọnMàuToolStripMenuItem_Click);
            // 
            // fontToolStripMenuItem
            // 
            this.fontToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.fontToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.fontToolStripMenuItem.Text = "2Font ";
            this.fontToolStripMenuItem.Click += new global::System.EventHandler(this.tonghop2fontButton1_Click);
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.BackColor = global::System.Drawing.Color.Transparent;
            this.backToolStripMenuItem.ForeColor = global::System.Drawing.Color.MediumBlue;
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.backToolStripMenuItem.Text = "2Back";
            this.backToolStripMenuItem.Click += new global::System.EventHandler(this.backToolStripMenuItem_Click);
            // 
            // toolStrip3
            // 

            this.toolStrip3.Dock = global::System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMofile,
            this.toolStripButton9,
            this.toanselectButton,
            this.toolStripUndo,
            this.toolStripTieptheo,
            this.toolStripphongto,
            this.toolStripthunho,
            this.toolStripfullmanhinh,
            this.toolStripButton4,
            this.toolStripSangtrai,
            this.toolStripSangphai,
            this.toolStriplen,
            this.toolStripXuong,
            this.toanLineButton1,
            this.TonghopPolygonButton2,
            this.TonghopVetheoduongchuotButton2,
            this.tonghophaidoanthangvuonggoctaimutbutton1,
            this.tonghopbadoanthangvuonggoctaimutbutton1,
            this.tonghopbadoanthangvuonggoctaimut1button1,
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1,
            this.toanRRectButton1,
            this.toanPolygonButton1,
            this.toanTamcanButton1,
            this.toanCircButton1,
            this.toanEllipsebutton1,
            this.toanArcButton1,
            this.toanImagebutton1,
            this.tonghoptextbutton1});
            this.toolStrip3.Location = new global::System.Drawing.Point(0, 24);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new global::System.Drawing.Size(908, 35);
            this.toolStrip3.TabIndex = 8;
            this.toolStrip3.Text = "x";
            // 
            // toolStripMofile
            // 
            this.toolStripMofile.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMofile.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripMofile.Image")));
            this.toolStripMofile.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMofile.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripMofile.Name = "toolStripMofile";
            this.toolStripMofile.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripMofile.Text = "Mở File";
            this.toolStripMofile.Click += new global::System.EventHandler(this.toolStripMofile_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripButton9.Text = "Sao bản mới";
            // 
            // toanselectButton
            // 
            this.toanselectButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanselectButton.Image = ((global::System.Drawing.Image)(a.GetObject("toanselectButton.Image")));
            this.toanselectButton.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanselectButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toanselectButton.Name = "toanselectButton";
            this.toanselectButton.Size = new global::System.Drawing.Size(32, 32);
            this.toanselectButton.Text = "Select";
            this.toanselectButton.TextImageRelation = global::System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toanselectButton.Click += new global::System.EventHandler(this.toanselectButton_Click);
            // 
            // toolStripUndo
            // 
            this.toolStripUndo.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripUndo.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripUndo.Image")));
            this.toolStripUndo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripUndo.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripUndo.Name = "toolStripUndo";
            this.toolStripUndo.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripUndo.Text = "Trở lại";
            this.toolStripUndo.Click += new global::System.EventHandler(this.toolStripUndo_Click);
            // 
            // toolStripTieptheo
            // 
            this.toolStripTieptheo.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTieptheo.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripTieptheo.Image")));
            this.toolStripTieptheo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripTieptheo.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripTieptheo.Name = "toolStripTieptheo";
            this.toolStripTieptheo.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripTieptheo.Text = "Tiếp theo";
            this.toolStripTieptheo.Click += new global::System.EventHandler(this.toolStripTieptheo_Click);
            // 
            // toolStripphongto
            // 
            this.toolStripphongto.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripphongto.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripphongto.Image")));
            this.toolStripphongto.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripphongto.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripphongto.Name = "toolStripphongto";
            this.toolStripphongto.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripphongto.Text = "Phóng to";
            this.toolStripphongto.Click += new global::System.EventHandler(this.toolStripphongto_Click);
            // 
            // toolStripthunho
            // 
            this.toolStripthunho.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripthunho.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripthunho.Image")));
            this.toolStripthunho.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripthunho.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripthunho.Name = "toolStripthunho";
            this.toolStripthunho.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripthunho.Text = "Thu nhỏ";
            this.toolStripthunho.Click += new global::System.EventHandler(this.toolStripthunho_Click);
            // 
            // toolStripfullmanhinh
            // 
            this.toolStripfullmanhinh.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripfullmanhinh.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripfullmanhinh.Image")));
            this.toolStripfullmanhinh.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripfullmanhinh.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripfullmanhinh.Name = "toolStripfullmanhinh";
            this.toolStripfullmanhinh.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripfullmanhinh.Text = "Toàn màn hình";
            this.toolStripfullmanhinh.Click += new global::System.EventHandler(this.toolStripfullmanhinh_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripButton4.Text = "Xóa đồ thị";
            this.toolStripButton4.Click += new global::System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSangtrai
            // 
            this.toolStripSangtrai.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSangtrai.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripSangtrai.Image")));
            this.toolStripSangtrai.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSangtrai.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripSangtrai.Name = "toolStripSangtrai";
            this.toolStripSangtrai.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripSangtrai.Text = "Sang trái";
            this.toolStripSangtrai.Click += new global::System.EventHandler(this.toolStripSangtrai_Click);
            // 
            // toolStripSangphai
            // 
            this.toolStripSangphai.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSangphai.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripSangphai.Image")));
            this.toolStripSangphai.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSangphai.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripSangphai.Name = "toolStripSangphai";
            this.toolStripSangphai.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripSangphai.Text = "Sang phải";
            this.toolStripSangphai.Click += new global::System.EventHandler(this.toolStripSangphai_Click);
            // 
            // toolStriplen
            // 
            this.toolStriplen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStriplen.Image = ((global::System.Drawing.Image)(a.GetObject("toolStriplen.Image")));
            this.toolStriplen.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStriplen.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStriplen.Name = "toolStriplen";
            this.toolStriplen.Size = new global::System.Drawing.Size(32, 32);
            this.toolStriplen.Text = "Dịch lên";
            this.toolStriplen.Click += new global::System.EventHandler(this.toolStriplen_Click);
            // 
            // toolStripXuong
            // 
            this.toolStripXuong.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripXuong.Image = ((global::System.Drawing.Image)(a.GetObject("toolStripXuong.Image")));
            this.toolStripXuong.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripXuong.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripXuong.Name = "toolStripXuong";
            this.toolStripXuong.Size = new global::System.Drawing.Size(32, 32);
            this.toolStripXuong.Text = "Dịch xuống";
            this.toolStripXuong.Click += new global::System.EventHandler(this.toolStripXuong_Click);
            // 
            // toanLineButton1
            // 
            this.toanLineButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanLineButton1.Image = ((global::System.Drawing.Image)(a.GetObject("toanLineButton1.Image")));
            this.toanLineButton1.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanLineButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toanLineButton1.Name = "toanLineButton1";
            this.toanLineButton1.Size = new global::System.Drawing.Size(32, 32);
            this.toanLineButton1.Text = "Dường thẳng";
            this.toanLineButton1.Click += new global::System.EventHandler(this.toanLineButton1_Click);
            // 
            // TonghopPolygonButton2
            // 
            this.TonghopPolygonButton2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TonghopPolygonButton2.Image = ((global::System.Drawing.Image)(a.GetObject("TonghopPolygonButton2.Image")));
            this.TonghopPolygonButton2.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TonghopPolygonButton2.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.TonghopPolygonButton2.Name = "TonghopPolygonButton2";
            this.TonghopPolygonButton2.Size = new global::System.Drawing.Size(32, 32);
            this.TonghopPolygonButton2.Text = "Các đường thẳng có thể chia nho";
            this.TonghopPolygonButton2.Click += new global::System.EventHandler(this.TonghopPolygonButton2_Click);
            // 
            // TonghopVetheoduongchuotButton2
            // 
            this.TonghopVetheoduongchuotButton2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TonghopVetheoduongchuotButton2.Image = ((global::System.Drawing.Image)(a.GetObject("TonghopVetheoduongchuotButton2.Image")));
            this.TonghopVetheoduongchuotButton2.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TonghopVetheoduongchuotButton2.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.TonghopVetheoduongchuotButton2.Name = "TonghopVetheoduongchuotButton2";
            this.TonghopVetheoduongchuotButton2.Size = new global::System.Drawing.Size(32, 32);
            this.TonghopVetheoduongchuotButton2.Text = "Di chuột để vẽ";
            this.TonghopVetheoduongchuotButton2.Click += new global::System.EventHandler(this.TonghopVetheoduongchuotButton2_Click);
            // 
            // tonghophaidoanthangvuonggoctaimutbutton1
            // 
            this.tonghophaidoanthangvuonggoctaimutbutton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tonghophaidoanthangvuonggoctaimutbutton1.Image = ((global::System.Drawing.Image)(a.GetObject("tonghophaidoanthangvuonggoctaimutbutton1.Image")));
            this.tonghophaidoanthangvuonggoctaimutbutton1.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tonghophaidoanthangvuonggoctaimutbutton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tonghophaidoanthangvuonggoctaimutbutton1.Name = "tonghophaidoanthangvuonggoctaimutbutton1";
            this.tonghophaidoanthangvuonggoctaimutbutton1.Size = new global::System.Drawing.Size(32, 32);
            this.tonghophaidoanthangvuonggoctaimutbutton1.Text = "Hai đoạn thẳng vuông góc tại mut";
            this.tonghophaidoanthangvuonggoctaimutbutton1.Click += new global::System.EventHandler(this.tonghophaidoanthangvuonggoctaimutbutton1_Click);
            // 
            // tonghopbadoanthangvuonggoctaimutbutton1
            // 
            this.tonghopbadoanthangvuonggoctaimutbutton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tonghopbadoanthangvuonggoctaimutbutton1.Image = ((global::System.Drawing.Image)(a.GetObject("tonghopbadoanthangvuonggoctaimutbutton1.Image")));
            this.tonghopbadoanthangvuonggoctaimutbutton1.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tonghopbadoanthangvuonggoctaimutbutton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tonghopbadoanthangvuonggoctaimutbutton1.Name = "tonghopbadoanthangvuonggoctaimutbutton1";
            this.tonghopbadoanthangvuonggoctaimutbutton1.Size = new global::System.Drawing.Size(32, 32);
            this.tonghopbadoanthangvuonggoctaimutbutton1.Text = "Ba đường vuông góc với nhau tại mút";
            this.tonghopbadoanthangvuonggoctaimutbutton1.Click += new global::System.EventHandler(this.tonghopbadoanthangvuonggoctaimutbutton1_Click);
            // 
            // tonghopbadoanthangvuonggoctaimut1button1
            // 
            this.tonghopbadoanthangvuonggoctaimut1button1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tonghopbadoanthangvuonggoctaimut1button1.Image = ((global::System.Drawing.Image)(a.GetObject("tonghopbadoanthangvuonggoctaimut1button1.Image")));
            this.tonghopbadoanthangvuonggoctaimut1button1.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tonghopbadoanthangvuonggoctaimut1button1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tonghopbadoanthangvuonggoctaimut1button1.Name = "tonghopbadoanthangvuonggoctaimut1button1";
            this.tonghopbadoanthangvuonggoctaimut1button1.Size = new global::System.Drawing.Size(32, 32);
            this.tonghopbadoanthangvuonggoctaimut1button1.Text = "Ba đoạn thẳng vuông góc tại mút";
            this.tonghopbadoanthangvuonggoctaimut1button1.Click += new global::System.EventHandler(this.tonghopbadoanthangvuonggoctaimut1button1_Click);
            // 
            // tonghopbadoanthangvuonggocvoimotdtaimut1button1
            // 
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.Image = ((global::System.Drawing.Image)(a.GetObject("tonghopbadoanthangvuonggocvoimotdtaimut1button1.Image")));
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.Name = "tonghopbadoanthangvuonggocvoimotdtaimut1button1";
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.Size = new global::System.Drawing.Size(32, 32);
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.Text = "Ba đoạn thẳng vuông góc ";
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.Click += new global::System.EventHandler(this.tonghopbadoanthangvuonggocvoimotdtaimut1button1_Click);
            // 
            // toanRRectButton1
            // 
            this.toanRRectButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanRRectButton1.Image = ((global::System.Drawing.Image)(a.GetObject("toanRRectButton1.Image")));
            this.toanRRectButton1.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanRRectButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toanRRectButton1.Name = "toanRRectButton1";
            this.toanRRectButton1.Size = new global::System.Drawing.Size(32, 32);
            this.toanRRectButton1.Text = "Hình chũ nhật bo gốc";
            this.toanRRectButton1.Click += new global::System.EventHandler(this.toanRRectButton1_Click);
            // 
            // toanPolygonButton1
            // 
            this.toanPolygonButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanPolygonButton1.Image = ((global::System.Drawing.Image)(a.GetObject("toanPolygonButton1.Image")));
            this.toanPolygonButton1.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanPolygonButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toanPolygonButton1.Name = "toanPolygonButton1";
        }
    }
}
