namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer part 1: creates every control, lays out what the later parts leave alone (the
        /// group boxes, the lesson and image lists, the index tree, the canvas and property grid, the
        /// viewer, the plotter, the circuit and biology toolbars and the context menus), wires their
        /// handlers, and then runs Parts 2-5, which set up the rest and resume layout. Part 2
        /// continues mid-toolStripBientro.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.hệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxphai = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmb_congcuve = new System.Windows.Forms.ComboBox();
            this.cmb_monhoc = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.monLichsutoolStrip1hinhmophong = new System.Windows.Forms.ToolStrip();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.monDialytoolStrip1hinhmophong = new System.Windows.Forms.ToolStrip();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.MonSinhhoctoolStrip1hinhmophong = new System.Windows.Forms.ToolStrip();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.MonhoatoolStrip2mach = new System.Windows.Forms.ToolStrip();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.monvatlytoolStrip2Dien = new System.Windows.Forms.ToolStrip();
            this.VatlyHinhchuUbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyHinhchuU3chieubutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlymaybienapbutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlymaybienap1button2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyvatcdtrongdientruongbutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlymaydienthebutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyCuontucambutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyTutruongcuanamchambutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyquandayvongbutton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripdiot = new System.Windows.Forms.ToolStripButton();
            this.toolStripvonke = new System.Windows.Forms.ToolStripButton();
            this.toolStripAmpeke = new System.Windows.Forms.ToolStripButton();
            this.toolStripDientro = new System.Windows.Forms.ToolStripButton();
            this.toolStripDientrobt = new System.Windows.Forms.ToolStripButton();
            this.toolStripBientro = new System.Windows.Forms.ToolStripButton();
            this.toolStripCuonday = new System.Windows.Forms.ToolStripButton();
            this.toolStripCuoncambt = new System.Windows.Forms.ToolStripButton();
            this.toolStripTudien = new System.Windows.Forms.ToolStripButton();
            this.toolStripTudienbt = new System.Windows.Forms.ToolStripButton();
            this.toolstripcautri = new System.Windows.Forms.ToolStripButton();
            this.toolStripNamchamthoi = new System.Windows.Forms.ToolStripButton();
            this.toolStripnamchamcn = new System.Windows.Forms.ToolStripButton();
            this.toolStripCongtac = new System.Windows.Forms.ToolStripButton();
            this.toolStripBongden = new System.Windows.Forms.ToolStripButton();
            this.toolStripNoibanhanh = new System.Windows.Forms.ToolStripButton();
            this.toolStripNoibonnhanh = new System.Windows.Forms.ToolStripButton();
            this.toolStripNguonvao = new System.Windows.Forms.ToolStripButton();
            this.toolStripCucduong = new System.Windows.Forms.ToolStripButton();
            this.toolStripCucam = new System.Windows.Forms.ToolStripButton();
            this.monhoatoolStrip1vatvhua = new System.Windows.Forms.ToolStrip();
            this.montoantoolStrip1hinhkhonggian = new System.Windows.Forms.ToolStrip();
            this.toantrudungButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhchopButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhhopButton1 = new System.Windows.Forms.ToolStripButton();
            this.toannangtrutamgiacButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinh12matButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhcauButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhaiduongsstkhonggianButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanHaiduongcatnhautKGbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanduongcatmpbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toangiaotuyentmpbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toangiaotuyentmp2button1 = new System.Windows.Forms.ToolStripButton();
            this.toanhaidpbssvoi1duongbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanduongthangssvoi1mpgbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhnonbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhnoncutButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhchopcuttamgiacButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhchoptamgiacbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhchopcuttugiacbutton1 = new System.Windows.Forms.ToolStripButton();
            this.monvatlytoolStrip2Cohoc = new System.Windows.Forms.ToolStrip();
            this.VatlyDongdocbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyXebutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyVattruottrenmatngangbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyVattruottrenmatnghiengbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyVattreovaloxobutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyVattreovoidongdocvavattruotbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyTrucxoaytrubutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyVattreovoidongdocbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyVattrtruotngangtrenxebutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyloxogiuahaivatbutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyvatdattrenloxothangdungbutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyconlacdontrenxebutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyconlacdonbutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyconlacdontaivitricanbangbutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyhebavatvoiloxobutton2 = new System.Windows.Forms.ToolStripButton();
            this.montoantoolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toanhinhchunhatchuahbhbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhaiduongtrongiaonhaubutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhaiduongtrondongtambutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhaiduongtronTXtrongbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanbaduongtrongiaonhaubutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhaiduongtrongTXngoaiButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanduongtrontxchtamgiacbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanLucgiacButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanBatgiacButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhThoiButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanHaiduongSSButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanHaiLinecheoButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanduongtronngoaitiepcheoButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanngugiacButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanduongtamgiacchanluadtronButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhthangcanButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhthangvuongButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhinhbinhhanhButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhaiduongvuonggocButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanhaiduongcatnhaubutton1 = new System.Windows.Forms.ToolStripButton();
            this.toannuahinhtrongkinbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanphantuhinhtronkinButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanthatgiacButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanduongtrontieptuyenbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanduongtronvaRvgocttbutton1 = new System.Windows.Forms.ToolStripButton();
            this.toan2duongtronngoainhaubutton1 = new System.Windows.Forms.ToolStripButton();
            this.monlytoolStrip1quang = new System.Windows.Forms.ToolStrip();
            this.monlyThaukinhhoituButton1 = new System.Windows.Forms.ToolStripButton();
            this.Vatlythaukinhphankybutton1 = new System.Windows.Forms.ToolStripButton();
            this.Vatlytkhtumotmatphangbutton1 = new System.Windows.Forms.ToolStripButton();
            this.vatlyguongphangbutton1 = new System.Windows.Forms.ToolStripButton();
            this.vatlythaukinhhoitudongianbutton1 = new System.Windows.Forms.ToolStripButton();
            this.vatlythaukinhphankydongianbutton1 = new System.Windows.Forms.ToolStripButton();
            this.vatlyguongcaunoibutton1 = new System.Windows.Forms.ToolStripButton();
            this.vatlyhaiguongphangvuonggocbutton1 = new System.Windows.Forms.ToolStripButton();
            this.vatlyhaiguongphangvuonggocngoaibutton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.monlytoolStrip2nghiethoc = new System.Windows.Forms.ToolStrip();
            this.Vatlybinhthongnhaubutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlybinhthongnhautrondaybutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyPittongbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyPittongngangbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyCocchuabutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyPittongdungbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlychuTngangbutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlyhinhpheubutton2 = new System.Windows.Forms.ToolStripButton();
            this.Vatlylochuadungdichbutton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyloxotrongongaplucButton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyhaipittongButton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlyongthuynganButton2 = new System.Windows.Forms.ToolStripButton();
            this.VatlypittongphatdongdienButton2 = new System.Windows.Forms.ToolStripButton();
            this.txtd = new System.Windows.Forms.TextBox();
            this.txtc = new System.Windows.Forms.TextBox();
            this.txtb = new System.Windows.Forms.TextBox();
            this.txta = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboham = new System.Windows.Forms.ComboBox();
            this.groupBoxtrai = new System.Windows.Forms.GroupBox();
            this.expPlotter = new dohoagiaoan.ExpressionPlotter();
            this.groupBoxvec = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.vectShapes1 = new dohoagiaoan.vectShapes();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.groupBoxedraw = new System.Windows.Forms.GroupBox();
            this.axOfficeViewer1 = new AxOfficeViewer.AxOfficeViewer();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripphongto = new System.Windows.Forms.ToolStripButton();
            this.toolStripthunho = new System.Windows.Forms.ToolStripButton();
            this.toolStripSangtrai = new System.Windows.Forms.ToolStripButton();
            this.toolStriplen = new System.Windows.Forms.ToolStripButton();
            this.toolStripXuong = new System.Windows.Forms.ToolStripButton();
            this.toolStripfullmanhinh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.saveFileall = new System.Windows.Forms.SaveFileDialog();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripMofile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripTieptheo = new System.Windows.Forms.ToolStripButton();
            this.toanCircButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanLineButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanselectButton = new System.Windows.Forms.ToolStripButton();
            this.toanEllipsebutton1 = new System.Windows.Forms.ToolStripButton();
            this.toanRRectButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanArcButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanPolygonButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanTamcanButton1 = new System.Windows.Forms.ToolStripButton();
            this.toanImagebutton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSangphai = new System.Windows.Forms.ToolStripButton();
            this.monhoaongnghiemButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongnghiemconhanhButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongnghiemcodungdichButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongnghiemnhanhcodungdichButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoacocchuaButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoalodungdungdichkieuthuongButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoalodungdungdichkieudayrongtrongocButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoalodungdungdichkieudayrongButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoalodungdungdichkieutronButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoacocchuacodungdichButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoalodungdungdichbotrongocButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahoctrondayButton1 = new System.Windows.Forms.ToolStripButton();
            this.TonghopPolygonButton2 = new System.Windows.Forms.ToolStripButton();
            this.TonghopVetheoduongchuotButton2 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahoctrondaycovanButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahocthangButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahochinhLvuongButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahochinhLtronButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahochinhUbodayButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahocthangthatdauButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahochinhLnguoctrongocButton1 = new System.Windows.Forms.ToolStripButton();
            this.tonghophaidoanthangvuonggoctaimutbutton1 = new System.Windows.Forms.ToolStripButton();
            this.tonghopbadoanthangvuonggoctaimutbutton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongkhihoahochinhLnguocvuongButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongCaosuButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongCaosunuahinhtronButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoaongnhuaButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoahocOngtruyennuocButton1 = new System.Windows.Forms.ToolStripButton();
            this.tonghopbadoanthangvuonggoctaimut1button1 = new System.Windows.Forms.ToolStripButton();
            this.tonghopbadoanthangvuonggocvoimotdtaimut1button1 = new System.Windows.Forms.ToolStripButton();
            this.monhoahocOngtruyenchatlongButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoahocOngtrclongtronButton1 = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_chuyendeanh = new System.Windows.Forms.ComboBox();
            this.monhoahocOngtrclongvuongxuoiButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoahocOngtrclongvuongnguocButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoahocOngtrclongvuongButton1 = new System.Windows.Forms.ToolStripButton();
            this.monhoahocOngngungtuButton1 = new System.Windows.Forms.ToolStripButton();
            this.tonghoptextbutton1 = new System.Windows.Forms.ToolStripButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.largeImg = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem31Xoaanh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemnotailieumoi = new System.Windows.Forms.ToolStripMenuItem();
            this.listView_baihoc = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.cmbchuyendebaigiang = new System.Windows.Forms.ComboBox();
            this.MenuItemquanlythuvienanh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCapnhatthuvienanh = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCapnhatcacphanhoc = new System.Windows.Forms.ToolStripMenuItem();
            this.capnhatchuyendebaihocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capnhatbaihocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemxoabaigiang = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.treeView_Chimuc = new System.Windows.Forms.TreeView();
            this.label12 = new System.Windows.Forms.Label();
            this.contextMenuStrip_Chimuc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.themchimuc = new System.Windows.Forms.ToolStripMenuItem();
            this.suachimuc = new System.Windows.Forms.ToolStripMenuItem();
            this.Xoachimuc = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btt_Thoat = new System.Windows.Forms.Button();
            this.pictureBox_Chadosoangiang = new System.Windows.Forms.PictureBox();
            this.pictureBox_Gheptuongtac = new System.Windows.Forms.PictureBox();
            this.pictureBox_luvaocsdl = new System.Windows.Forms.PictureBox();
            this.btt_chenanh = new System.Windows.Forms.Button();
            this.btt_chonkhunghinh = new System.Windows.Forms.Button();
            this.btt_vedothi = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmb_khoilop = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.toolStripMenuItem_capnhaptuongtac = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_donggoi = new System.Windows.Forms.ToolStripMenuItem();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.côngCụKhácToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.sựLựaChọnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ôLướiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.đốiTượngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
            this.tonghopobjectdeGroupButton1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bútVẽToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.màuĐườngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.độRộngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.đổMàuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bậtTôMàuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chọnMàuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saoChépToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cắtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dánToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chọnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chọnTấtCảToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xóaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phóngToThuNhỏToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.trởLạiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiếnLênToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btt_xoadothi = new System.Windows.Forms.Button();
            this.groupBoxphai.SuspendLayout();
            this.groupBoxedraw.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.contextMenuStrip_Chimuc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axOfficeViewer1)).BeginInit();
            this.groupBoxvec.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.MonSinhhoctoolStrip1hinhmophong.SuspendLayout();
            this.groupBoxtrai.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.monvatlytoolStrip2Dien.SuspendLayout();
            this.monlytoolStrip2nghiethoc.SuspendLayout();
            this.monhoatoolStrip1vatvhua.SuspendLayout();
            this.montoantoolStrip1.SuspendLayout();
            this.monlytoolStrip1quang.SuspendLayout();
            this.monvatlytoolStrip2Cohoc.SuspendLayout();
            this.montoantoolStrip1hinhkhonggian.SuspendLayout();
            this.monLichsutoolStrip1hinhmophong.SuspendLayout();
            this.monDialytoolStrip1hinhmophong.SuspendLayout();
            this.MonhoatoolStrip2mach.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Chadosoangiang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Gheptuongtac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_luvaocsdl)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxtrai
            // 
            this.groupBoxtrai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxtrai.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxtrai.Controls.Add(this.groupBox9);
            this.groupBoxtrai.Controls.Add(this.groupBox3);
            this.groupBoxtrai.Location = new System.Drawing.Point(0, 55);
            this.groupBoxtrai.Name = "groupBoxtrai";
            this.groupBoxtrai.Size = new System.Drawing.Size(185, 537);
            this.groupBoxtrai.TabIndex = 13;
            this.groupBoxtrai.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.montoantoolStrip1);
            this.groupBox9.Controls.Add(this.montoantoolStrip1hinhkhonggian);
            this.groupBox9.Controls.Add(this.monvatlytoolStrip2Cohoc);
            this.groupBox9.Controls.Add(this.monvatlytoolStrip2Dien);
            this.groupBox9.Controls.Add(this.monlytoolStrip1quang);
            this.groupBox9.Controls.Add(this.monlytoolStrip2nghiethoc);
            this.groupBox9.Controls.Add(this.monhoatoolStrip1vatvhua);
            this.groupBox9.Controls.Add(this.MonhoatoolStrip2mach);
            this.groupBox9.Controls.Add(this.MonSinhhoctoolStrip1hinhmophong);
            this.groupBox9.Controls.Add(this.monLichsutoolStrip1hinhmophong);
            this.groupBox9.Controls.Add(this.monDialytoolStrip1hinhmophong);
            this.groupBox9.Controls.Add(this.listView1);
            this.groupBox9.Controls.Add(this.btt_xoadothi);
            this.groupBox9.Controls.Add(this.btt_vedothi);
            this.groupBox9.Controls.Add(this.comboham);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Controls.Add(this.txtd);
            this.groupBox9.Controls.Add(this.txtc);
            this.groupBox9.Controls.Add(this.txtb);
            this.groupBox9.Controls.Add(this.txta);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Location = new System.Drawing.Point(-3, 190);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(188, 347);
            this.groupBox9.TabIndex = 11;
            this.groupBox9.TabStop = false;
            // The subject toolbars start hidden: Hientoolstrip shows one at a time, docked to fill groupBox9.
            this.montoantoolStrip1.Visible = false;
            this.montoantoolStrip1hinhkhonggian.Visible = false;
            this.monvatlytoolStrip2Cohoc.Visible = false;
            this.monvatlytoolStrip2Dien.Visible = false;
            this.monlytoolStrip1quang.Visible = false;
            this.monlytoolStrip2nghiethoc.Visible = false;
            this.monhoatoolStrip1vatvhua.Visible = false;
            this.MonhoatoolStrip2mach.Visible = false;
            this.MonSinhhoctoolStrip1hinhmophong.Visible = false;
            this.monLichsutoolStrip1hinhmophong.Visible = false;
            this.monDialytoolStrip1hinhmophong.Visible = false;
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.LargeImageList = this.largeImg;
            this.listView1.Location = new System.Drawing.Point(6, 16);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(176, 300);
            this.listView1.TabIndex = 12;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.Visible = false;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
            // 
            // largeImg
            // 
            this.largeImg.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.largeImg.ImageSize = new System.Drawing.Size(64, 64);
            this.largeImg.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem31Xoaanh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(120, 26);
            // 
            // MenuItem31Xoaanh
            // 
            this.MenuItem31Xoaanh.Name = "MenuItem31Xoaanh";
            this.MenuItem31Xoaanh.Size = new System.Drawing.Size(119, 22);
            this.MenuItem31Xoaanh.Text = "Xóa ảnh";
            this.MenuItem31Xoaanh.Click += new System.EventHandler(this.MenuItem31Xoaanh_Click);
            // 
            // groupBoxphai
            // 
            this.groupBoxphai.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxphai.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxphai.Controls.Add(this.groupBoxedraw);
            this.groupBoxphai.Controls.Add(this.groupBoxvec);
            this.groupBoxphai.Controls.Add(this.expPlotter);
            this.groupBoxphai.Location = new System.Drawing.Point(188, 55);
            this.groupBoxphai.Name = "groupBoxphai";
            this.groupBoxphai.Size = new System.Drawing.Size(737, 537);
            this.groupBoxphai.TabIndex = 14;
            this.groupBoxphai.TabStop = false;
            // 
            // groupBoxedraw
            // 
            this.groupBoxedraw.Controls.Add(this.axOfficeViewer1);
            this.groupBoxedraw.Controls.Add(this.groupBox4);
            this.groupBoxedraw.Controls.Add(this.groupBox2);
            this.groupBoxedraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxedraw.Location = new System.Drawing.Point(3, 16);
            this.groupBoxedraw.Name = "groupBoxedraw";
            this.groupBoxedraw.Size = new System.Drawing.Size(731, 518);
            this.groupBoxedraw.TabIndex = 0;
            this.groupBoxedraw.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.cmbchuyendebaigiang);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(3, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(189, 290);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bài giảng";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.MediumBlue;
            this.label12.Location = new System.Drawing.Point(4, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Chuyên đề bài giảng";
            // 
            // cmbchuyendebaigiang
            // 
            this.cmbchuyendebaigiang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbchuyendebaigiang.FormattingEnabled = true;
            this.cmbchuyendebaigiang.Location = new System.Drawing.Point(4, 32);
            this.cmbchuyendebaigiang.Name = "cmbchuyendebaigiang";
            this.cmbchuyendebaigiang.Size = new System.Drawing.Size(179, 21);
            this.cmbchuyendebaigiang.TabIndex = 1;
            this.cmbchuyendebaigiang.SelectedIndexChanged += new System.EventHandler(this.cmbchuyendebaigiang_SelectedIndexChanged);
            this.cmbchuyendebaigiang.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.listView_baihoc);
            this.groupBox5.Location = new System.Drawing.Point(3, 58);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(183, 229);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Danh sách bài giảng";
            // 
            // listView_baihoc
            // 
            this.listView_baihoc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView_baihoc.ContextMenuStrip = this.contextMenuStrip2;
            this.listView_baihoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_baihoc.FullRowSelect = true;
            this.listView_baihoc.GridLines = true;
            this.listView_baihoc.HideSelection = false;
            this.listView_baihoc.Location = new System.Drawing.Point(3, 16);
            this.listView_baihoc.MultiSelect = false;
            this.listView_baihoc.Name = "listView_baihoc";
            this.listView_baihoc.Size = new System.Drawing.Size(177, 210);
            this.listView_baihoc.TabIndex = 0;
            this.listView_baihoc.UseCompatibleStateImageBehavior = false;
            this.listView_baihoc.View = System.Windows.Forms.View.Details;
            this.listView_baihoc.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_baihoc_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Mã";
            this.columnHeader2.Width = 35;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tên bài giảng";
            this.columnHeader3.Width = 138;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemxoabaigiang});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(148, 26);
            // 
            // toolStripMenuItemxoabaigiang
            // 
            this.toolStripMenuItemxoabaigiang.Name = "toolStripMenuItemxoabaigiang";
            this.toolStripMenuItemxoabaigiang.Size = new System.Drawing.Size(147, 22);
            this.toolStripMenuItemxoabaigiang.Text = "Xóa bài giảng";
            this.toolStripMenuItemxoabaigiang.Click += new System.EventHandler(this.toolStripMenuItemxoabaigiang_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.treeView_Chimuc);
            this.groupBox4.Location = new System.Drawing.Point(3, 300);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(189, 215);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Chỉ mục bài giảng";
            // 
            // treeView_Chimuc
            // 
            this.treeView_Chimuc.ContextMenuStrip = this.contextMenuStrip_Chimuc;
            this.treeView_Chimuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Chimuc.HideSelection = false;
            this.treeView_Chimuc.Location = new System.Drawing.Point(3, 16);
            this.treeView_Chimuc.Name = "treeView_Chimuc";
            this.treeView_Chimuc.Size = new System.Drawing.Size(183, 196);
            this.treeView_Chimuc.TabIndex = 0;
            this.treeView_Chimuc.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_Chimuc_AfterLabelEdit);
            this.treeView_Chimuc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Chimuc_AfterSelect);
            // 
            // contextMenuStrip_Chimuc
            // 
            this.contextMenuStrip_Chimuc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themchimuc,
            this.suachimuc,
            this.Xoachimuc});
            this.contextMenuStrip_Chimuc.Name = "contextMenuStrip_Chimuc";
            this.contextMenuStrip_Chimuc.Size = new System.Drawing.Size(146, 70);
            // 
            // themchimuc
            // 
            this.themchimuc.Name = "themchimuc";
            this.themchimuc.Size = new System.Drawing.Size(145, 22);
            this.themchimuc.Text = "Thêm chỉ mục";
            this.themchimuc.Click += new System.EventHandler(this.themchimuc_Click);
            // 
            // suachimuc
            // 
            this.suachimuc.Name = "suachimuc";
            this.suachimuc.Size = new System.Drawing.Size(145, 22);
            this.suachimuc.Text = "Sửa chỉ mục";
            this.suachimuc.Click += new System.EventHandler(this.suachimuc_Click);
            // 
            // Xoachimuc
            // 
            this.Xoachimuc.Name = "Xoachimuc";
            this.Xoachimuc.Size = new System.Drawing.Size(145, 22);
            this.Xoachimuc.Text = "Xóa chỉ mục";
            this.Xoachimuc.Click += new System.EventHandler(this.Xoachimuc_Click);
            // 
            // axOfficeViewer1
            // 
            this.axOfficeViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axOfficeViewer1.Location = new System.Drawing.Point(195, 9);
            this.axOfficeViewer1.Name = "axOfficeViewer1";
            this.axOfficeViewer1.Size = new System.Drawing.Size(533, 506);
            this.axOfficeViewer1.TabIndex = 2;
            // 
            // groupBoxvec
            // 
            this.groupBoxvec.Controls.Add(this.splitContainer1);
            this.groupBoxvec.Location = new System.Drawing.Point(3, 16);
            this.groupBoxvec.Name = "groupBoxvec";
            this.groupBoxvec.Size = new System.Drawing.Size(731, 518);
            this.groupBoxvec.TabIndex = 1;
            this.groupBoxvec.TabStop = false;
            this.groupBoxvec.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.vectShapes1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
            this.splitContainer1.Size = new System.Drawing.Size(725, 499);
            this.splitContainer1.SplitterDistance = 545;
            this.splitContainer1.TabIndex = 0;
            // 
            // vectShapes1
            // 
            this.vectShapes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vectShapes1.Location = new System.Drawing.Point(0, 0);
            this.vectShapes1.Name = "vectShapes1";
            this.vectShapes1.Size = new System.Drawing.Size(545, 499);
            this.vectShapes1.TabIndex = 0;
            this.vectShapes1.Load += new System.EventHandler(this.vectShapes1_Load);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(176, 499);
            this.propertyGrid1.TabIndex = 0;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // expPlotter
            // 
            this.expPlotter.Location = new System.Drawing.Point(3, 16);
            this.expPlotter.Name = "expPlotter";
            this.expPlotter.Size = new System.Drawing.Size(731, 518);
            this.expPlotter.TabIndex = 2;
            this.expPlotter.Visible = false;
            // 
            // MonSinhhoctoolStrip1hinhmophong
            // 
            this.MonSinhhoctoolStrip1hinhmophong.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.MonSinhhoctoolStrip1hinhmophong.BackColor = System.Drawing.Color.PaleTurquoise;
            this.MonSinhhoctoolStrip1hinhmophong.Dock = System.Windows.Forms.DockStyle.None;
            this.MonSinhhoctoolStrip1hinhmophong.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton20,
            this.toolStripButton21,
            this.toolStripButton22});
            this.MonSinhhoctoolStrip1hinhmophong.Location = new System.Drawing.Point(6, 16);
            this.MonSinhhoctoolStrip1hinhmophong.Name = "MonSinhhoctoolStrip1hinhmophong";
            this.MonSinhhoctoolStrip1hinhmophong.Size = new System.Drawing.Size(81, 25);
            this.MonSinhhoctoolStrip1hinhmophong.TabIndex = 23;
            this.MonSinhhoctoolStrip1hinhmophong.Text = "toolStrip2";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton20.Text = "toolStripButton20";
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton21.Text = "toolStripButton21";
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton22.Text = "toolStripButton22";
            // 
            // monvatlytoolStrip2Dien
            // 
            this.monvatlytoolStrip2Dien.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.monvatlytoolStrip2Dien.AutoSize = false;
            this.monvatlytoolStrip2Dien.BackColor = System.Drawing.Color.PaleTurquoise;
            this.monvatlytoolStrip2Dien.Dock = System.Windows.Forms.DockStyle.None;
            this.monvatlytoolStrip2Dien.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VatlyHinhchuUbutton2,
            this.VatlyHinhchuU3chieubutton2,
            this.Vatlymaybienapbutton2,
            this.Vatlymaybienap1button2,
            this.Vatlyvatcdtrongdientruongbutton2,
            this.Vatlymaydienthebutton2,
            this.VatlyCuontucambutton2,
            this.Vatlyquandayvongbutton2,
            this.VatlyTutruongcuanamchambutton2,
            this.toolStripdiot,
            this.toolStripvonke,
            this.toolStripAmpeke,
            this.toolStripDientro,
            this.toolStripDientrobt,
            this.toolStripBientro,
            this.toolStripCuonday,
            this.toolStripCuoncambt,
            this.toolStripTudien,
            this.toolStripTudienbt,
            this.toolstripcautri,
            this.toolStripNamchamthoi,
            this.toolStripnamchamcn,
            this.toolStripCongtac,
            this.toolStripBongden,
            this.toolStripNoibanhanh,
            this.toolStripNoibonnhanh,
            this.toolStripNguonvao,
            this.toolStripCucduong,
            this.toolStripCucam});
            this.monvatlytoolStrip2Dien.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.monvatlytoolStrip2Dien.Location = new System.Drawing.Point(6, 16);
            this.monvatlytoolStrip2Dien.Name = "monvatlytoolStrip2Dien";
            this.monvatlytoolStrip2Dien.Size = new System.Drawing.Size(63, 31);
            this.monvatlytoolStrip2Dien.TabIndex = 22;
            this.monvatlytoolStrip2Dien.Text = "Môn lý điện";
            // 
            // toolStripCuonday
            // 
            this.toolStripCuonday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripCuonday.Name = "toolStripCuonday";
            this.toolStripCuonday.Text = "Cuộn dây";
            this.toolStripCuonday.Click += new System.EventHandler(this.toolStripCuonday_Click);
            // 
            // toolStripCuoncambt
            // 
            this.toolStripCuoncambt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripCuoncambt.Name = "toolStripCuoncambt";
            this.toolStripCuoncambt.Text = "Cuộn cảm biến thiên";
            this.toolStripCuoncambt.Click += new System.EventHandler(this.toolStripCuoncambt_Click);
            // 
            // toolStripTudien
            // 
            this.toolStripTudien.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripTudien.Name = "toolStripTudien";
            this.toolStripTudien.Text = "Tụ điện";
            this.toolStripTudien.Click += new System.EventHandler(this.toolStripTudien_Click);
            // 
            // toolStripTudienbt
            // 
            this.toolStripTudienbt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripTudienbt.Name = "toolStripTudienbt";
            this.toolStripTudienbt.Text = "Tụ điện biến thiên";
            this.toolStripTudienbt.Click += new System.EventHandler(this.toolStripTudienbt_Click);
            // 
            // toolstripcautri
            // 
            this.toolstripcautri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolstripcautri.Name = "toolstripcautri";
            this.toolstripcautri.Text = "Cầu chì";
            this.toolstripcautri.Click += new System.EventHandler(this.toolstripcautri_Click);
            // 
            // toolStripNamchamthoi
            // 
            this.toolStripNamchamthoi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripNamchamthoi.Name = "toolStripNamchamthoi";
            this.toolStripNamchamthoi.Text = "Nam châm thỏi";
            this.toolStripNamchamthoi.Click += new System.EventHandler(this.toolStripNamchamthoi_Click);
            // 
            // toolStripnamchamcn
            // 
            this.toolStripnamchamcn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripnamchamcn.Name = "toolStripnamchamcn";
            this.toolStripnamchamcn.Text = "Nam châm chữ nhật";
            this.toolStripnamchamcn.Click += new System.EventHandler(this.toolStripnamchamcn_Click);
            // 
            // toolStripCongtac
            // 
            this.toolStripCongtac.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripCongtac.Name = "toolStripCongtac";
            this.toolStripCongtac.Text = "Công tắc";
            this.toolStripCongtac.Click += new System.EventHandler(this.toolStripCongtac_Click);
            // 
            // toolStripBongden
            // 
            this.toolStripBongden.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBongden.Name = "toolStripBongden";
            this.toolStripBongden.Text = "Bóng đèn";
            this.toolStripBongden.Click += new System.EventHandler(this.toolStripBongden_Click);
            // 
            // toolStripNoibanhanh
            // 
            this.toolStripNoibanhanh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripNoibanhanh.Name = "toolStripNoibanhanh";
            this.toolStripNoibanhanh.Text = "Nối ba nhánh";
            this.toolStripNoibanhanh.Click += new System.EventHandler(this.toolStripNoibanhanh_Click);
            // 
            // toolStripNoibonnhanh
            // 
            this.toolStripNoibonnhanh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripNoibonnhanh.Name = "toolStripNoibonnhanh";
            this.toolStripNoibonnhanh.Text = "Nối bốn nhánh";
            this.toolStripNoibonnhanh.Click += new System.EventHandler(this.toolStripNoibonnhanh_Click);
            // 
            // toolStripNguonvao
            // 
            this.toolStripNguonvao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripNguonvao.Name = "toolStripNguonvao";
            this.toolStripNguonvao.Text = "Nguồn vào";
            this.toolStripNguonvao.Click += new System.EventHandler(this.toolStripNguonvao_Click);
            // 
            // toolStripCucduong
            // 
            this.toolStripCucduong.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripCucduong.Name = "toolStripCucduong";
            this.toolStripCucduong.Text = "Cực dương";
            this.toolStripCucduong.Click += new System.EventHandler(this.toolStripCucduong_Click);
            // 
            // toolStripCucam
            // 
            this.toolStripCucam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripCucam.Name = "toolStripCucam";
            this.toolStripCucam.Text = "Cực âm";
            this.toolStripCucam.Click += new System.EventHandler(this.toolStripCucam_Click);
            // 
            // toolStripBientro
            // 
            this.toolStripBientro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
