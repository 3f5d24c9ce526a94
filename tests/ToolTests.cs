/*
 * Checks every drawing tool button of the main window against Hinh, which pairs a button's field
 * name with the type names of the shapes one canvas click must add. Each button is clicked in
 * table order, must be the only one checked, and a mouse down and up on the canvas is then
 * simulated through Control's protected handlers. The new entries at the end of the canvas's shape
 * list must match the table, after which the canvas must be back in "select" with no button
 * checked. A separate canvas finally checks codes for which newShapes yields no shape.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static dohoagiaoan.Tests.TestDb;

namespace dohoagiaoan.Tests
{
    /// <summary>The tool buttons of the drawing toolbars, clicked on the main window.</summary>
    public class ToolTests
    {
        // Button, then the class(es) a click on the canvas creates, in order.
        static readonly string[] Hinh = {
            "monhoalodungdungdichkieudayrongtrongocButton1 Lodungdungdichkieudayrongtrongoc", "monhoalodungdungdichkieuthuongButton1 Lodungdungdichkieuthuong",
            "monhoalodungdungdichbotrongocButton1 Lodungdungdichbotrongoc", "monhoaongkhihoahoctrondayButton1 Ongkhihoahoc",
            "monhoaongkhihoahoctrondaycovanButton1 Ongkhihoahoccovan", "monhoaongkhihoahocthangButton1 Ongkhihoahocthang",
            "monhoaongkhihoahochinhLvuongButton1 OngkhihoahocHinhLvuong", "monhoaongkhihoahochinhLtronButton1 OngkhihoahocHinhLtron",
            "monhoaongkhihoahochinhUbodayButton1 OngkhihoahocHinhUboday", "monhoaongkhihoahocthangthatdauButton1 Ongkhihoahocthangthatdau",
            "monhoaongkhihoahochinhLnguoctrongocButton1 OngkhihoahocHinhLnguoctrongoc", "monhoaongkhihoahochinhLnguocvuongButton1 OngkhihoahocHinhLnguocvuong",
            "monhoaongCaosuButton1 OngCaosu", "monhoaongCaosunuahinhtronButton1 OngCaosunuahinhtron", "monhoaongnhuaButton1 Ongnhua",
            "monhoahocOngtruyennuocButton1 Ongtruyennuoc", "monhoahocOngtruyenchatlongButton1 Ongtruyenchatlong",
            "monhoahocOngtrclongtronButton1 Ongtruyenchatlongtron", "monhoahocOngtrclongvuongxuoiButton1 Ongtruyenchatlongvuongxuoi",
            "monhoahocOngtrclongvuongnguocButton1 Ongtruyenchatlongvuongnguoc", "monhoahocOngtrclongvuongButton1 Ongtruyenchatlongvuong",
            "monhoahocOngngungtuButton1 Ongngungtu", "monhoaongnghiemButton1 Ongnghiem", "monhoaongnghiemconhanhButton1 Ongnghiemcovoi",
            "monhoaongnghiemcodungdichButton1 Ongnghiemcodungdich", "monhoaongnghiemnhanhcodungdichButton1 Ongnghiemnhanhcodungdich",
            "monhoacocchuaButton1 Cocchua", "monhoacocchuacodungdichButton1 Cocchuacodungdich",
            "monhoalodungdungdichkieudayrongButton1 Lodungdungdichkieudayrong", "monhoalodungdungdichkieutronButton1 Lodungdungdichkieutron",
            "tonghoptextbutton1 Chuthich", "tonghophaidoanthangvuonggoctaimutbutton1 Haidoanthangvuonggoctaimut",
            "tonghopbadoanthangvuonggoctaimutbutton1 Baduongvuonggoctaimut", "tonghopbadoanthangvuonggoctaimut1button1 Badoanthangvuonggoctaimut",
            "tonghopbadoanthangvuonggocvoimotdtaimut1button1 HaidoanthangVuonggocvoimotdoantaidaumut",
            "toolStripdiot Diot", "toolStripvonke Vonke", "toolStripAmpeke Ampe", "toolStripDientro Dientro", "toolstripcautri Cautri",
            "toolStripDientrobt Dientrobt", "toolStripCuonday Cuonday", "toolStripCuoncambt Cuondaybt", "toolStripNamchamthoi namchamthoi",
            "toolStripnamchamcn namchamhcn", "toolStripTudienbt Tudienbt", "toolStripBientro Bientro", "toolStripNguonvao Nguonvao",
            "toolStripCongtac Congtac", "toolStripBongden Bongden", "toolStripNoibanhanh Noi3nhanh", "toolStripNoibonnhanh Noi4nhanh",
            "toolStripTudien Tudien", "toolStripCucduong Cucduong", "toolStripCucam Cucam",
            "toanLineButton1 Linea", "toanRRectButton1 RRect", "toanPolygonButton1 Polygon", "toanTamcanButton1 Tamgiaccan",
            "toanCircButton1 Duongtron", "toanEllipsebutton1 Ell", "toanArcButton1 Arc",
            "toanHaiLinecheoButton1 haiduongcatnhau", "toanHaiduongSSButton1 HaiLineaSS", "toanhaiduongvuonggocButton1 haiduongvuonggoc",
            "toanhaiduongcatnhaubutton1 haiduongcatnhau", "toanhinhchunhatchuahbhbutton1 Hinhchunhatchuahbh", "toanhinhthangvuongButton1 hinhthangvuong",
            "toanhinhthangcanButton1 Hinhthangcan", "toanhinhbinhhanhButton1 Hinhbinhhanh", "toanhinhThoiButton1 Hinhthoi",
            "toanngugiacButton1 Ngugiac", "toanLucgiacButton1 Lucgiac", "toanthatgiacButton1 thatgiac", "toanBatgiacButton1 Batgiac",
            "toanhaiduongtrongiaonhaubutton1 HaiDuongtrongiaotai2diem", "toanhaiduongtrondongtambutton1 HaiDuongtrondongtam",
            "toanhaiduongtronTXtrongbutton1 HaiDuongtrontiepxuctrong", "toanbaduongtrongiaonhaubutton1 BaDuongtrongiao",
            "toanhaiduongtrongTXngoaiButton1 HaiDuongtrontiepxucngoai", "toan2duongtronngoainhaubutton1 Haiduongtronngoainhau",
            "toanduongtrontxchtamgiacbutton1 DuongronRvuonggocchtgiac", "toanduongtronngoaitiepcheoButton1 DuongtronNT",
            "toanduongtamgiacchanluadtronButton1 Tamgiacchannuadtron", "toanduongtrontieptuyenbutton1 Hinhtrontieptuyen",
            "toanduongtronvaRvgocttbutton1 DuongronRvuonggocchtgiac", "toannuahinhtrongkinbutton1 Nuahinhtronkin",
            "toanphantuhinhtronkinButton1 phantuhinhtronkin",
            "toanHaiduongcatnhautKGbutton1 HaiduongcatnhauKG", "toanhaiduongsstkhonggianButton1 HaiduongssKG", "toanduongcatmpbutton1 Lineasau Lineatruoc",
            "toanduongthangssvoi1mpgbutton1 Duongthangsvoi1mps Duongthangsvoi1mp", "toanhaidpbssvoi1duongbutton1 haidpbssvoi1duong",
            "toangiaotuyentmp2button1 Giaotuyen3mp2s Giaotuyen3mp2t", "toangiaotuyentmpbutton1 Giaotuyen3mpt Giaotuyen3mps",
            "toanhinhhopButton1 hinhhops hinhhopt hinhhopt1", "toannangtrutamgiacButton1 nangtrutamgiacs nangtrutamgiac nangtrutamgiact1",
            "toanhinhchoptamgiacbutton1 hinhchoptamgiacs hinhchoptamgiact", "toanhinhchopcuttamgiacButton1 hinhchopcuttamgiacs hinhchopcuttamgiact",
            "toanhinhchopButton1 hinhchop hinhchop1", "toanhinhchopcuttugiacbutton1 hinhchopcuttugiacs hinhchopcuttugiact",
            "toanhinh12matButton1 Hinh12mats hinh12matt", "toantrudungButton1 Trudungmatsau Trudung Trudungmattd Trudungmattd1",
            "toanhinhcauButton1 Hinhcaus Hinhcaus1 Hinhcaut Hinhcaut1", "toanhinhnonbutton1 hinhnons hinhnont", "toanhinhnoncutButton1 hinhnoncuts hinhnoncutt",
            "Vatlybinhthongnhaubutton2 Binhthongnhau", "Vatlybinhthongnhautrondaybutton2 Binhthongnhautronday", "VatlyPittongbutton2 Pittong",
            "VatlyPittongngangbutton2 Pittongngang", "VatlyCocchuabutton2 Cocchua1", "VatlyPittongdungbutton2 Pittongdung", "VatlychuTngangbutton2 ChuTngang",
            "Vatlyhinhpheubutton2 Hinhpheu", "Vatlylochuadungdichbutton2 Lochuadungdich", "VatlyloxotrongongaplucButton2 Loxotrongongapluc",
            "VatlyhaipittongButton2 HaiPittong", "VatlyongthuynganButton2 Ongthuyngan", "VatlypittongphatdongdienButton2 Pittongphatdongdien",
            "VatlyXebutton2 Xe", "VatlyVattruottrenmatngangbutton2 Vattruottrenmatngang", "VatlyVattrtruotngangtrenxebutton2 Vattruotngangtrenxe",
            "VatlyVattreovoidongdocbutton2 VattreovoiDongdoc", "VatlyDongdocbutton2 Dongdoc", "VatlyVattruottrenmatnghiengbutton2 Vattruottrenmatnghieng",
            "VatlyVattreovaloxobutton2 Vattreovaloxo", "VatlyVattreovoidongdocvavattruotbutton2 Vattreovoidongdocvaloxo",
            "Vatlyloxogiuahaivatbutton2 Loxogiuahaivat", "Vatlyvatdattrenloxothangdungbutton2 Vatdattrenloxothangdung",
            "Vatlyhebavatvoiloxobutton2 Hebavatvoi3loxo", "Vatlyconlacdontaivitricanbangbutton2 conlacdontaivitricanbang", "Vatlyconlacdonbutton2 conlacdon",
            "Vatlyconlacdontrenxebutton2 Conlacdontrenxe", "VatlyTrucxoaytrubutton2 Trucxoaytru Trucxoaytru1",
            "VatlyHinhchuUbutton2 HinhchuU", "VatlyHinhchuU3chieubutton2 NamchamUkhonggian NamchamUkhonggian1",
            "Vatlymaybienapbutton2 Maybienap DayquanMaybienap", "Vatlymaybienap1button2 Maybienap Maybienap1",
            "Vatlyvatcdtrongdientruongbutton2 Vatchuyendongtrongdientruong Vatchuyendongtrongdientruong1", "Vatlymaydienthebutton2 Maybienthe",
            "VatlyCuontucambutton2 Cuontucam", "Vatlyquandayvongbutton2 Quandayvong", "VatlyTutruongcuanamchambutton2 Tutruongnamcham",
            "vatlyguongphangbutton1 Guongphang", "vatlyhaiguongphangvuonggocngoaibutton1 Haiguongphangvuonggocngoai",
            "vatlyhaiguongphangvuonggocbutton1 Haiguongphangvuonggoc", "vatlyguongcaunoibutton1 Guongcauloi", "monlyThaukinhhoituButton1 Thaukinhhoitu",
            "Vatlythaukinhphankybutton1 Thaukinhphanky", "Vatlytkhtumotmatphangbutton1 Thaukinhhoitumotmatphang",
            "vatlythaukinhhoitudongianbutton1 thaukinhhoitudongian", "vatlythaukinhphankydongianbutton1 thaukinhphankydongian",
        };

        /// <summary>
        /// OnMouseDown and OnMouseUp are protected on Control; the MethodInfo is taken from Control
        /// and invoked on the canvas, so the canvas's overrides or handlers run as for a
        /// left-button click at (x, y), without real mouse messages.
        /// </summary>
        static void mouse(vectShapes v, string what, int x, int y)
        {
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(v, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void EveryToolButtonChecksItselfAndDrawsItsFigure()
        {
            TestDb.Fresh();
            using (frmvehinhgiaoan f = new frmvehinhgiaoan())
            {
                f.Show();
                // vectShapes1 is the canvas all tools draw on; its list s.List keeps growing
                // across the loop, since nothing clears it between buttons.
                vectShapes v = (vectShapes)F(f, "vectShapes1");
                // All buttons are looked up before any click, so a name in Hinh with no matching
                // field throws at once; the array also lets each step check the checked state of
                // every button.
                ToolStripButton[] nut = Hinh.Select(h => (ToolStripButton)F(f, h.Split(' ')[0])).ToArray();
                // Buttons are clicked in table order, so each step starts from the state the
                // previous tool left: no button checked and the select option.
                for (int i = 0; i < Hinh.Length; i++)
                {
                    // h[0] is the button's field name and the rest are the types one click must
                    // add, in order; toanhinhhopButton1, for example, must add hinhhops, hinhhopt
                    // and hinhhopt1.
                    string[] h = Hinh[i].Split(' ');
                    nut[i].PerformClick();
                    // Only the clicked tool shows as checked.
                    Assert.True(nut[i].Checked, h[0]);
                    // Comparing the names of all checked buttons with the clicked one shows the
                    // click checks this button and no other.
                    Assert.Equal(new[] { h[0] }, nut.Where(b => b.Checked).Select(b => b.Name));
                    // Counting first lets Skip(truoc) below compare only the shapes this click
                    // adds.
                    int truoc = v.s.List.Count;
                    // Down and up at the same point (20, 20) make a click with no drag.
                    mouse(v, "Down", 20, 20);
                    mouse(v, "Up", 20, 20);
                    // Types are compared by simple class name and in order, so the right shapes in
                    // another order fail.
                    Assert.Equal(h.Skip(1), v.s.List.Cast<Ele>().Skip(truoc).Select(e => e.GetType().Name));
                    // After one figure is placed the canvas returns to "select" and every button
                    // is cleared, so each click on a button places one figure.
                    Assert.Equal("select", v.Option);
                    Assert.DoesNotContain(nut, b => b.Checked);
                }
            }
            // The canvas makes these itself; newShapes has nothing for them or for unknown codes.
            vectShapes c = new vectShapes();
            // newShapes takes a code and two corner points; a new canvas outside any window is
            // enough to check that each of these codes gives null.
            foreach (string code in new[] { "select", "Rectcut", "TB", "POLY", "PEN", "Hinhhop" })
                Assert.Null(c.newShapes(code, 0, 0, 10, 10));
        }
    }
}
