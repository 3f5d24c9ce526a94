/*
 * Lets a user browse interactive templates stored in an Access database and either attach them to
 * the lesson identified by frmvehinhgiaoan.malaydamau or detach ones already attached. The
 * constructor picks the mode from frmvehinhgiaoan.badddangcauhoi. In add mode it fills three list
 * views with the templates for the current grade and subject, split by kieumophong 0, 1 and 2.
 * Otherwise it fills them with the templates linked to the lesson in tbldangmauhoichitiet, split
 * by Kieutuongtac 0, 1 and 2. The three lists share one position and the tab buttons keep one of
 * them visible; preview, assign and remove then act on the focused item of the visible list. Each
 * query opens its own connection and closes it after filling a DataTable or executing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using Soangiaoan.Properties;

namespace dohoagiaoan
{
    /// <summary>
    /// State shared with other forms lives in static fields: frmvehinhgiaoan supplies the mode
    /// flag, grade, subject and lesson code, and this class exposes path and sobanghi.
    /// </summary>
    public class FrmLuyentapChinh : Form
    {
        /// <summary>
        /// Chunk size used when streaming the binary column in GetDocumentFromDb; a read shorter
        /// than this is treated as the last chunk.
        /// </summary>
        private const int bufferSize = 4096;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button button2;
        private Button btt_dongychon;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menu_xoadangtoan;
        private ListView listView2;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ListView listView3;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private Button btt_baitapmau;
        private Button btt_Mophong;
        private Button btt_Baitracnghiem;
        private Button btt_ganvoibaigiang;
        private Button btt_botuongtacdagan;
        private IContainer components = null;
        /// <summary>
        /// Jet 4.0 connection to the .mdb file in the executable's folder. Every method builds a
        /// fresh connection from this string instead of sharing one.
        /// </summary>
        string strcon = "Provider= Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Anhsoangiaoan.mdb";
        public static string strmacauoi;
        public static int madangcauhoi;
        /// <summary>
        /// Reset to 0 when the exit button closes an MDI parent.
        /// </summary>
        public static int sobanghi;
        /// <summary>
        /// Full path of the extracted template, set just before the playback dialog opens for any
        /// file not ending in "exe".
        /// </summary>
        public static string path;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three list views have the same location and size, and the assign and remove buttons
        /// share a spot too, so Visible alone decides which one the user sees. Each list's "Mã"
        /// column has width 0, which hides the template code while keeping it readable as
        /// SubItems[1]; SubItems[2] holds the template name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLuyentapChinh));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.button2 = new System.Windows.Forms.Button();
            this.btt_dongychon = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_xoadangtoan = new System.Windows.Forms.ToolStripMenuItem();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.listView3 = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.btt_baitapmau = new System.Windows.Forms.Button();
            this.btt_Mophong = new System.Windows.Forms.Button();
            this.btt_Baitracnghiem = new System.Windows.Forms.Button();
            this.btt_ganvoibaigiang = new System.Windows.Forms.Button();
            this.btt_botuongtacdagan = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.GhostWhite;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.ForeColor = System.Drawing.Color.MediumBlue;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HoverSelection = true;
            this.listView1.Location = new System.Drawing.Point(127, 82);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(718, 514);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Số TT";
            this.columnHeader1.Width = 76;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Mã";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tên dạng mẫu";
            this.columnHeader3.Width = 554;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(664, 613);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(154, 40);
            this.button2.TabIndex = 1;
            this.button2.Text = "Thoát";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // btt_dongychon
            // 
            this.btt_dongychon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_dongychon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_dongychon.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_dongychon.ForeColor = System.Drawing.Color.White;
            this.btt_dongychon.Location = new System.Drawing.Point(251, 613);
            this.btt_dongychon.Name = "btt_dongychon";
            this.btt_dongychon.Size = new System.Drawing.Size(154, 40);
            this.btt_dongychon.TabIndex = 1;
            this.btt_dongychon.Text = "Xem trước";
            this.btt_dongychon.UseVisualStyleBackColor = false;
            this.btt_dongychon.Click += new System.EventHandler(this.btt_Dongychon_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_xoadangtoan});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(120, 26);
            // 
            // menu_xoadangtoan
            // 
            this.menu_xoadangtoan.Name = "menu_xoadangtoan";
            this.menu_xoadangtoan.Size = new System.Drawing.Size(119, 22);
            this.menu_xoadangtoan.Text = "Loại bỏ";
            this.menu_xoadangtoan.Click += new System.EventHandler(this.menu_xoadangtoan_Click);
            // 
            // listView2
            // 
            this.listView2.BackColor = System.Drawing.Color.GhostWhite;
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView2.ForeColor = System.Drawing.Color.MediumBlue;
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HoverSelection = true;
            this.listView2.Location = new System.Drawing.Point(127, 82);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(718, 514);
            this.listView2.TabIndex = 2;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.DoubleClick += new System.EventHandler(this.listView2_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Số TT";
            this.columnHeader4.Width = 76;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Mã";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Tên dạng mẫu";
            this.columnHeader6.Width = 554;
            // 
            // listView3
            // 
            this.listView3.BackColor = System.Drawing.Color.GhostWhite;
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.listView3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView3.ForeColor = System.Drawing.Color.MediumBlue;
            this.listView3.FullRowSelect = true;
            this.listView3.GridLines = true;
            this.listView3.HoverSelection = true;
            this.listView3.Location = new System.Drawing.Point(127, 82);
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(718, 514);
            this.listView3.TabIndex = 3;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            this.listView3.DoubleClick += new System.EventHandler(this.listView3_DoubleClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Số TT";
            this.columnHeader7.Width = 76;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Mã";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 0;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Tên dạng mẫu";
            this.columnHeader9.Width = 637;
            // 
            // btt_baitapmau
            // 
            this.btt_baitapmau.BackgroundImage = global::Soangiaoan.Properties.Resources.nennutlenhleave;
            this.btt_baitapmau.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btt_baitapmau.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_baitapmau.ForeColor = System.Drawing.Color.White;
            this.btt_baitapmau.Location = new System.Drawing.Point(127, 55);
            this.btt_baitapmau.Name = "btt_baitapmau";
            this.btt_baitapmau.Size = new System.Drawing.Size(212, 30);
            this.btt_baitapmau.TabIndex = 4;
            this.btt_baitapmau.Text = "Bài giải mẫu && Bài tập";
            this.btt_baitapmau.UseVisualStyleBackColor = true;
            this.btt_baitapmau.MouseLeave += new System.EventHandler(this.btt_baitapmau_MouseLeave);
            this.btt_baitapmau.Click += new System.EventHandler(this.btt_baitapmau_Click);
            this.btt_baitapmau.MouseHover += new System.EventHandler(this.btt_baitapmau_MouseHover);
            // 
            // btt_Mophong
            // 
            this.btt_Mophong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btt_Mophong.BackgroundImage")));
            this.btt_Mophong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btt_Mophong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Mophong.ForeColor = System.Drawing.Color.White;
            this.btt_Mophong.Location = new System.Drawing.Point(339, 55);
            this.btt_Mophong.Name = "btt_Mophong";
            this.btt_Mophong.Size = new System.Drawing.Size(165, 30);
            this.btt_Mophong.TabIndex = 4;
            this.btt_Mophong.Text = "Mô phỏng";
            this.btt_Mophong.UseVisualStyleBackColor = true;
            this.btt_Mophong.MouseLeave += new System.EventHandler(this.btt_Mophong_MouseLeave);
            this.btt_Mophong.Click += new System.EventHandler(this.btt_Mophong_Click);
            this.btt_Mophong.MouseHover += new System.EventHandler(this.btt_Mophong_MouseHover);
            // 
            // btt_Baitracnghiem
            // 
            this.btt_Baitracnghiem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btt_Baitracnghiem.BackgroundImage")));
            this.btt_Baitracnghiem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btt_Baitracnghiem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Baitracnghiem.ForeColor = System.Drawing.Color.White;
            this.btt_Baitracnghiem.Location = new System.Drawing.Point(504, 55);
            this.btt_Baitracnghiem.Name = "btt_Baitracnghiem";
            this.btt_Baitracnghiem.Size = new System.Drawing.Size(165, 30);
            this.btt_Baitracnghiem.TabIndex = 4;
            this.btt_Baitracnghiem.Text = "Trò chơi";
            this.btt_Baitracnghiem.UseVisualStyleBackColor = true;
            this.btt_Baitracnghiem.MouseLeave += new System.EventHandler(this.btt_Baitracnghiem_MouseLeave);
            this.btt_Baitracnghiem.Click += new System.EventHandler(this.btt_Baitracnghiem_Click);
            this.btt_Baitracnghiem.MouseHover += new System.EventHandler(this.btt_Baitracnghiem_MouseHover);
            // 
            // btt_ganvoibaigiang
            // 
            this.btt_ganvoibaigiang.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_ganvoibaigiang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btt_ganvoibaigiang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_ganvoibaigiang.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_ganvoibaigiang.ForeColor = System.Drawing.Color.White;
            this.btt_ganvoibaigiang.Location = new System.Drawing.Point(411, 613);
            this.btt_ganvoibaigiang.Name = "btt_ganvoibaigiang";
            this.btt_ganvoibaigiang.Size = new System.Drawing.Size(191, 40);
            this.btt_ganvoibaigiang.TabIndex = 1;
            this.btt_ganvoibaigiang.Text = "Gán với bài giảng";
            this.btt_ganvoibaigiang.UseVisualStyleBackColor = false;
            this.btt_ganvoibaigiang.Click += new System.EventHandler(this.btt_ganvoibaigiang_Click);
            // 
            // btt_botuongtacdagan
            // 
            this.btt_botuongtacdagan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_botuongtacdagan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btt_botuongtacdagan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_botuongtacdagan.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_botuongtacdagan.ForeColor = System.Drawing.Color.White;
            this.btt_botuongtacdagan.Location = new System.Drawing.Point(411, 613);
            this.btt_botuongtacdagan.Name = "btt_botuongtacdagan";
            this.btt_botuongtacdagan.Size = new System.Drawing.Size(247, 40);
            this.btt_botuongtacdagan.TabIndex = 5;
            this.btt_botuongtacdagan.Text = "Bỏ tương tác đã gán";
            this.btt_botuongtacdagan.UseVisualStyleBackColor = false;
            this.btt_botuongtacdagan.Click += new System.EventHandler(this.btt_botuongtacdagan_Click);
            // 
            // FrmLuyentapChinh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.BackgroundImage = global::Soangiaoan.Properties.Resources.L2a;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(980, 680);
            this.Controls.Add(this.btt_botuongtacdagan);
            this.Controls.Add(this.listView3);
            this.Controls.Add(this.listView2);
            this.Controls.Add(this.btt_baitapmau);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btt_ganvoibaigiang);
            this.Controls.Add(this.btt_Baitracnghiem);
            this.Controls.Add(this.btt_dongychon);
            this.Controls.Add(this.btt_Mophong);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLuyentapChinh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmLuyentapChinh";
            this.Load += new System.EventHandler(this.FrmLuyentapChinh_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLuyentapChinh_FormClosed);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FrmLuyentapChinh()
        {
            InitializeComponent();
            // Add mode loads the grade-and-subject catalogue into all three lists and shows only
            // the assign button.
            if (frmvehinhgiaoan.badddangcauhoi)
            {
                this.btt_ganvoibaigiang.Visible = true;
                this.btt_botuongtacdagan.Visible = false;
                laydulieumauhoi(frmvehinhgiaoan.strtenkhoilop, frmvehinhgiaoan.strtenmonhoc);
                laydulieumauhoi2(frmvehinhgiaoan.strtenkhoilop, frmvehinhgiaoan.strtenmonhoc);
                laydulieumauhoi3(frmvehinhgiaoan.strtenkhoilop, frmvehinhgiaoan.strtenmonhoc);
                // listView1 becomes the visible list, matching the first tab, which is drawn
                // highlighted.
                this.anhienlistdanhsach(listView1, listView2, listView3);
                this.btt_baitapmau.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhhover;
            }
            else {
                // Remove mode lists only the templates already linked to lesson malaydamau and
                // shows only the remove button.
                this.btt_botuongtacdagan.Visible = true;
                this.btt_ganvoibaigiang.Visible = false;
                this.btt_baitapmau.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhhover;
                //Load dang mau hoi da thiet lap trong bai giai
                String sqlsttuongtac0 = "SELECT DISTINCT tbldangmauhoichitiet.Madangmauhoi, tbldangmauhoichitiet.Kieutuongtac " + "FROM tblBaihoc INNER JOIN tbldangmauhoichitiet ON tblBaihoc.Mabaigiang = tbldangmauhoichitiet.Mabaihoc " + "WHERE (((tblBaihoc.Mabaigiang)=" + frmvehinhgiaoan.malaydamau + ") AND (tbldangmauhoichitiet.Kieutuongtac=0))";
                // Rows with Kieutuongtac 0 go to listView1; the same query with 1 and then 2 fills
                // listView2 and listView3 below. DISTINCT collapses repeated links of one code and
                // type into a single row.
                OleDbConnection cnChitiet = new OleDbConnection(strcon);
                OleDbCommand pgChitiet = new OleDbCommand(sqlsttuongtac0, cnChitiet);
                cnChitiet.Open();
                OleDbDataAdapter da1Ct = new OleDbDataAdapter(pgChitiet);
                DataTable dataChitiet = new DataTable();
                da1Ct.Fill(dataChitiet);
                //Dong ket noi ngay sau khi thao tac xong.
                cnChitiet.Close();
                //Ket thuc nap d lieu
                int i = 0;
                string sttb;
                // Each linked code is looked up on its own, and its display number is the row
                // index plus one, so the third row shows 3. Convert.ToInt16 throws
                // OverflowException for codes above 32767.
                while (i <= dataChitiet.Rows.Count - 1)
                {
                    sttb = (i + 1).ToString();
                    // The overload also filters on kieumophong, so a linked code whose template
                    // has a different kieumophong adds no item and leaves a gap in the numbering.
                    this.laydulieumauhoi(sttb, (int)Convert.ToInt16(dataChitiet.Rows[i][0]),listView1,0);
                    i++;
                }
                //tuong tac mo phong
                sqlsttuongtac0 = "SELECT DISTINCT tbldangmauhoichitiet.Madangmauhoi, tbldangmauhoichitiet.Kieutuongtac " + "FROM tblBaihoc INNER JOIN tbldangmauhoichitiet ON tblBaihoc.Mabaigiang = tbldangmauhoichitiet.Mabaihoc " + "WHERE (((tblBaihoc.Mabaigiang)=" + frmvehinhgiaoan.malaydamau + ") AND ((tbldangmauhoichitiet.Kieutuongtac)=1))";
                cnChitiet = new OleDbConnection(strcon);
                pgChitiet = new OleDbCommand(sqlsttuongtac0, cnChitiet);
                cnChitiet.Open();
                da1Ct = new OleDbDataAdapter(pgChitiet);
                dataChitiet = new DataTable();
                da1Ct.Fill(dataChitiet);
                //Dong ket noi ngay sau khi thao tac xong.
                cnChitiet.Close();
                //Ket thuc nap d lieu
                i = 0;
                while (i <= dataChitiet.Rows.Count - 1)
                {
                    sttb = (i + 1).ToString();
                    this.laydulieumauhoi(sttb, (int)Convert.ToInt16(dataChitiet.Rows[i][0]), listView2, 1);
                    i++;
                }
                //trac nghiem
                sqlsttuongtac0 = "SELECT DISTINCT tbldangmauhoichitiet.Madangmauhoi, tbldangmauhoichitiet.Kieutuongtac " + "FROM tblBaihoc INNER JOIN tbldangmauhoichitiet ON tblBaihoc.Mabaigiang = tbldangmauhoichitiet.Mabaihoc " + "WHERE (((tblBaihoc.Mabaigiang)=" + frmvehinhgiaoan.malaydamau + ") AND ((tbldangmauhoichitiet.Kieutuongtac)=2))";
                cnChitiet = new OleDbConnection(strcon);
                pgChitiet = new OleDbCommand(sqlsttuongtac0, cnChitiet);
                cnChitiet.Open();
                da1Ct = new OleDbDataAdapter(pgChitiet);
                dataChitiet = new DataTable();
                da1Ct.Fill(dataChitiet);
                //Dong ket noi ngay sau khi thao tac xong.
                cnChitiet.Close();
                //Ket thuc nap d lieu
                i = 0;
                while (i <= dataChitiet.Rows.Count - 1)
                {
                    sttb = (i + 1).ToString();
                    this.laydulieumauhoi(sttb, (int)Convert.ToInt16(dataChitiet.Rows[i][0]), listView3, 2);
                    i++;
                }
                // Shows listView1 first, as in add mode.
                this.anhienlistdanhsach(listView1, listView2, listView3);
            }
        }
        /// <summary>
        /// Clears frmvehinhgiaoan.kiemtrahien. When the form is hosted in an MDI parent it resets
        /// sobanghi and closes the parent, which closes this child as well; otherwise only this
        /// form closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmvehinhgiaoan.kiemtrahien = false;
            if (MdiParent != null)
            {
                sobanghi = 0;
                MdiParent.Close();
            }
            else
            {
                Close();
            }      
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            //Xem truoc
            loaddatatuongtactolistview(this.listView1);
        }
        /// <summary>
        /// Previews the focused item of the given list. It reads the template's Tenfile, writes the
        /// stored binary to Application.StartupPath\Tuongtac\Tenfile through GetDocumentFromDb, and
        /// then launches that file. With no focused item or no matching row this throws; the
        /// preview button's handler swallows the exception.
        /// </summary>
        void loaddatatuongtactolistview(ListView listtuongtac)
        {
            OleDbConnection cn = new OleDbConnection(strcon);
            ListViewItem item2 = listtuongtac.FocusedItem;
            String sql = "SELECT Tenfile FROM tbldangmauhoi WHERE Madangmauhoi=?";
            OleDbCommand pg;
            OleDbDataAdapter da;
            DataTable data;
            pg = new OleDbCommand(sql, cn);
            // The code comes from the hidden sub-item 1. OleDb binds the ? placeholder by
            // position, so the parameter's name has no effect.
            pg.Parameters.Add("@Madangmauhoi", OleDbType.Integer).Value = Convert.ToInt32(item2.SubItems[1].Text);
            cn.Open();
            da = new OleDbDataAdapter(pg);
            data = new DataTable();
            da.Fill(data);
            cn.Close();
            // Only the first row is used, and Tenfile supplies both the file name and its
            // extension.
            String filename = (Application.StartupPath) + "\\Tuongtac\\" + data.Rows[0][0];
            GetDocumentFromDb(Convert.ToInt16(item2.SubItems[1].Text), filename);
            // The last three characters choose the launcher. "x.exe" is started as a process,
            // while anything else, such as "x.dat", opens in frmchayflash. The check is
            // case-sensitive, so "X.EXE" goes to the dialog.
            if (filename.ToString().Substring(filename.Length - 3, 3) == "exe")
            {
                System.Diagnostics.Process ipro = new System.Diagnostics.Process();
                ipro.StartInfo.FileName = filename;
                ipro.Start();
            }
            else
            {
                // path is set before the dialog opens, so it holds this file for as long as the
                // modal dialog runs.
                path = filename;
                frmchayflash fo = new frmchayflash();
                fo.ShowDialog();
            }
        }
        /// <summary>
        /// Streams the filebinary column of the template with code DocumentID into FullfileName,
        /// creating or overwriting the file. Copying in bufferSize chunks means a large blob is
        /// never held in memory all at once.
        /// </summary>
        public void GetDocumentFromDb(int DocumentID, string FullfileName)
        {
            OleDbDataReader dr = null;
            string strsql = "SELECT filebinary FROM tbldangmauhoi WHERE Madangmauhoi=?";
            using (OleDbConnection cn = new OleDbConnection(strcon))
            {
                cn.Open();
                using (OleDbCommand cm = new OleDbCommand(strsql, cn))
                {
                    cm.CommandType = CommandType.Text;
                    cm.Parameters.Add("paraID", OleDbType.Integer).Value = DocumentID;
                    try
                    {
                        // SequentialAccess lets GetBytes read the column piece by piece at rising
                        // offsets. The result of Read is not checked, so when no row matches,
                        // GetBytes throws after the target file has already been created empty.
                        dr = cm.ExecuteReader(CommandBehavior.SequentialAccess);
                        dr.Read();
                        using (FileStream fs = new FileStream(FullfileName, FileMode.Create, FileAccess.Write))
                        using (BinaryWriter writer = new BinaryWriter(fs))
                        {
                            byte[] buffer = new byte[bufferSize];
                            long offset = 0, read;
                            read = dr.GetBytes(0, offset, buffer, 0, bufferSize);
                            // The loop runs while chunks come back full. A 10000-byte blob reads
                            // 4096 bytes at offset 0 and 4096 at 4096, then 1808 at 8192; that
                            // short read ends the loop and is written after it. For an exact
                            // multiple such as 8192, the last read returns 0 and the trailing
                            // write writes nothing.
                            while (read == bufferSize)
                            {
                                writer.Write(buffer, 0, Convert.ToInt32(read));
                                offset += bufferSize;
                                read = dr.GetBytes(0, offset, buffer, 0, bufferSize);
                            }
                            writer.Write(buffer, 0, Convert.ToInt32(read));
                        }
                    }
                    finally
                    {
                        // Closes the reader and the connection whether or not the copy succeeded.
                        dr.Close();
                        cn.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Add-mode loader for listView1. It selects templates with kieumophong 0 whose subject
        /// name equals Tenmon and whose subject's grade name equals Tenkhoilop. Parameters bind by
        /// position, so Tenmon must be added before Tenkhoilop to match the order of the ? marks; a
        /// null name is sent as an empty string.
        /// </summary>
        public void laydulieumauhoi(string Tenkhoilop, string Tenmon)
        {
            string sql2;

            sql2 = "SELECT tbldangmauhoi.Madangmauhoi, tbldangmauhoi.Tendangmauhoi " + "FROM (tblKhoilop INNER JOIN tblMonhoc ON tblKhoilop.Makhoilop = tblMonhoc.MaKhoilop) INNER JOIN tbldangmauhoi ON tblMonhoc.Mamon = tbldangmauhoi.Mamon " + "WHERE (((tblMonhoc.Tenmon)=?) AND ((tblKhoilop.Tenkhoilop)=?) AND ((tbldangmauhoi.kieumophong)=0))";
            OleDbConnection cn = new OleDbConnection(strcon);
            OleDbCommand pg = new OleDbCommand(sql2, cn);
            pg.Parameters.Add("@Tenmon", OleDbType.VarWChar).Value = Tenmon ?? string.Empty;
            pg.Parameters.Add("@Tenkhoilop", OleDbType.VarWChar).Value = Tenkhoilop ?? string.Empty;
            cn.Open();
            OleDbDataAdapter da = new OleDbDataAdapter(pg);
            DataTable dh = new DataTable();
            da.Fill(dh);
            cn.Close();
            int i = 0;
            // Rows are numbered from 1 in query order. Sub-item 1 gets the code and sub-item 2 the
            // name, the layout that preview, assign and remove depend on.
            while (i <= dh.Rows.Count - 1)
            {
                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.SubItems.Add(dh.Rows[i][0].ToString());
                item.SubItems.Add(dh.Rows[i][1].ToString());
                this.listView1.Items.Add(item);
                i++;
            }

        }
        /// <summary>
        /// Same query and item layout as laydulieumauhoi, but for kieumophong 1, filling listView2.
        /// </summary>
        public void laydulieumauhoi2(string Tenkhoilop, string Tenmon)
        {
            string sql2;
            sql2 = "SELECT tbldangmauhoi.Madangmauhoi, tbldangmauhoi.Tendangmauhoi " + "FROM (tblKhoilop INNER JOIN tblMonhoc ON tblKhoilop.Makhoilop = tblMonhoc.MaKhoilop) INNER JOIN tbldangmauhoi ON tblMonhoc.Mamon = tbldangmauhoi.Mamon " + "WHERE (((tblMonhoc.Tenmon)=?) AND ((tblKhoilop.Tenkhoilop)=?) AND ((tbldangmauhoi.kieumophong)=1))";
            OleDbConnection cn = new OleDbConnection(strcon);
            OleDbCommand pg = new OleDbCommand(sql2, cn);
            pg.Parameters.Add("@Tenmon", OleDbType.VarWChar).Value = Tenmon ?? string.Empty;
            pg.Parameters.Add("@Tenkhoilop", OleDbType.VarWChar).Value = Tenkhoilop ?? string.Empty;
            cn.Open();
            OleDbDataAdapter da = new OleDbDataAdapter(pg);
            DataTable dh = new DataTable();
            da.Fill(dh);
            cn.Close();
            int i = 0;
            while (i <= dh.Rows.Count - 1)
            {
                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.SubItems.Add(dh.Rows[i][0].ToString());
                item.SubItems.Add(dh.Rows[i][1].ToString());
                this.listView2.Items.Add(item);
                i++;
            }
        }
        /// <summary>
        /// Same again for kieumophong 2, filling listView3.
        /// </summary>
        public void laydulieumauhoi3(string Tenkhoilop, string Tenmon)
        {
            string sql2;
            sql2 = "SELECT tbldangmauhoi.Madangmauhoi, tbldangmauhoi.Tendangmauhoi " + "FROM (tblKhoilop INNER JOIN tblMonhoc ON tblKhoilop.Makhoilop = tblMonhoc.MaKhoilop) INNER JOIN tbldangmauhoi ON tblMonhoc.Mamon = tbldangmauhoi.Mamon " + "WHERE (((tblMonhoc.Tenmon)=?) AND ((tblKhoilop.Tenkhoilop)=?) AND ((tbldangmauhoi.kieumophong)=2))";
            OleDbConnection cn = new OleDbConnection(strcon);
            OleDbCommand pg = new OleDbCommand(sql2, cn);
            pg.Parameters.Add("@Tenmon", OleDbType.VarWChar).Value = Tenmon ?? string.Empty;
            pg.Parameters.Add("@Tenkhoilop", OleDbType.VarWChar).Value = Tenkhoilop ?? string.Empty;
            cn.Open();
            OleDbDataAdapter da = new OleDbDataAdapter(pg);
            DataTable dh = new DataTable();
            da.Fill(dh);
            cn.Close();
            int i = 0;
            while (i <= dh.Rows.Count - 1)
            {
                ListViewItem item = new ListViewItem();
                item.Text = (i + 1).ToString();
                item.SubItems.Add(dh.Rows[i][0].ToString());
                item.SubItems.Add(dh.Rows[i][1].ToString());
                this.listView3.Items.Add(item);
                i++;
            }
        }
        /// <summary>
        /// Appends to listv the rows whose code is madangmau and whose kieumophong equals
        /// kieutuongtac. The display number stt comes from the caller's loop, so every row added
        /// here gets that same number.
        /// </summary>
        public void laydulieumauhoi(string stt, int madangmau, ListView listv,int kieutuongtac)
        {
            string sql2;
            sql2 = "SELECT tbldangmauhoi.Madangmauhoi, tbldangmauhoi.Tendangmauhoi " + "FROM tbldangmauhoi " + "WHERE ((tbldangmauhoi.Madangmauhoi=" + madangmau + ") and (tbldangmauhoi.kieumophong=" + kieutuongtac + "))";
            OleDbConnection cn = new OleDbConnection(strcon);
            OleDbCommand pg = new OleDbCommand(sql2, cn);
            cn.Open();
            OleDbDataAdapter da = new OleDbDataAdapter(pg);
            DataTable dh = new DataTable();
            da.Fill(dh);
            cn.Close();
            int i = 0;
            while (i <= dh.Rows.Count - 1)
            {
                ListViewItem item = new ListViewItem();
                item.Text = stt;
                item.SubItems.Add(dh.Rows[i][0].ToString());
                item.SubItems.Add(dh.Rows[i][1].ToString());
                listv.Items.Add(item);
                i++;
            }
        }

        private void FrmLuyentapChinh_Load(object sender, EventArgs e)
        {

        }

        private void axShockwaveFlash69_Enter(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// Previews from the first visible list, checked in tab order. The handlers ignore sender,
        /// so passing listView1 in every branch has no effect. Any exception, such as having no
        /// focused item, is swallowed and nothing is previewed.
        /// </summary>
        private void btt_Dongychon_Click(object sender, EventArgs e)

        {
          
            try
            {
                if (listView1.Visible)
                    listView1_DoubleClick(listView1, e);
                else if (listView2.Visible)
                    listView2_DoubleClick(listView1, e);
                else listView3_DoubleClick(listView1, e);
            }
            catch
            {

            }
           
        }

        /// <summary>
        /// Clears the mode flag, so a later instance opens in remove mode unless the caller sets
        /// the flag again. Only listView1 is emptied here.
        /// </summary>
        private void FrmLuyentapChinh_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmvehinhgiaoan.badddangcauhoi = false;
            this.listView1.Items.Clear();
        }

        private void menu_xoadangtoan_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches to the first tab: shows listView1 and highlights its button.
        /// </summary>
        private void btt_baitapmau_Click(object sender, EventArgs e)
        {
            this.anhienlistdanhsach(listView1, listView2, listView3);
            this.thaydoibackgroundbutton(btt_baitapmau, btt_Mophong, btt_Baitracnghiem);
        }
        /// <summary>
        /// Shows listhien and hides the other two lists. It always highlights btt_baitapmau as
        /// well, so the other tabs call thaydoibackgroundbutton afterwards to un-highlight it;
        /// calling the two in the opposite order would leave two tabs highlighted.
        /// </summary>
        void anhienlistdanhsach(ListView listhien, ListView listan1, ListView listan2)
        {
            listhien.Visible = true;
            listan1.Visible = listan2.Visible = false;
            btt_baitapmau.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhhover;
        }

        /// <summary>
        /// Highlights bt1 and gives bt2 and bt3 the normal image, so the first argument must be the
        /// active tab.
        /// </summary>
        void thaydoibackgroundbutton(Button bt1, Button bt2, Button bt3)
        {
            bt1.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhhover;
            bt3.BackgroundImage = bt2.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhleave;
        }

        /// <summary>
        /// Switches to the second tab, listView2.
        /// </summary>
        private void btt_Mophong_Click(object sender, EventArgs e)
        {
            this.anhienlistdanhsach(listView2, listView1, listView3);
            thaydoibackgroundbutton(btt_Mophong, btt_baitapmau , btt_Baitracnghiem);
        }

        /// <summary>
        /// Switches to the third tab, listView3.
        /// </summary>
        private void btt_Baitracnghiem_Click(object sender, EventArgs e)
        {
            this.anhienlistdanhsach(listView3, listView2, listView1);
            thaydoibackgroundbutton(btt_Baitracnghiem, btt_Mophong , btt_baitapmau);
        }

        private void btt_baitapmau_MouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Puts the hover image on a single button.
        /// </summary>
        void dichuotvao(Button bt)
        {
            bt.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhhover ;
        }
        /// <summary>
        /// Puts the normal image back on a single button.
        /// </summary>
        void dichuotra(Button bt)
        {
            bt.BackgroundImage = Soangiaoan.Properties.Resources.nennutlenhleave;
        }

        private void btt_Mophong_MouseHover(object sender, EventArgs e)
        {
        }

        private void btt_Baitracnghiem_MouseHover(object sender, EventArgs e)
        {
        }

        private void btt_baitapmau_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btt_Mophong_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btt_Baitracnghiem_MouseLeave(object sender, EventArgs e)
        {
        }

        private void listView2_DoubleClick(object sender, EventArgs e)
        {
            loaddatatuongtactolistview(this.listView2);
        }

        private void listView3_DoubleClick(object sender, EventArgs e)
        {
            loaddatatuongtactolistview(this.listView3);
        }

        /// <summary>
        /// Attaches the focused template of the visible list to lesson malaydamau, with
        /// Kieutuongtac 0, 1 or 2 matching that list. If any tbldangmauhoichitiet row already links
        /// the code to the lesson, whatever its type, a message is shown and nothing is inserted.
        /// Errors such as no focused item or a code above 32767 are swallowed without a message.
        /// </summary>
        private void btt_ganvoibaigiang_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView1.Visible)
                {
                    ListViewItem item3 = listView1.FocusedItem;
                    //kiem tra neu co tuong tac tran thi khong cho them

                    if (this.getdatatdangmauchitiet((int)frmvehinhgiaoan.malaydamau, Convert.ToInt16(item3.SubItems[1].Text)).Rows.Count > 0)
                    {
                        MessageBox.Show("Tương tác đã tồn tại", "He Thong");
                        return;
                    }
                    // The template name in sub-item 2 is stored as noidunghoi. The list is not
                    // reloaded, because in add mode it shows the catalogue rather than the
                    // lesson's links.
                    this.insertdatatintodangmauchitiet(item3.SubItems[2].Text, Convert.ToInt16(item3.SubItems[1].Text), 0);
                }
                else if (listView2.Visible)
                {
                    ListViewItem item3 = listView2.FocusedItem;
                    //kiem tra neu co tuong tac tran thi khong cho them

                    if (this.getdatatdangmauchitiet((int)frmvehinhgiaoan.malaydamau, Convert.ToInt16(item3.SubItems[1].Text)).Rows.Count > 0)
                    {
                        MessageBox.Show("Tương tác đã tồn tại", "He Thong");
                        return;
                    }
                    this.insertdatatintodangmauchitiet(item3.SubItems[2].Text, Convert.ToInt16(item3.SubItems[1].Text), 1);
                }
                else
                {
                    ListViewItem item3 = listView3.FocusedItem;
                    //kiem tra neu co tuong tac tran thi khong cho them

                    if (this.getdatatdangmauchitiet((int)frmvehinhgiaoan.malaydamau, Convert.ToInt16(item3.SubItems[1].Text)).Rows.Count > 0)
                    {
                        MessageBox.Show("Tương tác đã tồn tại", "He Thong");
                        return;
                    }
                    this.insertdatatintodangmauchitiet(item3.SubItems[2].Text, Convert.ToInt16(item3.SubItems[1].Text), 2);
                }
                
            }
            catch
            {

            }




        }
        void insertdatatintodangmauchitiet(string noidunghoi, int matuongtac, int kieutuongtac)
        {
            try
            {
                //Them vao tbldangmauhoichitiet
                OleDbConnection cn = new OleDbConnection(strcon);
                string sql3 = "Insert into tbldangmauhoichitiet (noidunghoi,Madangmauhoi,Mabaihoc,Kieutuongtac) Values(@noidunghoi,@Madangmauhoi,@Mabaihoc,@Kieutuongtac)";
                OleDbCommand pgthemBh = new OleDbCommand(sql3, cn);
                pgthemBh.Parameters.Add("@noidunghoi", OleDbType.VarWChar).Value = noidunghoi;
                pgthemBh.Parameters.Add("@Madangmauhoi", OleDbType.Numeric).Value = matuongtac;
                pgthemBh.Parameters.Add("@Mabaihoc", OleDbType.Numeric).Value = frmvehinhgiaoan.malaydamau;
                pgthemBh.Parameters.Add("@Mabaihoc", OleDbType.Numeric).Value = kieutuongtac;
                cn.Open();
                pgthemBh.ExecuteNonQuery();
                cn.Close();
            }
            catch
            {

            }

        }
        /// <summary>
        /// Returns every link row for the given template code and lesson; the caller only checks
        /// whether the count is above zero.
        /// </summary>
        DataTable getdatatdangmauchitiet(int mabaihoc, int matuongtac)
        {
            OleDbConnection cn = new OleDbConnection(strcon);
            string sql = "select * from tbldangmauhoichitiet where ((Madangmauhoi= " + matuongtac + ") and (Mabaihoc=" + mabaihoc + "))";
            OleDbCommand pg = new OleDbCommand(sql, cn);
            cn.Open();
            OleDbDataAdapter da1 = new OleDbDataAdapter(pg);
            DataTable data1 = new DataTable();
            da1.Fill(data1);
            cn.Close();
            return data1;
        }

        /// <summary>
        /// Removes the focused template's link from the lesson. It then clears the visible list,
        /// refills it with the lesson's remaining links of that list's type using the constructor's
        /// query, and reselects the same tab. The list is rebuilt even when the delete fails.
        /// </summary>
        private void btt_botuongtacdagan_Click(object sender, EventArgs e)
        {
            if (listView1.Visible)
            {
                this.xoatuongtacdagan(listView1);
                // The list is cleared before reloading so the numbering restarts at 1 and the
                // deleted item disappears.
                listView1.Items.Clear();
                //tuong tac gan
                //load lay d lieu moi gan
                String sqlsttuongtac0 = "SELECT DISTINCT tbldangmauhoichitiet.Madangmauhoi, tbldangmauhoichitiet.Kieutuongtac " + "FROM tblBaihoc INNER JOIN tbldangmauhoichitiet ON tblBaihoc.Mabaigiang = tbldangmauhoichitiet.Mabaihoc " + "WHERE (((tblBaihoc.Mabaigiang)=" + frmvehinhgiaoan.malaydamau + ") AND ((tbldangmauhoichitiet.Kieutuongtac)=0))";
                OleDbConnection cnChitiet = new OleDbConnection(strcon);
                OleDbCommand pgChitiet = new OleDbCommand(sqlsttuongtac0, cnChitiet);
                cnChitiet.Open();
                OleDbDataAdapter da1Ct = new OleDbDataAdapter(pgChitiet);
                DataTable dataChitiet = new DataTable();
                da1Ct.Fill(dataChitiet);
                //Dong ket noi ngay sau khi thao tac xong.
                cnChitiet.Close();
                //Ket thuc nap d lieu
                int i = 0;
                string sttb;
                while (i <= dataChitiet.Rows.Count - 1)
                {
                    sttb = (i + 1).ToString();
                    this.laydulieumauhoi(sttb, (int)Convert.ToInt16(dataChitiet.Rows[i][0]), listView1, 0);
                    i++;
                }
                listView1.Refresh();
                this.anhienlistdanhsach(listView1, listView2,listView3);
                // Reasserts the first tab's highlight after anhienlistdanhsach.
                this.thaydoibackgroundbutton(btt_baitapmau, btt_Mophong, btt_Baitracnghiem);

            }
            else if (listView2.Visible)
            {
                this.xoatuongtacdagan(listView2);
                listView2.Items.Clear();
                //tuong tac gan
                //load lay d lieu moi gan
                String sqlsttuongtac0 = "SELECT DISTINCT tbldangmauhoichitiet.Madangmauhoi, tbldangmauhoichitiet.Kieutuongtac " + "FROM tblBaihoc INNER JOIN tbldangmauhoichitiet ON tblBaihoc.Mabaigiang = tbldangmauhoichitiet.Mabaihoc " + "WHERE (((tblBaihoc.Mabaigiang)=" + frmvehinhgiaoan.malaydamau + ") AND ((tbldangmauhoichitiet.Kieutuongtac)=1))";
                OleDbConnection cnChitiet = new OleDbConnection(strcon);
                OleDbCommand pgChitiet = new OleDbCommand(sqlsttuongtac0, cnChitiet);
                cnChitiet.Open();
                OleDbDataAdapter da1Ct = new OleDbDataAdapter(pgChitiet);
                DataTable dataChitiet = new DataTable();
                da1Ct.Fill(dataChitiet);
                //Dong ket noi ngay sau khi thao tac xong.
                cnChitiet.Close();
                //Ket thuc nap d lieu
                int i = 0;
                string sttb;
                while (i <= dataChitiet.Rows.Count - 1)
                {
                    sttb = (i + 1).ToString();
                    this.laydulieumauhoi(sttb, (int)Convert.ToInt16(dataChitiet.Rows[i][0]), listView2, 1);
                    i++;
                }
                listView2.Refresh();
                this.anhienlistdanhsach(listView2, listView1, listView3);
                // The second tab becomes highlighted again, undoing the highlight
                // anhienlistdanhsach put on the first tab.
                this.thaydoibackgroundbutton(btt_Mophong,btt_baitapmau,btt_Baitracnghiem );

            }
            else
            {
                this.xoatuongtacdagan(listView3);
                listView3.Items.Clear();
                //tuong tac gan
                //load lay d lieu moi gan
                String sqlsttuongtac0 = "SELECT DISTINCT tbldangmauhoichitiet.Madangmauhoi, tbldangmauhoichitiet.Kieutuongtac " + "FROM tblBaihoc INNER JOIN tbldangmauhoichitiet ON tblBaihoc.Mabaigiang = tbldangmauhoichitiet.Mabaihoc " + "WHERE (((tblBaihoc.Mabaigiang)=" + frmvehinhgiaoan.malaydamau + ") AND ((tbldangmauhoichitiet.Kieutuongtac)=2))";
                OleDbConnection cnChitiet = new OleDbConnection(strcon);
                OleDbCommand pgChitiet = new OleDbCommand(sqlsttuongtac0, cnChitiet);
                cnChitiet.Open();
                OleDbDataAdapter da1Ct = new OleDbDataAdapter(pgChitiet);
                DataTable dataChitiet = new DataTable();
                da1Ct.Fill(dataChitiet);
                //Dong ket noi ngay sau khi thao tac xong.
                cnChitiet.Close();
                //Ket thuc nap d lieu
                int i = 0;
                string sttb;
                while (i <= dataChitiet.Rows.Count - 1)
                {
                    sttb = (i + 1).ToString();
                    this.laydulieumauhoi(sttb, (int)Convert.ToInt16(dataChitiet.Rows[i][0]), listView3, 2);
                    i++;
                }
                listView3.Refresh();
                this.anhienlistdanhsach(listView3, listView2, listView1);
                // Same reset for the third tab.
                this.thaydoibackgroundbutton(btt_Baitracnghiem, btt_Mophong, btt_baitapmau);

            }
        }
        /// <summary>
        /// Deletes every link row that joins the focused item's code to lesson malaydamau, whatever
        /// its Kieutuongtac, so a code linked under several types loses all of them. With no
        /// focused item or a database error, a message is shown instead of an exception being
        /// thrown.
        /// </summary>
        void xoatuongtacdagan(ListView lsv)
        {
            OleDbConnection cn = new OleDbConnection(strcon);
            ListViewItem item3 = lsv.FocusedItem;
            try
            {
                string sql2 = "Delete * from tbldangmauhoichitiet where (tbldangmauhoichitiet.Madangmauhoi =?) and (tbldangmauhoichitiet.Mabaihoc=" + frmvehinhgiaoan.malaydamau + ")";
                OleDbCommand pgdangmauchitiet = new OleDbCommand(sql2, cn);
                // The code is read from the hidden sub-item 1 and bound to the single ?
                // placeholder; the lesson code is placed directly in the SQL text.
                pgdangmauchitiet.Parameters.Add("@Madangmauhoi", OleDbType.Integer).Value = Convert.ToInt32(item3.SubItems[1].Text);
                cn.Open();
                pgdangmauchitiet.ExecuteNonQuery();
                cn.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Bạn không chọn hoặc trong danh sách trống");
            }
        }


    }
}
