/*
 * Toolbar click handlers that set the current drawing tool of the vector canvas vectShapes1, plus
 * one command that inserts a picture. The only shared state is vectShapes1.Option, which keeps the
 * last code set until another handler replaces it, and the Checked flags of the tool buttons. Each
 * tool handler runs the same four steps: DeleteSelectAll, check its own button, set Option, then
 * HienvectShapes. The picture command runs a file dialog first. It then puts the canvas in
 * selection mode and adds an image box through vectShapes1.s.
 */
using System.Drawing;
using System.Windows.Forms;
namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : System.Windows.Forms.Form
    {
        /// <summary>
        /// The other tool buttons, in the same order as those of .5.cs: clear the checks, check
        /// the button, pass the tool code to the canvas and show it. A code is the name of the
        /// class the canvas builds for it (vectShapes.newShapes); a space figure has one code for
        /// all its parts.
        /// </summary>
        private void toanselectButton_Click(object sender, System.EventArgs e)
        {
            // "select" is the canvas's selection mode rather than a shape. The picture command
            // below sets the same code so that no drawing tool stays active.
            DeleteSelectAll();
            // Checking comes after DeleteSelectAll so that the clearing it does cannot undo this
            // button's check. Every handler below keeps this order.
            toanselectButton.Checked = true;
            // Option keeps this value until another handler sets a new one, so the canvas stays in
            // the chosen mode across any number of drawings.
            vectShapes1.Option = "select";
            // HienvectShapes runs last, when Option already holds the new code.
            HienvectShapes();
        }

        private void toanLineButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanLineButton1.Checked = true;
            // Codes are passed exactly as spelled, capitals included. "Linea" here and "Lineasau",
            // set further down by toanduongcatmpbutton1, are two different strings.
            vectShapes1.Option = "Linea";
            HienvectShapes();
        }

        private void toanRRectButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanRRectButton1.Checked = true;
            // Short codes such as "RRect", "Ell" and "Arc" are complete values, not prefixes, and
            // must be matched exactly on the canvas side.
            vectShapes1.Option = "RRect";
            HienvectShapes();
        }

        private void toanPolygonButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanPolygonButton1.Checked = true;
            vectShapes1.Option = "Polygon";
            HienvectShapes();
        }

        private void toanTamcanButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanTamcanButton1.Checked = true;
            // The code "Tamgiaccan" sits under a button whose name ends in "Tamcan", so search by
            // the code string rather than by the button name when tracing a tool.
            vectShapes1.Option = "Tamgiaccan";
            HienvectShapes();
        }

        private void toanCircButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanCircButton1.Checked = true;
            vectShapes1.Option = "Duongtron";
            HienvectShapes();
        }

        private void toanEllipsebutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanEllipsebutton1.Checked = true;
            vectShapes1.Option = "Ell";
            HienvectShapes();
        }

        private void toanArcButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanArcButton1.Checked = true;
            vectShapes1.Option = "Arc";
            HienvectShapes();
        }

        private void toanHaiLinecheoButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanHaiLinecheoButton1.Checked = true;
            // This sends "haiduongcatnhau", the same string toanhaiduongcatnhaubutton1 sends
            // below. The canvas receives identical input from both buttons; only the checked
            // button differs.
            vectShapes1.Option = "haiduongcatnhau";
            HienvectShapes();
        }

        private void toanHaiduongSSButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanHaiduongSSButton1.Checked = true;
            // "HaiLineaSS" mixes capitals mid-word; it must be kept as written.
            vectShapes1.Option = "HaiLineaSS";
            HienvectShapes();
        }

        private void toanhaiduongvuonggocButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhaiduongvuonggocButton1.Checked = true;
            vectShapes1.Option = "haiduongvuonggoc";
            HienvectShapes();
        }

        private void toanhaiduongcatnhaubutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhaiduongcatnhaubutton1.Checked = true;
            // Same code as toanHaiLinecheoButton1 above. Changing the string here changes only
            // this button's tool, not the other one.
            vectShapes1.Option = "haiduongcatnhau";
            HienvectShapes();
        }

        private void toanhinhchunhatchuahbhbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhchunhatchuahbhbutton1.Checked = true;
            // The code spells "Hinhchunhatchuahbh" with a capital H, while the handler name starts
            // in lower case.
            vectShapes1.Option = "Hinhchunhatchuahbh";
            HienvectShapes();
        }

        private void toanhinhthangvuongButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhthangvuongButton1.Checked = true;
            // "hinhthangvuong" starts in lower case, unlike the "Hinhthangcan" of the next
            // handler. Each spelling is a separate value.
            vectShapes1.Option = "hinhthangvuong";
            HienvectShapes();
        }

        private void toanhinhthangcanButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhthangcanButton1.Checked = true;
            vectShapes1.Option = "Hinhthangcan";
            HienvectShapes();
        }

        private void toanhinhbinhhanhButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhbinhhanhButton1.Checked = true;
            vectShapes1.Option = "Hinhbinhhanh";
            HienvectShapes();
        }

        private void toanhinhThoiButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhThoiButton1.Checked = true;
            vectShapes1.Option = "Hinhthoi";
            HienvectShapes();
        }

        private void toanngugiacButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanngugiacButton1.Checked = true;
            // In this run of codes ("Ngugiac", "Lucgiac", "thatgiac", "Batgiac") only "thatgiac"
            // starts in lower case.
            vectShapes1.Option = "Ngugiac";
            HienvectShapes();
        }

        private void toanLucgiacButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanLucgiacButton1.Checked = true;
            vectShapes1.Option = "Lucgiac";
            HienvectShapes();
        }

        private void toanthatgiacButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanthatgiacButton1.Checked = true;
            // Lower-case "thatgiac" is kept as is. Capitalising it would give the canvas a
            // different string.
            vectShapes1.Option = "thatgiac";
            HienvectShapes();
        }

        private void toanBatgiacButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanBatgiacButton1.Checked = true;
            vectShapes1.Option = "Batgiac";
            HienvectShapes();
        }

        private void toanhaiduongtrongiaonhaubutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhaiduongtrongiaonhaubutton1.Checked = true;
            // The codes for this group of buttons differ from the button names. For example,
            // toanhaiduongtrongiaonhaubutton1 sends "HaiDuongtrongiaotai2diem".
            vectShapes1.Option = "HaiDuongtrongiaotai2diem";
            HienvectShapes();
        }

        private void toanhaiduongtrondongtambutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhaiduongtrondongtambutton1.Checked = true;
            vectShapes1.Option = "HaiDuongtrondongtam";
            HienvectShapes();
        }

        private void toanhaiduongtronTXtrongbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhaiduongtronTXtrongbutton1.Checked = true;
            vectShapes1.Option = "HaiDuongtrontiepxuctrong";
            HienvectShapes();
        }

        private void toanbaduongtrongiaonhaubutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanbaduongtrongiaonhaubutton1.Checked = true;
            // This button's code is "BaDuongtrongiao", shorter than its button name.
            vectShapes1.Option = "BaDuongtrongiao";
            HienvectShapes();
        }

        private void toanhaiduongtrongTXngoaiButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhaiduongtrongTXngoaiButton1.Checked = true;
            vectShapes1.Option = "HaiDuongtrontiepxucngoai";
            HienvectShapes();
        }

        private void toan2duongtronngoainhaubutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toan2duongtronngoainhaubutton1.Checked = true;
            vectShapes1.Option = "Haiduongtronngoainhau";
            HienvectShapes();
        }

        private void toanduongtrontxchtamgiacbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanduongtrontxchtamgiacbutton1.Checked = true;
            // "DuongronRvuonggocchtgiac" is also the code toanduongtronvaRvgocttbutton1 sends
            // below, so both buttons set the same Option value.
            vectShapes1.Option = "DuongronRvuonggocchtgiac";
            HienvectShapes();
        }

        private void toanduongtronngoaitiepcheoButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanduongtronngoaitiepcheoButton1.Checked = true;
            // The code "DuongtronNT" is much shorter than the button name
            // toanduongtronngoaitiepcheoButton1.
            vectShapes1.Option = "DuongtronNT";
            HienvectShapes();
        }

        private void toanduongtamgiacchanluadtronButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanduongtamgiacchanluadtronButton1.Checked = true;
            // The code "Tamgiacchannuadtron" and the button name spell the middle part
            // differently, so a text search needs the exact code.
            vectShapes1.Option = "Tamgiacchannuadtron";
            HienvectShapes();
        }

        private void toanduongtrontieptuyenbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanduongtrontieptuyenbutton1.Checked = true;
            vectShapes1.Option = "Hinhtrontieptuyen";
            HienvectShapes();
        }

        private void toanduongtronvaRvgocttbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanduongtronvaRvgocttbutton1.Checked = true;
            // Same code as toanduongtrontxchtamgiacbutton1 above, so the canvas gets the same tool
            // code from either button.
            vectShapes1.Option = "DuongronRvuonggocchtgiac";
            HienvectShapes();
        }

        private void toannuahinhtrongkinbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toannuahinhtrongkinbutton1.Checked = true;
            vectShapes1.Option = "Nuahinhtronkin";
            HienvectShapes();
        }

        private void toanphantuhinhtronkinButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanphantuhinhtronkinButton1.Checked = true;
            vectShapes1.Option = "phantuhinhtronkin";
            HienvectShapes();
        }

        private void toanHaiduongcatnhautKGbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanHaiduongcatnhautKGbutton1.Checked = true;
            // "HaiduongcatnhauKG" and "HaiduongssKG" below are separate codes from
            // "haiduongcatnhau" and "HaiLineaSS" set earlier.
            vectShapes1.Option = "HaiduongcatnhauKG";
            HienvectShapes();
        }

        private void toanhaiduongsstkhonggianButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhaiduongsstkhonggianButton1.Checked = true;
            vectShapes1.Option = "HaiduongssKG";
            HienvectShapes();
        }

        private void toanduongcatmpbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanduongcatmpbutton1.Checked = true;
            // toanduongcatmpbutton1 sends "Lineasau", a code that shares nothing with the button's
            // name.
            vectShapes1.Option = "Lineasau";
            HienvectShapes();
        }

        private void toanduongthangssvoi1mpgbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanduongthangssvoi1mpgbutton1.Checked = true;
            // "Duongthangsvoi1mp" contains a digit; it is part of the string and must be kept.
            vectShapes1.Option = "Duongthangsvoi1mp";
            HienvectShapes();
        }

        private void toanhaidpbssvoi1duongbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhaidpbssvoi1duongbutton1.Checked = true;
            // "haidpbssvoi1duong" starts in lower case and contains a digit, both kept as written.
            vectShapes1.Option = "haidpbssvoi1duong";
            HienvectShapes();
        }

        private void toangiaotuyentmp2button1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toangiaotuyentmp2button1.Checked = true;
            // "Giaotuyen3mp2" here and "Giaotuyen3mp" in the next handler are distinct codes. The
            // button whose name contains "2" sends the one ending in 2.
            vectShapes1.Option = "Giaotuyen3mp2";
            HienvectShapes();
        }

        private void toangiaotuyentmpbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toangiaotuyentmpbutton1.Checked = true;
            vectShapes1.Option = "Giaotuyen3mp";
            HienvectShapes();
        }

        private void toanhinhhopButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhhopButton1.Checked = true;
            // The next run of codes, "hinhhop" through "hinhnoncut", mixes lower-case codes with
            // "Trudung" and "Hinhcau". Each is kept exactly as written.
            vectShapes1.Option = "hinhhop";
            HienvectShapes();
        }

        private void toannangtrutamgiacButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toannangtrutamgiacButton1.Checked = true;
            vectShapes1.Option = "nangtrutamgiac";
            HienvectShapes();
        }

        private void toanhinhchoptamgiacbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhchoptamgiacbutton1.Checked = true;
            vectShapes1.Option = "hinhchoptamgiac";
            HienvectShapes();
        }

        private void toanhinhchopcuttamgiacButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhchopcuttamgiacButton1.Checked = true;
            vectShapes1.Option = "hinhchopcuttamgiac";
            HienvectShapes();
        }

        private void toanhinhchopButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhchopButton1.Checked = true;
            vectShapes1.Option = "hinhchop";
            HienvectShapes();
        }

        private void toanhinhchopcuttugiacbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhchopcuttugiacbutton1.Checked = true;
            vectShapes1.Option = "hinhchopcuttugiac";
            HienvectShapes();
        }

        private void toanhinh12matButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinh12matButton1.Checked = true;
            // "hinh12mat" contains digits that belong to the code.
            vectShapes1.Option = "hinh12mat";
            HienvectShapes();
        }

        private void toantrudungButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toantrudungButton1.Checked = true;
            vectShapes1.Option = "Trudung";
            HienvectShapes();
        }

        private void toanhinhcauButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhcauButton1.Checked = true;
            vectShapes1.Option = "Hinhcau";
            HienvectShapes();
        }

        private void toanhinhnonbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhnonbutton1.Checked = true;
            vectShapes1.Option = "hinhnon";
            HienvectShapes();
        }

        private void toanhinhnoncutButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toanhinhnoncutButton1.Checked = true;
            vectShapes1.Option = "hinhnoncut";
            HienvectShapes();
        }

        private void monhoaongnghiemButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongnghiemButton1.Checked = true;
            // The monhoa buttons start here. Only the button and the code change from one handler
            // to the next.
            vectShapes1.Option = "Ongnghiem";
            HienvectShapes();
        }

        private void monhoaongnghiemconhanhButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongnghiemconhanhButton1.Checked = true;
            // monhoaongnghiemconhanhButton1 sends "Ongnghiemcovoi", a code that does not follow
            // its button's name.
            vectShapes1.Option = "Ongnghiemcovoi";
            HienvectShapes();
        }

        private void monhoaongnghiemcodungdichButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongnghiemcodungdichButton1.Checked = true;
            vectShapes1.Option = "Ongnghiemcodungdich";
            HienvectShapes();
        }

        private void monhoaongnghiemnhanhcodungdichButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongnghiemnhanhcodungdichButton1.Checked = true;
            vectShapes1.Option = "Ongnghiemnhanhcodungdich";
            HienvectShapes();
        }

        private void monhoacocchuaButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoacocchuaButton1.Checked = true;
            // "Cocchua" is this button's code. VatlyCocchuabutton2 further down sends "Cocchua1",
            // so the two buttons set different values.
            vectShapes1.Option = "Cocchua";
            HienvectShapes();
        }

        private void monhoalodungdungdichkieudayrongButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoalodungdungdichkieudayrongButton1.Checked = true;
            // "Lodungdungdichkieudayrong" and "Lodungdungdichkieutron" in the next handler differ
            // only at the end.
            vectShapes1.Option = "Lodungdungdichkieudayrong";
            HienvectShapes();
        }

        private void monhoalodungdungdichkieutronButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoalodungdungdichkieutronButton1.Checked = true;
            vectShapes1.Option = "Lodungdungdichkieutron";
            HienvectShapes();
        }

        private void monhoacocchuacodungdichButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoacocchuacodungdichButton1.Checked = true;
            vectShapes1.Option = "Cocchuacodungdich";
            HienvectShapes();
        }

        private void Vatlybinhthongnhaubutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlybinhthongnhaubutton2.Checked = true;
            // The Vatly buttons start here and use the same four steps.
            vectShapes1.Option = "Binhthongnhau";
            HienvectShapes();
        }

        private void Vatlybinhthongnhautrondaybutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlybinhthongnhautrondaybutton2.Checked = true;
            vectShapes1.Option = "Binhthongnhautronday";
            HienvectShapes();
        }

        private void VatlyPittongbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyPittongbutton2.Checked = true;
            vectShapes1.Option = "Pittong";
            HienvectShapes();
        }

        private void VatlyPittongngangbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyPittongngangbutton2.Checked = true;
            vectShapes1.Option = "Pittongngang";
            HienvectShapes();
        }

        private void VatlyCocchuabutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyCocchuabutton2.Checked = true;
            // VatlyCocchuabutton2 sends "Cocchua1", not the "Cocchua" of monhoacocchuaButton1.
            vectShapes1.Option = "Cocchua1";
            HienvectShapes();
        }

        private void VatlyPittongdungbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyPittongdungbutton2.Checked = true;
            // "Pittong", "Pittongngang", "Pittongdung", "HaiPittong" and "Pittongphatdongdien" are
            // five separate codes that all begin alike.
            vectShapes1.Option = "Pittongdung";
            HienvectShapes();
        }

        private void VatlychuTngangbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlychuTngangbutton2.Checked = true;
            vectShapes1.Option = "ChuTngang";
            HienvectShapes();
        }

        private void Vatlyhinhpheubutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyhinhpheubutton2.Checked = true;
            vectShapes1.Option = "Hinhpheu";
            HienvectShapes();
        }

        private void Vatlylochuadungdichbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlylochuadungdichbutton2.Checked = true;
            vectShapes1.Option = "Lochuadungdich";
            HienvectShapes();
        }

        private void VatlyloxotrongongaplucButton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyloxotrongongaplucButton2.Checked = true;
            vectShapes1.Option = "Loxotrongongapluc";
            HienvectShapes();
        }

        private void VatlyhaipittongButton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyhaipittongButton2.Checked = true;
            // "HaiPittong" has a capital P in the middle, unlike the button name
            // VatlyhaipittongButton2.
            vectShapes1.Option = "HaiPittong";
            HienvectShapes();
        }

        private void VatlyongthuynganButton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyongthuynganButton2.Checked = true;
            vectShapes1.Option = "Ongthuyngan";
            HienvectShapes();
        }

        private void VatlypittongphatdongdienButton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlypittongphatdongdienButton2.Checked = true;
            vectShapes1.Option = "Pittongphatdongdien";
            HienvectShapes();
        }

        private void VatlyXebutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyXebutton2.Checked = true;
            vectShapes1.Option = "Xe";
            HienvectShapes();
        }

        private void VatlyVattruottrenmatngangbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyVattruottrenmatngangbutton2.Checked = true;
            vectShapes1.Option = "Vattruottrenmatngang";
            HienvectShapes();
        }

        private void VatlyVattrtruotngangtrenxebutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyVattrtruotngangtrenxebutton2.Checked = true;
            // "Vattruotngangtrenxe" omits letters that appear in the button name
            // VatlyVattrtruotngangtrenxebutton2.
            vectShapes1.Option = "Vattruotngangtrenxe";
            HienvectShapes();
        }

        private void VatlyVattreovoidongdocbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyVattreovoidongdocbutton2.Checked = true;
            vectShapes1.Option = "VattreovoiDongdoc";
            HienvectShapes();
        }

        private void VatlyDongdocbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyDongdocbutton2.Checked = true;
            vectShapes1.Option = "Dongdoc";
            HienvectShapes();
        }

        private void VatlyVattruottrenmatnghiengbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyVattruottrenmatnghiengbutton2.Checked = true;
            vectShapes1.Option = "Vattruottrenmatnghieng";
            HienvectShapes();
        }

        private void VatlyVattreovaloxobutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyVattreovaloxobutton2.Checked = true;
            vectShapes1.Option = "Vattreovaloxo";
            HienvectShapes();
        }

        private void VatlyVattreovoidongdocvavattruotbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyVattreovoidongdocvavattruotbutton2.Checked = true;
            // The button name ends in "vattruot", but the code it sends,
            // "Vattreovoidongdocvaloxo", ends in "valoxo".
            vectShapes1.Option = "Vattreovoidongdocvaloxo";
            HienvectShapes();
        }

        private void Vatlyloxogiuahaivatbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyloxogiuahaivatbutton2.Checked = true;
            vectShapes1.Option = "Loxogiuahaivat";
            HienvectShapes();
        }

        private void Vatlyvatdattrenloxothangdungbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyvatdattrenloxothangdungbutton2.Checked = true;
            vectShapes1.Option = "Vatdattrenloxothangdung";
            HienvectShapes();
        }

        private void Vatlyhebavatvoiloxobutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyhebavatvoiloxobutton2.Checked = true;
            // "Hebavatvoi3loxo" contains a digit that the button name does not.
            vectShapes1.Option = "Hebavatvoi3loxo";
            HienvectShapes();
        }

        private void Vatlyconlacdontaivitricanbangbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyconlacdontaivitricanbangbutton2.Checked = true;
            // "conlacdontaivitricanbang" and "conlacdon" below start in lower case, while
            // "Conlacdontrenxe" starts in upper case.
            vectShapes1.Option = "conlacdontaivitricanbang";
            HienvectShapes();
        }

        private void Vatlyconlacdonbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyconlacdonbutton2.Checked = true;
            vectShapes1.Option = "conlacdon";
            HienvectShapes();
        }

        private void Vatlyconlacdontrenxebutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyconlacdontrenxebutton2.Checked = true;
            vectShapes1.Option = "Conlacdontrenxe";
            HienvectShapes();
        }

        private void VatlyTrucxoaytrubutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyTrucxoaytrubutton2.Checked = true;
            vectShapes1.Option = "Trucxoaytru";
            HienvectShapes();
        }

        private void VatlyHinhchuUbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyHinhchuUbutton2.Checked = true;
            vectShapes1.Option = "HinhchuU";
            HienvectShapes();
        }

        private void VatlyHinhchuU3chieubutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyHinhchuU3chieubutton2.Checked = true;
            // VatlyHinhchuU3chieubutton2 sends "NamchamUkhonggian", unrelated in spelling to its
            // button name.
            vectShapes1.Option = "NamchamUkhonggian";
            HienvectShapes();
        }

        private void Vatlymaybienapbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlymaybienapbutton2.Checked = true;
            vectShapes1.Option = "Maybienap";
            HienvectShapes();
        }

        private void Vatlymaybienap1button2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlymaybienap1button2.Checked = true;
            // "Maybienap1" is separate from the "Maybienap" of the handler above.
            vectShapes1.Option = "Maybienap1";
            HienvectShapes();
        }

        private void Vatlyvatcdtrongdientruongbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyvatcdtrongdientruongbutton2.Checked = true;
            // The code "Vatchuyendongtrongdientruong" spells out what the button name shortens.
            vectShapes1.Option = "Vatchuyendongtrongdientruong";
            HienvectShapes();
        }

        private void Vatlymaydienthebutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlymaydienthebutton2.Checked = true;
            // Vatlymaydienthebutton2 sends "Maybienthe", which shares its ending with neither
            // "Maybienap" code.
            vectShapes1.Option = "Maybienthe";
            HienvectShapes();
        }

        private void VatlyCuontucambutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyCuontucambutton2.Checked = true;
            vectShapes1.Option = "Cuontucam";
            HienvectShapes();
        }

        private void Vatlyquandayvongbutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlyquandayvongbutton2.Checked = true;
            vectShapes1.Option = "Quandayvong";
            HienvectShapes();
        }

        private void VatlyTutruongcuanamchambutton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            VatlyTutruongcuanamchambutton2.Checked = true;
            // "Tutruongnamcham" reorders the words of the button name
            // VatlyTutruongcuanamchambutton2.
            vectShapes1.Option = "Tutruongnamcham";
            HienvectShapes();
        }

        private void vatlyguongphangbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            vatlyguongphangbutton1.Checked = true;
            // The lower-case vatly buttons start here. Their codes start in upper case.
            vectShapes1.Option = "Guongphang";
            HienvectShapes();
        }

        private void vatlyhaiguongphangvuonggocngoaibutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            vatlyhaiguongphangvuonggocngoaibutton1.Checked = true;
            vectShapes1.Option = "Haiguongphangvuonggocngoai";
            HienvectShapes();
        }

        private void vatlyhaiguongphangvuonggocbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            vatlyhaiguongphangvuonggocbutton1.Checked = true;
            // "Haiguongphangvuonggoc" and "Haiguongphangvuonggocngoai" above are two codes; one is
            // the other plus a suffix.
            vectShapes1.Option = "Haiguongphangvuonggoc";
            HienvectShapes();
        }

        private void vatlyguongcaunoibutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            vatlyguongcaunoibutton1.Checked = true;
            // vatlyguongcaunoibutton1 sends "Guongcauloi", a spelling that differs from the button
            // name.
            vectShapes1.Option = "Guongcauloi";
            HienvectShapes();
        }

        private void monlyThaukinhhoituButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monlyThaukinhhoituButton1.Checked = true;
            // monlyThaukinhhoituButton1 has its own prefix but behaves like the Vatly handlers.
            vectShapes1.Option = "Thaukinhhoitu";
            HienvectShapes();
        }

        private void Vatlythaukinhphankybutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlythaukinhphankybutton1.Checked = true;
            vectShapes1.Option = "Thaukinhphanky";
            HienvectShapes();
        }

        private void Vatlytkhtumotmatphangbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            Vatlytkhtumotmatphangbutton1.Checked = true;
            // Vatlytkhtumotmatphangbutton1 sends the full "Thaukinhhoitumotmatphang", not the
            // shortened form in its name.
            vectShapes1.Option = "Thaukinhhoitumotmatphang";
            HienvectShapes();
        }

        private void vatlythaukinhhoitudongianbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            vatlythaukinhhoitudongianbutton1.Checked = true;
            // "thaukinhhoitudongian" and "thaukinhphankydongian" below start in lower case, unlike
            // "Thaukinhhoitu" and "Thaukinhphanky".
            vectShapes1.Option = "thaukinhhoitudongian";
            HienvectShapes();
        }

        private void vatlythaukinhphankydongianbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            vatlythaukinhphankydongianbutton1.Checked = true;
            vectShapes1.Option = "thaukinhphankydongian";
            HienvectShapes();
        }

        /// <summary>
        /// «Chèn hình» inserts a picture file as an image box at the top left of the canvas, at
        /// the picture's own size, the way toolStripMofile_Click loads one but without clearing
        /// the drawing. It is a one-off command, so no tool stays checked.
        /// </summary>
        private void toanImagebutton1_Click(object sender, System.EventArgs e)
        {
            // Unlike the tool handlers, this command asks for a file first and checks no button.
            OpenFileDialog f = new OpenFileDialog();
            f.Title = "Chèn hình";
            f.Filter = "Image files (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
            // Cancelling returns before any canvas state changes, so the current tool and its
            // check stay as they were.
            if (f.ShowDialog() != DialogResult.OK) return;
            // DeleteSelectAll runs without any button being checked afterwards, so the toolbar
            // shows no active tool after an insert.
            DeleteSelectAll();
            // Switching to "select" means the next mouse action on the canvas acts in selection
            // mode instead of drawing with the last tool.
            vectShapes1.Option = "select";
            HienvectShapes();
            int w, h;
            // The image is loaded only to read its size and is disposed at once. addImgBox is then
            // given the file path, not this Image object.
            using (Image im = Image.FromFile(f.FileName))
            {
                w = im.Width;
                h = im.Height;
            }
            // The box's top left corner is at 0, 0 and it takes the current creation pen colour
            // and width. A 640×480 picture passes 0, 0, 640, 480.
            vectShapes1.s.addImgBox(0, 0, w, h, f.FileName, vectShapes1.CreationPenColor, vectShapes1.CreationPenWidth);
            // Refresh repaints the canvas so the new box appears without waiting for another
            // redraw.
            vectShapes1.Refresh();
        }
    }
}
