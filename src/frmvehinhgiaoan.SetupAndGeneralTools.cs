/*
 * Runs the drawing and lesson-plan form: at construction it reads grades, subjects and topics from
 * an Access database into the combo boxes and fills the lesson and image lists for the chosen
 * ones. In read-only mode (Program.Chidoc) it then opens the first listed lesson and locks the
 * navigation controls. Drawing-canvas events keep the property grid and the edit menu in step with
 * the current selection. Toolbar helpers hide every subject toolstrip and show one, and most menu
 * and button handlers pass straight to the vectShapes1 canvas or the Office viewer. Image export
 * saves the whole canvas first and then crops that file in place.
 */
namespace dohoagiaoan
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public partial class frmvehinhgiaoan : Form
    {
        private IContainer components = null;
        private string tefiledonggoi = "";
        private int mabaigiangthemlt = 0;
        /// <summary>
        /// The database is expected next to the executable. The Jet 4.0 OLE DB provider is
        /// available only to 32-bit processes, so this connection string fails in a 64-bit process.
        /// </summary>
        private string strcon = "Provider= Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Anhsoangiaoan.mdb";
        private SaveFileDialog dlg = new SaveFileDialog();
        private bool bthoat = false;
        private string tenfiledaco = "";
        /// <summary>
        /// Heading labels for the sections of the lesson plan (objectives, teaching materials,
        /// teaching activities, lessons learned), each paired with a content field that starts
        /// empty.
        /// </summary>
        private string muctieubai = "I. MỤC TIÊU";
        private string strkienthuc = " 1.Kiến thức :";
        private string strndkienthuc = "";
        private string kynang = "2.Kĩ năng :";
        private string strndkynang = "";
        private string strthaido = "3.Thái độ :";
        private string strndthaido = "";
        private string dodunght = "II. ĐỒ DÙNG DẠY HỌC";
        private string strddgv = " 1.Đồ dùng giáo viên";
        private string strndddgv = "";
        private string strddhs = " 2.Đồ dùng học sinh";
        private string strndddHS = "";
        private string hddayhoc = "III. HOẠT ĐỘNG DẠY HỌC";
        private string strhddayhockd = " 1.Khởi động :";
        private string strndhddayhockd = "";
        private string strhddayhocktbc = "2.Kiểm tra bài cũ :";
        private string strndhddayhocktbc = "";
        private string strhddayhocbm = "3.Bài mới :";
        private string strhddayhocbmgv = "Hoạt động của GV:";
        private string strndhddayhocbmgv = "";
        private string strhddayhocbmhs = "Hoạt động của HS: ";
        private string strndhddayhocbmhs = "";
        private string rutkinhnghiem = "IV. KINH NGHIỆM RÚT RA ";
        private string strndkinhnghiem = "";
        private int slideshow = 1;
        private int indexhamso = 0;
        private bool tonho = false;
        private int sonutdaso = 0;
        public frmvehinhgiaoan()
        {
            // InitializeComponent must run first so that vectShapes1 and groupBox3 exist before
            // myInit subscribes to the canvas events and docao reads the group box height.
            this.InitializeComponent();
            this.myInit();
            this.docao = this.groupBox3.Height;
            // The shared save dialog gets its FileOk handler once here. Subscribing again
            // elsewhere would make the handler run twice per save.
            this.dlg.FileOk += new CancelEventHandler(this.dlg_FileOk);
            // The loads form a chain and their order matters. Each step reads the Text that the
            // step before it selected. Grades set cmb_khoilop to the first grade, subjects are
            // filtered by that grade and set cmb_monhoc, then topics and both list views are
            // filtered by grade, subject and topic.
            this.Laydulieukhoilop();
            this.Laydulieumonhoc(this.cmb_khoilop.Text);
            this.Laydulieuchuyende(this.cmb_khoilop.Text, this.cmb_monhoc.Text);
            this.LaydulieuchuyendeA(this.cmb_khoilop.Text, this.cmb_monhoc.Text);
            this.loaddulieuvaolistview_baigiang(this.cmb_khoilop.Text, this.cmb_monhoc.Text, this.cmbchuyendebaigiang.Text);
            this.loaddulieuvaolistview(this.cmb_khoilop.Text, this.cmb_monhoc.Text, this.cmb_chuyendeanh.Text);
            // Read-only mode opens the first lesson in listView_baihoc, whose second column holds
            // the lesson code. An empty list throws here. Convert.ToInt16 also throws for codes
            // above 32767 or for text that is not a number.
            if (Program.Chidoc)
            {
                mabaigiang = Convert.ToInt16(this.listView_baihoc.Items[0].SubItems[1].Text);
                // Column index 3 of the first row returned by Processpublic.dulieubg for this
                // lesson code is passed as the second argument to hamchayungdungppt.
                this.hamchayungdungppt("", Processpublic.dulieubg(this.listView_baihoc.Items[0].SubItems[1].Text).Rows[0][3].ToString());
                this.hamkhoacacdieukhien();
                malaydamau = mabaigiang;
                badddangcauhoi = false;
            }
        }

        /// <summary>
        /// Locks the form for read-only viewing: it hides the menu, disables the grade, subject and
        /// topic combos, and moves the exit button onto the spot of the hidden picture box so it
        /// appears where that control was.
        /// </summary>
        private void hamkhoacacdieukhien()
        {
            this.menuStrip1.Visible = false;
            this.cmb_monhoc.Enabled = false;
            this.cmb_khoilop.Enabled = false;
            this.cmbchuyendebaigiang.Enabled = false;
            this.pictureBox_Chadosoangiang.Visible = false;
            this.btt_Thoat.Location = new System.Drawing.Point(this.pictureBox_Chadosoangiang.Location.X, this.pictureBox_Chadosoangiang.Location.Y);
            this.btt_Thoat.Visible = true;
        }
        /// <summary>
        /// Fills cmb_khoilop with the second column (index 1) of every tblKhoilop row and
        /// preselects the first row's value. An empty table leaves both the text and the item list
        /// unchanged. Items are appended without clearing, so calling this twice lists each grade
        /// twice.
        /// </summary>
        public void Laydulieukhoilop()
        {
            OleDbConnection connection = new OleDbConnection(this.strcon);
            string commandText = "Select * from tblKhoilop";
            OleDbCommand selectCommand = new OleDbCommand(commandText, connection);
            connection.Open();
            OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);
            DataTable table = new DataTable();
            adapter.Fill(table);
            if (table.Rows.Count > 0)
            {
                this.cmb_khoilop.Text = table.Rows[0][1].ToString();
            }
            for (int i = 0; i <= (table.Rows.Count - 1); i++)
            {
                this.cmb_khoilop.Items.Add(table.Rows[i][1].ToString());
            }
        }

        /// <summary>
        /// Connects the canvas's option-change and selection events to this form. It must run after
        /// InitializeComponent and before any user action on the canvas.
        /// </summary>
        private void myInit()
        {
            this.vectShapes1.optionChanged += new OptionChanged(this.OnOptionChange);
            this.vectShapes1.objectSelected += new ObjectSelected(this.OnObjectSelected);
        }
        /// <summary>
        /// When the canvas switches to selection mode, every shape-tool button is unchecked so no
        /// tool still looks active.
        /// </summary>
        private void OnOptionChange(object sender, OptionEventArgs e)
        {
            if (e.option == "select")
            {
                this.DeleteSelectAll();
            }
        }


        /// <summary>
        /// With no selected element the grid shows the sender (the canvas itself), so its own
        /// properties can be edited. Otherwise the grid shows all selected elements at once, which
        /// lets one edit apply to many shapes.
        /// </summary>
        private void OnObjectSelected(object sender, PropertyEventArgs e)
        {
            if (e.ele.Length == 0)
            {
                this.propertyGrid1.SelectedObject = sender;
            }
            else
            {
                this.propertyGrid1.SelectedObjects = (object[])e.ele;
            }
            // Undo and redo enablement comes straight from the flags carried by the event, so the
            // menu matches the canvas history after every selection change.
            this.tiếnLênToolStripMenuItem.Enabled = e.Redoable;
            this.trởLạiToolStripMenuItem.Enabled = e.Undoable;
            // Copy, delete and group (toolStripMenuItem30) make sense only with at least one
            // selected element, so they follow the selection count.
            if (e.ele.Length > 0)
            {
                this.saoChépToolStripMenuItem.Enabled = true;
                this.xóaToolStripMenuItem.Enabled = true;
                this.toolStripMenuItem30.Enabled = true;
            }
            else
            {
                this.saoChépToolStripMenuItem.Enabled = false;
                this.xóaToolStripMenuItem.Enabled = false;
                this.toolStripMenuItem30.Enabled = false;
            }
            if (e.ele.Length < 1)
            {
                this.toolStripMenuItem30.Enabled = false;
            }
        }
        /// <summary>
        /// Clears the Checked state of every shape-tool button on every subject toolstrip: math,
        /// physics, chemistry, circuit and general tools. A newly added tool button has to be
        /// listed here too, or it stays highlighted after the canvas returns to selection mode.
        /// </summary>
        public void DeleteSelectAll()
        {
            this.toolStripCucam.Checked = false;
            this.toolStripCucduong.Checked = false;
            this.toolStripTudien.Checked = false;
            this.toolStripNoibonnhanh.Checked = false;
            this.toolStripNoibanhanh.Checked = false;
            this.toolStripCongtac.Checked = false;
            this.toolStripBongden.Checked = false;
            this.toolStripNguonvao.Checked = false;
            this.toolStripBientro.Checked = false;
            this.toolStripTudienbt.Checked = false;
            this.toolStripNamchamthoi.Checked = false;
            this.toolStripnamchamcn.Checked = false;
            this.toolStripCuoncambt.Checked = false;
            this.toolStripCuonday.Checked = false;
            this.toolStripDientrobt.Checked = false;
            this.toolstripcautri.Checked = false;
            this.toolStripDientro.Checked = false;
            this.toolStripAmpeke.Checked = false;
            this.toolStripvonke.Checked = false;
            this.toolStripdiot.Checked = false;
            this.toanselectButton.Checked = false;
            this.toanLineButton1.Checked = false;
            this.toanRRectButton1.Checked = false;
            this.toanCircButton1.Checked = false;
            this.toanngugiacButton1.Checked = false;
            this.toanImagebutton1.Checked = false;
            this.toanArcButton1.Checked = false;
            this.toanPolygonButton1.Checked = false;
            this.toanLucgiacButton1.Checked = false;
            this.toantrudungButton1.Checked = false;
            this.toanTamcanButton1.Checked = false;
            this.toanBatgiacButton1.Checked = false;
            this.toanhinhThoiButton1.Checked = false;
            this.toanHaiduongSSButton1.Checked = false;
            this.toanHaiLinecheoButton1.Checked = false;
            this.toanduongtronngoaitiepcheoButton1.Checked = false;
            this.toanduongtamgiacchanluadtronButton1.Checked = false;
            this.toanhinhthangcanButton1.Checked = false;
            this.toanhinhthangvuongButton1.Checked = false;
            this.toanhinhchopButton1.Checked = false;
            this.toanhinhhopButton1.Checked = false;
            this.toannangtrutamgiacButton1.Checked = false;
            this.toanhinh12matButton1.Checked = false;
            this.toanhinhbinhhanhButton1.Checked = false;
            this.toanhinhcauButton1.Checked = false;
            this.toanhaiduongsstkhonggianButton1.Checked = false;
            this.toanHaiduongcatnhautKGbutton1.Checked = false;
            this.toanduongcatmpbutton1.Checked = false;
            this.toangiaotuyentmpbutton1.Checked = false;
            this.toangiaotuyentmp2button1.Checked = false;
            this.toanhaidpbssvoi1duongbutton1.Checked = false;
            this.toanduongthangssvoi1mpgbutton1.Checked = false;
            this.toanhinhnonbutton1.Checked = false;
            this.toanhinhnoncutButton1.Checked = false;
            this.toanhinhchopcuttamgiacButton1.Checked = false;
            this.toanhinhchopcuttugiacbutton1.Checked = false;
            this.toanhaiduongvuonggocButton1.Checked = false;
            this.toanhaiduongcatnhaubutton1.Checked = false;
            this.toanhinhchoptamgiacbutton1.Checked = false;
            this.toannuahinhtrongkinbutton1.Checked = false;
            this.toanphantuhinhtronkinButton1.Checked = false;
            this.toanthatgiacButton1.Checked = false;
            this.toanduongtrontieptuyenbutton1.Checked = false;
            this.toanduongtronvaRvgocttbutton1.Checked = false;
            this.toan2duongtronngoainhaubutton1.Checked = false;
            this.toanEllipsebutton1.Checked = false;
            this.toanhaiduongtrondongtambutton1.Checked = false;
            this.toanhaiduongtronTXtrongbutton1.Checked = false;
            this.toanhinhchunhatchuahbhbutton1.Checked = false;
            this.toanhaiduongtrongTXngoaiButton1.Checked = false;
            this.toanhaiduongtrongiaonhaubutton1.Checked = false;
            this.toanduongtrontxchtamgiacbutton1.Checked = false;
            this.toanbaduongtrongiaonhaubutton1.Checked = false;
            this.monlyThaukinhhoituButton1.Checked = false;
            this.Vatlythaukinhphankybutton1.Checked = false;
            this.Vatlytkhtumotmatphangbutton1.Checked = false;
            this.vatlyguongphangbutton1.Checked = false;
            this.vatlythaukinhhoitudongianbutton1.Checked = false;
            this.vatlythaukinhphankydongianbutton1.Checked = false;
            this.vatlyguongcaunoibutton1.Checked = false;
            this.VatlyHinhchuUbutton2.Checked = false;
            this.VatlyDongdocbutton2.Checked = false;
            this.VatlyXebutton2.Checked = false;
            this.VatlyVattruottrenmatngangbutton2.Checked = false;
            this.VatlyVattruottrenmatnghiengbutton2.Checked = false;
            this.VatlyVattreovaloxobutton2.Checked = false;
            this.VatlyVattreovoidongdocvavattruotbutton2.Checked = false;
            this.VatlyTrucxoaytrubutton2.Checked = false;
            this.VatlyVattreovoidongdocbutton2.Checked = false;
            this.VatlyVattrtruotngangtrenxebutton2.Checked = false;
            this.Vatlyloxogiuahaivatbutton2.Checked = false;
            this.Vatlyvatdattrenloxothangdungbutton2.Checked = false;
            this.Vatlyconlacdontrenxebutton2.Checked = false;
            this.Vatlyconlacdonbutton2.Checked = false;
            this.Vatlyconlacdontaivitricanbangbutton2.Checked = false;
            this.Vatlyhebavatvoiloxobutton2.Checked = false;
            this.Vatlybinhthongnhaubutton2.Checked = false;
            this.Vatlybinhthongnhautrondaybutton2.Checked = false;
            this.VatlyPittongbutton2.Checked = false;
            this.VatlyPittongngangbutton2.Checked = false;
            this.VatlyCocchuabutton2.Checked = false;
            this.VatlyPittongdungbutton2.Checked = false;
            this.VatlychuTngangbutton2.Checked = false;
            this.Vatlyhinhpheubutton2.Checked = false;
            this.Vatlylochuadungdichbutton2.Checked = false;
            this.VatlyloxotrongongaplucButton2.Checked = false;
            this.VatlyhaipittongButton2.Checked = false;
            this.VatlyongthuynganButton2.Checked = false;
            this.VatlypittongphatdongdienButton2.Checked = false;
            this.vatlyhaiguongphangvuonggocbutton1.Checked = false;
            this.vatlyhaiguongphangvuonggocngoaibutton1.Checked = false;
            this.VatlyHinhchuU3chieubutton2.Checked = false;
            this.Vatlymaybienapbutton2.Checked = false;
            this.Vatlymaybienap1button2.Checked = false;
            this.Vatlyvatcdtrongdientruongbutton2.Checked = false;
            this.Vatlymaydienthebutton2.Checked = false;
            this.VatlyCuontucambutton2.Checked = false;
            this.VatlyTutruongcuanamchambutton2.Checked = false;
            this.Vatlyquandayvongbutton2.Checked = false;

            this.monhoaongnghiemButton1.Checked = false;
            this.monhoaongnghiemconhanhButton1.Checked = false;
            this.monhoaongnghiemcodungdichButton1.Checked = false;
            this.monhoacocchuaButton1.Checked = false;
            this.monhoaongnghiemnhanhcodungdichButton1.Checked = false;
            this.monhoacocchuacodungdichButton1.Checked = false;
            this.monhoalodungdungdichkieutronButton1.Checked = false;
            this.monhoalodungdungdichkieudayrongButton1.Checked = false;
            this.monhoalodungdungdichkieudayrongtrongocButton1.Checked = false;
            this.monhoalodungdungdichkieuthuongButton1.Checked = false;
            this.monhoalodungdungdichbotrongocButton1.Checked = false;
            this.monhoaongkhihoahoctrondayButton1.Checked = false;
            this.monhoaongkhihoahoctrondaycovanButton1.Checked = false;
            this.monhoaongkhihoahocthangButton1.Checked = false;
            this.monhoaongkhihoahochinhLvuongButton1.Checked = false;
            this.monhoaongkhihoahochinhLtronButton1.Checked = false;
            this.monhoaongkhihoahochinhUbodayButton1.Checked = false;
            this.monhoaongkhihoahocthangthatdauButton1.Checked = false;
            this.monhoaongkhihoahochinhLnguoctrongocButton1.Checked = false;
            this.monhoaongkhihoahochinhLnguocvuongButton1.Checked = false;
            this.monhoaongCaosuButton1.Checked = false;
            this.monhoaongCaosunuahinhtronButton1.Checked = false;
            this.monhoaongnhuaButton1.Checked = false;
            this.monhoahocOngtruyennuocButton1.Checked = false;
            this.monhoahocOngtruyenchatlongButton1.Checked = false;
            this.monhoahocOngtrclongtronButton1.Checked = false;
            this.monhoahocOngtrclongvuongnguocButton1.Checked = false;
            this.monhoahocOngtrclongvuongxuoiButton1.Checked = false;
            this.monhoahocOngtrclongvuongButton1.Checked = false;
            this.monhoahocOngngungtuButton1.Checked = false;


            this.TonghopPolygonButton2.Checked = false;
            this.TonghopVetheoduongchuotButton2.Checked = false;
            this.tonghophaidoanthangvuonggoctaimutbutton1.Checked = false;
            this.tonghopbadoanthangvuonggoctaimutbutton1.Checked = false;
            this.tonghopbadoanthangvuonggoctaimut1button1.Checked = false;
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1.Checked = false;
            this.tonghoptextbutton1.Checked = false;
        }
        /// <summary>
        /// Hides every subject toolstrip and listView1. Hientoolstrip calls this first so that at
        /// most one toolstrip is visible afterwards.
        /// </summary>
        public void HideAlltoobar()
        {
            this.montoantoolStrip1.Hide();
            this.montoantoolStrip1hinhkhonggian.Hide();
            this.monvatlytoolStrip2Cohoc.Hide();
            this.monvatlytoolStrip2Dien.Hide();
            this.monlytoolStrip1quang.Hide();
            this.monlytoolStrip2nghiethoc.Hide();
            this.monhoatoolStrip1vatvhua.Hide();
            this.MonhoatoolStrip2mach.Hide();
            this.MonSinhhoctoolStrip1hinhmophong.Hide();
            this.monLichsutoolStrip1hinhmophong.Hide();
            this.monDialytoolStrip1hinhmophong.Hide();
            this.listView1.Visible = false;
        }
        /// <summary>
        /// Maps an interface kind to an Office ProgID. "Dạng Văn Bản" gives "Word.Document". "Dạng
        /// Trình Chiếu", null and any other text all give "PowerPoint.Show", so the method never
        /// returns null.
        /// </summary>
        public string Showhideinterf(string kieugiaodien)
        {
            string str = kieugiaodien;
            if (str != null)
            {
                if (str == "Dạng Văn Bản")
                {
                    return "Word.Document";
                }
                if (str == "Dạng Trình Chiếu")
                {
                    return "PowerPoint.Show";
                }
            }
            return "PowerPoint.Show";
        }
        /// <summary>
        /// Lists the subjects of one grade by joining tblMonhoc to tblKhoilop on the grade code and
        /// filtering by grade name. Column 1 (Tenmon) is shown and the first subject is
        /// preselected. An unknown grade gives an empty table and leaves the combo as it was.
        /// </summary>
        public void Laydulieumonhoc(string strtenkhoilop)
        {
            OleDbConnection connection = new OleDbConnection(this.strcon);
            string commandText = "SELECT tblMonhoc.Mamon, tblMonhoc.Tenmon ";
            commandText = commandText + "FROM tblKhoilop INNER JOIN tblMonhoc ON tblKhoilop.Makhoilop = tblMonhoc.MaKhoilop ";
            commandText = commandText + "WHERE (((tblKhoilop.Tenkhoilop)=?));";
            OleDbCommand selectCommand = new OleDbCommand(commandText, connection);
            // OleDb binds ? placeholders by position, not by name, so the order of added
            // parameters must match the query. A null grade name is sent as an empty string, which
            // matches no grade in the usual case.
            selectCommand.Parameters.AddWithValue("?", strtenkhoilop ?? "");
            connection.Open();
            OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommand);
            DataTable table = new DataTable();
            adapter.Fill(table);
            if (table.Rows.Count > 0)
            {
                this.cmb_monhoc.Text = table.Rows[0][1].ToString();
            }
            for (int i = 0; i <= (table.Rows.Count - 1); i++)
            {
                this.cmb_monhoc.Items.Add(table.Rows[i][1].ToString());
            }
        }
        /// <summary>
        /// Shows the toolstrip that belongs to a tool group name and docks it to fill its
        /// container. Names must match exactly, including case and diacritics. The frame-selection
        /// button btt_chonkhunghinh is enabled for the drawing groups and disabled for "Hàm Số" and
        /// for any unknown name, which leaves every toolstrip hidden.
        /// </summary>
        public void Hientoolstrip(string tencongcu)
        {
            this.HideAlltoobar();
            switch (tencongcu)
            {
                case "Hàm Số":
                    this.btt_chonkhunghinh.Enabled = false;
                    return;

                case "Hình Học Phẳng":
                    this.montoantoolStrip1.Show();
                    this.montoantoolStrip1.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;

                case "Hình Không Gian":
                    this.montoantoolStrip1hinhkhonggian.Show();
                    this.montoantoolStrip1hinhkhonggian.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;

                case "Cơ Học":
                    this.monvatlytoolStrip2Cohoc.Show();
                    this.monvatlytoolStrip2Cohoc.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;

                case "Điện":
                    this.monvatlytoolStrip2Dien.Show();
                    this.monvatlytoolStrip2Dien.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;

                case "Nhiệt Học":
                    this.monlytoolStrip2nghiethoc.Show();
                    this.monlytoolStrip2nghiethoc.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;

                case "Quang Hình":
                    this.monlytoolStrip1quang.Show();
                    this.monlytoolStrip1quang.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;

                case "Dụng Cụ Hóa Học":
                    this.monhoatoolStrip1vatvhua.Show();
                    this.monhoatoolStrip1vatvhua.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;

                case "Các Mạch":
                    this.MonhoatoolStrip2mach.Show();
                    this.MonhoatoolStrip2mach.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;
                // "Dụng cụ đo" shows the same circuit toolstrip as "Các Mạch".
                case "Dụng cụ đo":
                    this.MonhoatoolStrip2mach.Show();
                    this.MonhoatoolStrip2mach.Dock = DockStyle.Fill;
                    this.btt_chonkhunghinh.Enabled = true;
                    return;

                default:
                    this.btt_chonkhunghinh.Enabled = false;
                    return;
            }
        }

        /// <summary>
        /// Switches the work area to the vector canvas. It hides the plotter and its group box,
        /// fills the area with groupBoxvec, enables the selection and edit menus, and clears dothi.
        /// An_vectShapes undoes the group and menu part.
        /// </summary>
        public void HienvectShapes()
        {
            this.expPlotter.Dock = DockStyle.None;
            this.groupBoxedraw.Hide();
            this.expPlotter.Hide();
            this.groupBoxvec.Dock = DockStyle.Fill;
            this.groupBoxvec.Show();
            this.sựLựaChọnToolStripMenuItem.Enabled = true;
            this.editToolStripMenuItem.Enabled = true;
            this.dothi = false;
        }

        /// <summary>
        /// Hides the canvas group and disables its menus. It returns true in every case.
        /// </summary>
        public bool An_vectShapes()
        {
            this.groupBoxvec.Hide();
            this.sựLựaChọnToolStripMenuItem.Enabled = false;
            this.editToolStripMenuItem.Enabled = false;
            return true;
        }

        private void tonghopFileloadButton1_Click(object sender, EventArgs e)
        {
            if (this.vectShapes1.Loader())
            {
            }
        }

        private void tonghopFilesaveButton1_Click(object sender, EventArgs e)
        {
            if (this.vectShapes1.Saver())
            {
            }
        }

        private void tonghopFileloadObjectButton1_Click(object sender, EventArgs e)
        {
            if (this.vectShapes1.LoadObj())
            {
            }
        }

        private void tonghopFilesaveSelectobjectButton1_Click(object sender, EventArgs e)
        {
            if (this.vectShapes1.SaveSelected())
            {
            }
        }

        private void tonghopFilepreviewButton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.anteprimaStampa(1f);
        }

        private void tonghopFileprintButton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.Stampa();
        }

        private void tonghop2fontButton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.primoPiano();
        }

        private void tonghop2backButton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.secondoPiano();
        }

        private void tonghopDeleteButton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.rmSelected();
        }

        private void tonghopcopyButton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.cpSelected();
        }

        private void tonghopobjectGroupButton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.groupSelected();
        }

        private void tonghopobjectdeGroupButton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.deGroupSelected();
        }

        private void tonghopPenColorButton1_Click(object sender, EventArgs e)
        {
        }

        private void tonghopZoomInButtonq1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.zoomIn();
        }

        private void tonghopZoomOutbutton1_Click(object sender, EventArgs e)
        {
            this.vectShapes1.zoomOut();
        }

        private void tonghopZoom0_2Button1_Click(object sender, EventArgs e)
        {
        }

        private void tonghopHelpButton1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Chương trình hỗ trợ đồ hoạ trong biên soạn giáo án giảng dạy cho giao viên hệ phổ thông trung học");
        }

        /// <summary>
        /// The grid writes new values straight into the selected objects. The canvas is then told
        /// of the change and repainted, so the edit shows at once.
        /// </summary>
        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            this.vectShapes1.propertyChanged();
            this.vectShapes1.Refresh();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks an image format from the text after the last dot. The match is case-sensitive, so
        /// "chart.png" gives Png but "chart.PNG" falls back to Bmp. A name with no dot compares the
        /// whole name and also gives Bmp. For example "a.b.jpg" splits into three parts and the
        /// last one, "jpg", gives Jpeg.
        /// </summary>
        private ImageFormat GetImageFormat(string filename)
        {
            string[] strArray = filename.Split(new char[] { '.' });
            switch (strArray[strArray.Length - 1])
            {
                case "bmp":
                    return ImageFormat.Bmp;

                case "jpg":
                    return ImageFormat.Jpeg;

                case "gif":
                    return ImageFormat.Gif;

                case "png":
                    return ImageFormat.Png;

                case "tiff":
                    return ImageFormat.Tiff;

                case "wmf":
                    return ImageFormat.Wmf;
            }
            return ImageFormat.Bmp;
        }

        /// <summary>
        /// Adds a 100×100 ellipse at the canvas origin using the canvas's current creation pen
        /// colour, fill colour and pen width.
        /// </summary>
        private void thuCaiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.s.addEllipse(0, 0, 100, 100, this.vectShapes1.CreationPenColor, this.vectShapes1.CreationFillColor, this.vectShapes1.CreationPenWidth, false);
        }

        /// <summary>
        /// Crops an image file in place. The source is loaded, the given rectangle is copied into a
        /// new bitmap cleared to transparent, and the result is written back to the same path. Any
        /// part of the rectangle outside the source keeps the cleared background.
        /// </summary>
        private void cutbmp(string filename, int x, int y, int width, int height)
        {
            string str = filename;
            System.Drawing.Image image = System.Drawing.Image.FromFile(str, true);
            Bitmap bitmap = new Bitmap(width, height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(x, y, width, height), GraphicsUnit.Pixel);
            graphics.Dispose();
            // The source image must be disposed before Save. Image.FromFile keeps the file locked
            // while the image is alive, and writing back to the same path would fail otherwise.
            image.Dispose();
            bitmap.Save(filename, this.GetImageFormat(filename));
            bitmap.Dispose();
        }

        /// <summary>
        /// Exports the drawing. The whole canvas is saved to the chosen file, then cutbmp trims it
        /// to the drawn area with a 10-pixel margin on each side. For example, getxbmp 50 and
        /// getxbmp1 250 give a crop from x = 40 with width 20 + 200 = 220.
        /// </summary>
        private void sAVEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ele ele = new Ele();
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "Luu do thi";
            string str = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|PNG (*.png)|*.png|TIFF (*.tiff)|*.tiff|WMF (*.wmf)|*.wmf";
            dialog.Filter = str;
            dialog.FileName = "do thi";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.vectShapes1.saveBmp(dialog.FileName);
                this.cutbmp(dialog.FileName, ele.getxbmp() - 10, ele.getybmp() - 10, 20 + (ele.getxbmp1() - ele.getxbmp()), 20 + (ele.getybmp1() - ele.getybmp()));
            }
        }

        private void toolStripDropDownButton1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches to the Office viewer. The grid's width is set to zero and the canvas and grid
        /// are undocked and hidden so that the viewer fills the area alone.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.vectShapes1.Dock = DockStyle.None;
            this.vectShapes1.Hide();
            this.propertyGrid1.Dock = DockStyle.None;
            this.propertyGrid1.Width = 0;
            this.propertyGrid1.Hide();
            this.axOfficeViewer1.Dock = DockStyle.Fill;
            this.axOfficeViewer1.Show();
        }

        /// <summary>
        /// Switches back from the Office viewer. It restores the grid at 150 pixels docked right
        /// and lets the canvas fill the rest.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            this.vectShapes1.Show();
            this.propertyGrid1.Show();
            this.propertyGrid1.Width = 150;
            this.propertyGrid1.Dock = DockStyle.Right;
            this.axOfficeViewer1.Hide();
            this.vectShapes1.Dock = DockStyle.Fill;
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void tonghopFileloadButton1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a PowerPoint file in the viewer. With no document loaded, the file dialog opens
        /// straight away. Otherwise the user is first asked whether to save. Cancelling the file
        /// dialog leaves FileName empty, so nothing opens, but chuoiduongdan is still overwritten
        /// with the empty string.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string str;
            OpenFileDialog dialog = new OpenFileDialog();
            if (this.axOfficeViewer1.DocumentFullName == null)
            {
                dialog.Filter = "PowerPoint (*.ppt)|*.ppt";
                dialog.ShowDialog();
                str = dialog.FileName;
                chuoiduongdan = dialog.FileName;
                this.axOfficeViewer1.Menubar = false;
                if (str != "")
                {
                    this.axOfficeViewer1.Close();
                    this.axOfficeViewer1.Open(str);
                }

            }
            else
            {
                DialogResult result = MessageBox.Show("Do you want to save the changes to tập tài liệu không ?", "WordPad!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    if (this.tenfiledaco == "")
                    {
                        this.axOfficeViewer1.SaveOfficeFileDialog();
                    }
                    dialog.Filter = "PowerPoint (*.ppt)|*.ppt";
                    dialog.ShowDialog();
                    str = dialog.FileName;
                    chuoiduongdan = dialog.FileName;
                    this.axOfficeViewer1.Menubar = false;
                    if (str != "")
                    {
                        if (this.tenfiledaco != "")
                        {

                            this.axOfficeViewer1.Save();
                            this.axOfficeViewer1.Close();
                            File.Delete(this.tenfiledaco);
                            this.axOfficeViewer1.Open(str);
                        }
                        else
                        {
                            this.axOfficeViewer1.Close();
                            this.axOfficeViewer1.Open(str);

                        }
                    }

                }
                else if (result == DialogResult.No)
                {
                    dialog.Filter = "PowerPoint (*.ppt)|*.ppt";
                    dialog.ShowDialog();
                    str = dialog.FileName;
                    chuoiduongdan = dialog.FileName;
                    this.axOfficeViewer1.Menubar = false;
                    if (str != "")
                    {

                        this.axOfficeViewer1.Close();
                        this.axOfficeViewer1.Open(str);
                    }
                }
            }
            // These resets run on every path, including Cancel and a cancelled file dialog. After
            // this the form no longer points to a stored lesson or an index entry.
            tenfiledaco = "";
            mabaigiang = 0;
            frmchimucbaigiang.mabaichimuc = 0;
        }

        /// <summary>
        /// Saves through hamghidulieu with an empty name and a fresh dialog. The lesson list is
        /// then reloaded for the current grade, subject and topic so the saved lesson appears, and
        /// the index entry is reset.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string filename = "";
            SaveFileDialog dialog1 = new SaveFileDialog();
            this.hamghidulieu(filename, dialog1);
            this.loaddulieuvaolistview_baigiang(this.cmb_khoilop.Text, this.cmb_monhoc.Text, this.cmbchuyendebaigiang.Text);
            frmchimucbaigiang.mabaichimuc = 0;
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (this.vectShapes1.LoadObj())
            {
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (this.vectShapes1.SaveSelected())
            {
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            this.vectShapes1.anteprimaStampa(1f);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            this.vectShapes1.Stampa();
        }

        /// <summary>
        /// Closes the form, which raises the usual FormClosing and FormClosed events.
        /// </summary>
        private void tToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            this.vectShapes1.gridSize = 0;
        }

        /// <summary>
        /// One handler serves several grid-size items: the clicked item's Text is parsed as the
        /// grid size. Text that is not a whole number in the Int16 range throws.
        /// </summary>
        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            this.vectShapes1.gridSize = Convert.ToInt16(item.Text);
        }

        /// <summary>
        /// After each undo or redo, both menu items are re-read from the canvas, because one step
        /// can change what is available in both directions.
        /// </summary>
        private void trởLạiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.Undo();
            this.tiếnLênToolStripMenuItem.Enabled = this.vectShapes1.RedoEnabled();
            this.trởLạiToolStripMenuItem.Enabled = this.vectShapes1.UndoEnabled();
        }

        private void tiếnLênToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.Redo();
            this.tiếnLênToolStripMenuItem.Enabled = this.vectShapes1.RedoEnabled();
            this.trởLạiToolStripMenuItem.Enabled = this.vectShapes1.UndoEnabled();
        }

        private void saoChépToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.cpSelected();
        }

        private void cắtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.cutSelected();
        }

        /// <summary>
        /// Delete also removes every plotted expression from expPlotter and repaints it, so this
        /// command clears graphs as well as selected shapes.
        /// </summary>
        private void xóaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.rmSelected();
            this.expPlotter.RemoveAllExpressions();
            this.expPlotter.Refresh();

        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            this.vectShapes1.groupSelected();
        }

        private void tonghopobjectdeGroupButton1_Click_1(object sender, EventArgs e)
        {
            this.vectShapes1.deGroupSelected();
        }

        /// <summary>
        /// The menu item's BackColor holds the current pen colour and seeds the dialog. The dialog
        /// result is not checked, so on Cancel the seeded colour is applied again and nothing
        /// changes.
        /// </summary>
        private void màuĐườngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.màuĐườngToolStripMenuItem.BackColor;
            this.colorDialog1.ShowDialog(this);
            this.màuĐườngToolStripMenuItem.BackColor = this.colorDialog1.Color;
            this.vectShapes1.setPenColor(this.màuĐườngToolStripMenuItem.BackColor);
            this.vectShapes1.Refresh();
        }

        /// <summary>
        /// Fill on or off follows the item's Checked state at the moment of the click.
        /// </summary>
        private void bậtTôMàuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vectShapes1.setFilled(this.bậtTôMàuToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Works like the pen-colour item, but for fill colour. This item's BackColor holds the
        /// current fill colour, and Cancel reapplies it unchanged.
        /// </summary>
        private void chọnMàuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.chọnMàuToolStripMenuItem.BackColor;
            this.colorDialog1.ShowDialog(this);
            this.chọnMàuToolStripMenuItem.BackColor = this.colorDialog1.Color;
            this.vectShapes1.setFillColor(this.chọnMàuToolStripMenuItem.BackColor);
            this.vectShapes1.Refresh();
        }

        /// <summary>
        /// Reuses the selection-tool button's handler, so the menu and toolbar selection commands
        /// act the same way.
        /// </summary>
        private void chọnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.toanselectButton_Click(sender, e);
        }
    }
}
