/*
 * Maps a tool code to the element or elements it creates, all built from the same four model-unit
 * coordinates the canvas takes from the press and the release. The canvas's create method calls
 * newShapes for every creation tool except "TB" and passes the result to addCreated, which styles
 * the parts, adds them, returns to "select" and repaints. A null result adds nothing but still
 * ends the tool. Multi-part figures come back as arrays, and the constructors' order in each case
 * is the order the parts are handed to the drawing, so that order matters.
 */
namespace dohoagiaoan
{
    public partial class vectShapes
    {
        /// <summary>
        /// Builds the element(s) a tool code draws for the box (x, y)-(x1, y1) given on mouse-up.
        /// Fixed-size shapes use only (x, y). A space figure comes back as all its parts built on
        /// the same box so they line up: the hidden (dotted) parts first, so a filled front part
        /// covers them. Codes the canvas handles itself ("select", "Rectcut", "TB", "POLY",
        /// "PEN") and unknown codes give null.
        /// </summary>
        internal Ele[] newShapes(string option, int x, int y, int x1, int y1)
        {
            // The switch compares codes exactly, so case matters: a code that differs from a
            // listed one only in its capitals falls through to the null at the end. No case here
            // sorts the coordinates. A drag from (200, 150) up and left to (120, 90) arrives as x
            // = 200, y = 150, x1 = 120, y1 = 90, and the element's constructor receives it that
            // way. A click without a drag arrives as a 100 by 100 box from the press point: a
            // press at (50, 60) gives x1 = 150, y1 = 160.
            switch (option)
            {
                // Dụng cụ hóa học: the HH_ codes set by the form and the later tools.
                case "HH_LODUNGDDKDRTG": return new Ele[] { new Lodungdungdichkieudayrongtrongoc(x, y, x1, y1) };
                // Each HH_ case builds exactly one element, and its code does not spell its class
                // name. This line is the only link between the code and the class, so a new HH_
                // tool needs its own case here.
                case "HH_LODUNGDDKTT": return new Ele[] { new Lodungdungdichkieuthuong(x, y, x1, y1) };
                case "HH_LODUNGDDBTG": return new Ele[] { new Lodungdungdichbotrongoc(x, y, x1, y1) };
                case "HH_ONGKHITROND": return new Ele[] { new Ongkhihoahoc(x, y, x1, y1) };
                case "HH_ONGKHITRONDCV": return new Ele[] { new Ongkhihoahoccovan(x, y, x1, y1) };
                case "HH_ONGKHITHANG": return new Ele[] { new Ongkhihoahocthang(x, y, x1, y1) };
                case "HH_ONGKHIHLVUONG": return new Ele[] { new OngkhihoahocHinhLvuong(x, y, x1, y1) };
                case "HH_ONGKHIHLTRON": return new Ele[] { new OngkhihoahocHinhLtron(x, y, x1, y1) };
                case "HH_ONGKHIHUBODAY": return new Ele[] { new OngkhihoahocHinhUboday(x, y, x1, y1) };
                case "HH_ONGKHITTDAU": return new Ele[] { new Ongkhihoahocthangthatdau(x, y, x1, y1) };
                case "HH_ONGKHIHLNGUONTG": return new Ele[] { new OngkhihoahocHinhLnguoctrongoc(x, y, x1, y1) };
                case "HH_ONGKHIHLNGUOCV": return new Ele[] { new OngkhihoahocHinhLnguocvuong(x, y, x1, y1) };
                case "HH_ONGCAOSU": return new Ele[] { new OngCaosu(x, y, x1, y1) };
                case "HH_ONGCAOSUNHTRON": return new Ele[] { new OngCaosunuahinhtron(x, y, x1, y1) };
                case "HH_ONGNHUA": return new Ele[] { new Ongnhua(x, y, x1, y1) };
                case "HH_ONGTRUYENNUOC": return new Ele[] { new Ongtruyennuoc(x, y, x1, y1) };
                case "HH_ONGTRUYENCHATLONG": return new Ele[] { new Ongtruyenchatlong(x, y, x1, y1) };
                case "HH_ONGTRUYENCHATLONGTRON": return new Ele[] { new Ongtruyenchatlongtron(x, y, x1, y1) };
                case "HH_ONGTRUYENCHATLONGVUONGX": return new Ele[] { new Ongtruyenchatlongvuongxuoi(x, y, x1, y1) };
                case "HH_ONGTRUYENCHATLONGVUONGN": return new Ele[] { new Ongtruyenchatlongvuongnguoc(x, y, x1, y1) };
                case "HH_ONGTRUYENCHATLONGVUONG": return new Ele[] { new Ongtruyenchatlongvuong(x, y, x1, y1) };
                case "HH_ONGNGUNGTU": return new Ele[] { new Ongngungtu(x, y, x1, y1) };
                // From here on most codes are the class names themselves. Renaming such a code
                // without changing the button that sets it makes the switch return null, and the
                // tool then ends with nothing drawn.
                case "Ongnghiem": return new Ele[] { new Ongnghiem(x, y, x1, y1) };
                case "Ongnghiemcovoi": return new Ele[] { new Ongnghiemcovoi(x, y, x1, y1) };
                case "Ongnghiemcodungdich": return new Ele[] { new Ongnghiemcodungdich(x, y, x1, y1) };
                case "Ongnghiemnhanhcodungdich": return new Ele[] { new Ongnghiemnhanhcodungdich(x, y, x1, y1) };
                // Cocchua here and Cocchua1 in the heat group are separate codes that build
                // separate classes. The code that was set decides which of the two is drawn.
                case "Cocchua": return new Ele[] { new Cocchua(x, y, x1, y1) };
                case "Cocchuacodungdich": return new Ele[] { new Cocchuacodungdich(x, y, x1, y1) };
                case "Lodungdungdichkieudayrong": return new Ele[] { new Lodungdungdichkieudayrong(x, y, x1, y1) };
                case "Lodungdungdichkieutron": return new Ele[] { new Lodungdungdichkieutron(x, y, x1, y1) };
                // Tổng hợp: the CB_ codes.
                case "CB_HDTVGTAIDAUMUT": return new Ele[] { new Haidoanthangvuonggoctaimut(x, y, x1, y1) };
                // CB_BDTVGTAIDAUMUT and CB_BDTVGTAIDAUMUT1 differ only in the trailing 1, yet they
                // build different classes. The suffix must be kept exactly as written.
                case "CB_BDTVGTAIDAUMUT": return new Ele[] { new Baduongvuonggoctaimut(x, y, x1, y1) };
                case "CB_BDTVGTAIDAUMUT1": return new Ele[] { new Badoanthangvuonggoctaimut(x, y, x1, y1) };
                case "CB_HDTVGV1DTAIDAUMUT": return new Ele[] { new HaidoanthangVuonggocvoimotdoantaidaumut(x, y, x1, y1) };
                // Các mạch: four codes differ from their class names.
                case "Diot": return new Ele[] { new Diot(x, y, x1, y1) };
                case "Vonke": return new Ele[] { new Vonke(x, y, x1, y1) };
                // The four mismatches are Ampeke building Ampe here, Namchamthoi and Namchamhcn
                // building the lower-case namchamthoi and namchamhcn, and Tudienbienthien building
                // Tudienbt. Searching for these classes by their code finds nothing.
                case "Ampeke": return new Ele[] { new Ampe(x, y, x1, y1) };
                case "Dientro": return new Ele[] { new Dientro(x, y, x1, y1) };
                case "Cautri": return new Ele[] { new Cautri(x, y, x1, y1) };
                case "Dientrobt": return new Ele[] { new Dientrobt(x, y, x1, y1) };
                case "Cuonday": return new Ele[] { new Cuonday(x, y, x1, y1) };
                case "Cuondaybt": return new Ele[] { new Cuondaybt(x, y, x1, y1) };
                // The code starts with a capital letter but the class does not. C# names are
                // case-sensitive, so the class must be written exactly as declared.
                case "Namchamthoi": return new Ele[] { new namchamthoi(x, y, x1, y1) };
                case "Namchamhcn": return new Ele[] { new namchamhcn(x, y, x1, y1) };
                case "Tudienbienthien": return new Ele[] { new Tudienbt(x, y, x1, y1) };
                case "Bientro": return new Ele[] { new Bientro(x, y, x1, y1) };
                case "Nguonvao": return new Ele[] { new Nguonvao(x, y, x1, y1) };
                case "Congtac": return new Ele[] { new Congtac(x, y, x1, y1) };
                case "Bongden": return new Ele[] { new Bongden(x, y, x1, y1) };
                case "Noi3nhanh": return new Ele[] { new Noi3nhanh(x, y, x1, y1) };
                case "Noi4nhanh": return new Ele[] { new Noi4nhanh(x, y, x1, y1) };
                case "Tudien": return new Ele[] { new Tudien(x, y, x1, y1) };
                case "Cucduong": return new Ele[] { new Cucduong(x, y, x1, y1) };
                case "Cucam": return new Ele[] { new Cucam(x, y, x1, y1) };
                // Chung (toolStrip3).
                case "Linea": return new Ele[] { new Linea(x, y, x1, y1) };
                case "RRect": return new Ele[] { new RRect(x, y, x1, y1) };
                case "Polygon": return new Ele[] { new Polygon(x, y, x1, y1) };
                case "Tamgiaccan": return new Ele[] { new Tamgiaccan(x, y, x1, y1) };
                case "Duongtron": return new Ele[] { new Duongtron(x, y, x1, y1) };
                case "Ell": return new Ele[] { new Ell(x, y, x1, y1) };
                case "Arc": return new Ele[] { new Arc(x, y, x1, y1) };
                // Hình học phẳng.
                case "haiduongcatnhau": return new Ele[] { new haiduongcatnhau(x, y, x1, y1) };
                case "HaiLineaSS": return new Ele[] { new HaiLineaSS(x, y, x1, y1) };
                case "haiduongvuonggoc": return new Ele[] { new haiduongvuonggoc(x, y, x1, y1) };
                case "Hinhchunhatchuahbh": return new Ele[] { new Hinhchunhatchuahbh(x, y, x1, y1) };
                case "hinhthangvuong": return new Ele[] { new hinhthangvuong(x, y, x1, y1) };
                case "Hinhthangcan": return new Ele[] { new Hinhthangcan(x, y, x1, y1) };
                case "Hinhbinhhanh": return new Ele[] { new Hinhbinhhanh(x, y, x1, y1) };
                case "Hinhthoi": return new Ele[] { new Hinhthoi(x, y, x1, y1) };
                case "Ngugiac": return new Ele[] { new Ngugiac(x, y, x1, y1) };
                case "Lucgiac": return new Ele[] { new Lucgiac(x, y, x1, y1) };
                case "thatgiac": return new Ele[] { new thatgiac(x, y, x1, y1) };
                case "Batgiac": return new Ele[] { new Batgiac(x, y, x1, y1) };
                case "HaiDuongtrongiaotai2diem": return new Ele[] { new HaiDuongtrongiaotai2diem(x, y, x1, y1) };
                case "HaiDuongtrondongtam": return new Ele[] { new HaiDuongtrondongtam(x, y, x1, y1) };
                case "HaiDuongtrontiepxuctrong": return new Ele[] { new HaiDuongtrontiepxuctrong(x, y, x1, y1) };
                case "HaiDuongtrontiepxucngoai": return new Ele[] { new HaiDuongtrontiepxucngoai(x, y, x1, y1) };
                case "BaDuongtrongiao": return new Ele[] { new BaDuongtrongiao(x, y, x1, y1) };
                case "Haiduongtronngoainhau": return new Ele[] { new Haiduongtronngoainhau(x, y, x1, y1) };
                case "DuongronRvuonggocchtgiac": return new Ele[] { new DuongronRvuonggocchtgiac(x, y, x1, y1) };
                case "DuongtronNT": return new Ele[] { new DuongtronNT(x, y, x1, y1) };
                case "Tamgiacchannuadtron": return new Ele[] { new Tamgiacchannuadtron(x, y, x1, y1) };
                case "Hinhtrontieptuyen": return new Ele[] { new Hinhtrontieptuyen(x, y, x1, y1) };
                case "Nuahinhtronkin": return new Ele[] { new Nuahinhtronkin(x, y, x1, y1) };
                case "phantuhinhtronkin": return new Ele[] { new phantuhinhtronkin(x, y, x1, y1) };
                // Hình không gian.
                case "HaiduongcatnhauKG": return new Ele[] { new HaiduongcatnhauKG(x, y, x1, y1) };
                case "HaiduongssKG": return new Ele[] { new HaiduongssKG(x, y, x1, y1) };
                // These two parts are separate elements that only start out on the same box.
                // Moving or resizing one of them later leaves the other where it was.
                case "Lineasau": return new Ele[] { new Lineasau(x, y, x1, y1), new Lineatruoc(x, y, x1, y1) };
                case "haidpbssvoi1duong": return new Ele[] { new haidpbssvoi1duong(x, y, x1, y1) };
                // As in most pairs below, the class whose name ends in s is listed first. It is
                // therefore handed to the drawing before the class without the suffix.
                case "Duongthangsvoi1mp": return new Ele[] { new Duongthangsvoi1mps(x, y, x1, y1), new Duongthangsvoi1mp(x, y, x1, y1) };
                case "Giaotuyen3mp2": return new Ele[] { new Giaotuyen3mp2s(x, y, x1, y1), new Giaotuyen3mp2t(x, y, x1, y1) };
                // Here the names run the other way: Giaotuyen3mpt is the dotted part.
                case "Giaotuyen3mp": return new Ele[] { new Giaotuyen3mpt(x, y, x1, y1), new Giaotuyen3mps(x, y, x1, y1) };
                // This case has three parts: hinhhops first, then hinhhopt and hinhhopt1. All
                // three get the same box, so changing how one constructor reads the box shifts
                // that part away from the other two.
                case "hinhhop": return new Ele[] { new hinhhops(x, y, x1, y1), new hinhhopt(x, y, x1, y1), new hinhhopt1(x, y, x1, y1) };
                // Here the class with the plain name sits in the middle, between the s part and
                // the t1 part.
                case "nangtrutamgiac": return new Ele[] { new nangtrutamgiacs(x, y, x1, y1), new nangtrutamgiac(x, y, x1, y1), new nangtrutamgiact1(x, y, x1, y1) };
                case "hinhchoptamgiac": return new Ele[] { new hinhchoptamgiacs(x, y, x1, y1), new hinhchoptamgiact(x, y, x1, y1) };
                case "hinhchopcuttamgiac": return new Ele[] { new hinhchopcuttamgiacs(x, y, x1, y1), new hinhchopcuttamgiact(x, y, x1, y1) };
                // Neither class here has an s or t suffix. hinhchop is listed first and hinhchop1
                // second.
                case "hinhchop": return new Ele[] { new hinhchop(x, y, x1, y1), new hinhchop1(x, y, x1, y1) };
                case "hinhchopcuttugiac": return new Ele[] { new hinhchopcuttugiacs(x, y, x1, y1), new hinhchopcuttugiact(x, y, x1, y1) };
                case "hinh12mat": return new Ele[] { new Hinh12mats(x, y, x1, y1), new hinh12matt(x, y, x1, y1) };
                // Trudung draws the top face and left side, Trudungmattd1 the right side,
                // Trudungmattd the front half of the base and Trudungmatsau its dotted back half.
                case "Trudung": return new Ele[] { new Trudungmatsau(x, y, x1, y1), new Trudung(x, y, x1, y1), new Trudungmattd(x, y, x1, y1), new Trudungmattd1(x, y, x1, y1) };
                // Four parts come back in two pairs: both s parts first, then both t parts, all on
                // one box.
                case "Hinhcau": return new Ele[] { new Hinhcaus(x, y, x1, y1), new Hinhcaus1(x, y, x1, y1), new Hinhcaut(x, y, x1, y1), new Hinhcaut1(x, y, x1, y1) };
                case "hinhnon": return new Ele[] { new hinhnons(x, y, x1, y1), new hinhnont(x, y, x1, y1) };
                // As with hinhnon, the s part is listed before the t part.
                case "hinhnoncut": return new Ele[] { new hinhnoncuts(x, y, x1, y1), new hinhnoncutt(x, y, x1, y1) };
                // Vật lý - nhiệt học.
                case "Binhthongnhau": return new Ele[] { new Binhthongnhau(x, y, x1, y1) };
                case "Binhthongnhautronday": return new Ele[] { new Binhthongnhautronday(x, y, x1, y1) };
                case "Pittong": return new Ele[] { new Pittong(x, y, x1, y1) };
                case "Pittongngang": return new Ele[] { new Pittongngang(x, y, x1, y1) };
                case "Cocchua1": return new Ele[] { new Cocchua1(x, y, x1, y1) };
                case "Pittongdung": return new Ele[] { new Pittongdung(x, y, x1, y1) };
                case "ChuTngang": return new Ele[] { new ChuTngang(x, y, x1, y1) };
                case "Hinhpheu": return new Ele[] { new Hinhpheu(x, y, x1, y1) };
                case "Lochuadungdich": return new Ele[] { new Lochuadungdich(x, y, x1, y1) };
                case "Loxotrongongapluc": return new Ele[] { new Loxotrongongapluc(x, y, x1, y1) };
                case "HaiPittong": return new Ele[] { new HaiPittong(x, y, x1, y1) };
                case "Ongthuyngan": return new Ele[] { new Ongthuyngan(x, y, x1, y1) };
                case "Pittongphatdongdien": return new Ele[] { new Pittongphatdongdien(x, y, x1, y1) };
                // Vật lý - cơ học.
                case "Xe": return new Ele[] { new Xe(x, y, x1, y1) };
                case "Vattruottrenmatngang": return new Ele[] { new Vattruottrenmatngang(x, y, x1, y1) };
                case "Vattruotngangtrenxe": return new Ele[] { new Vattruotngangtrenxe(x, y, x1, y1) };
                case "VattreovoiDongdoc": return new Ele[] { new VattreovoiDongdoc(x, y, x1, y1) };
                case "Dongdoc": return new Ele[] { new Dongdoc(x, y, x1, y1) };
                case "Vattruottrenmatnghieng": return new Ele[] { new Vattruottrenmatnghieng(x, y, x1, y1) };
                case "Vattreovaloxo": return new Ele[] { new Vattreovaloxo(x, y, x1, y1) };
                case "Vattreovoidongdocvaloxo": return new Ele[] { new Vattreovoidongdocvaloxo(x, y, x1, y1) };
                case "Loxogiuahaivat": return new Ele[] { new Loxogiuahaivat(x, y, x1, y1) };
                case "Vatdattrenloxothangdung": return new Ele[] { new Vatdattrenloxothangdung(x, y, x1, y1) };
                case "Hebavatvoi3loxo": return new Ele[] { new Hebavatvoi3loxo(x, y, x1, y1) };
                case "conlacdontaivitricanbang": return new Ele[] { new conlacdontaivitricanbang(x, y, x1, y1) };
                case "conlacdon": return new Ele[] { new conlacdon(x, y, x1, y1) };
                case "Conlacdontrenxe": return new Ele[] { new Conlacdontrenxe(x, y, x1, y1) };
                // Trucxoaytru draws the top face and left side, Trucxoaytru1 the right side and
                // the front of the base, on the same 100 by 100 box.
                case "Trucxoaytru": return new Ele[] { new Trucxoaytru(x, y, x1, y1), new Trucxoaytru1(x, y, x1, y1) };
                // Vật lý - điện và từ.
                case "HinhchuU": return new Ele[] { new HinhchuU(x, y, x1, y1) };
                // NamchamUkhonggian1 adds the front face of the right arm (9/14 to 11/14 of the
                // width), matching the left arm's 0 to 2/14.
                case "NamchamUkhonggian": return new Ele[] { new NamchamUkhonggian(x, y, x1, y1), new NamchamUkhonggian1(x, y, x1, y1) };
                // Maybienap is the core only (two rectangles); the windings of DayquanMaybienap
                // and Maybienap1 sit on its limbs, 1/7 of the width in from each side.
                case "Maybienap": return new Ele[] { new Maybienap(x, y, x1, y1), new DayquanMaybienap(x, y, x1, y1) };
                // This is the same core as the case above, with Maybienap1 in place of
                // DayquanMaybienap as the second element.
                case "Maybienap1": return new Ele[] { new Maybienap(x, y, x1, y1), new Maybienap1(x, y, x1, y1) };
                // Vatchuyendongtrongdientruong1 is the dash-dot axis between the plates; it keeps
                // the passed width, so it gets the 300 of the main part.
                case "Vatchuyendongtrongdientruong": return new Ele[] { new Vatchuyendongtrongdientruong(x, y, x1, y1), new Vatchuyendongtrongdientruong1(x, y, x + 300, y1) };
                case "Maybienthe": return new Ele[] { new Maybienthe(x, y, x1, y1) };
                case "Cuontucam": return new Ele[] { new Cuontucam(x, y, x1, y1) };
                case "Quandayvong": return new Ele[] { new Quandayvong(x, y, x1, y1) };
                case "Tutruongnamcham": return new Ele[] { new Tutruongnamcham(x, y, x1, y1) };
                // Vật lý - quang học.
                case "Guongphang": return new Ele[] { new Guongphang(x, y, x1, y1) };
                case "Haiguongphangvuonggocngoai": return new Ele[] { new Haiguongphangvuonggocngoai(x, y, x1, y1) };
                case "Haiguongphangvuonggoc": return new Ele[] { new Haiguongphangvuonggoc(x, y, x1, y1) };
                case "Guongcauloi": return new Ele[] { new Guongcauloi(x, y, x1, y1) };
                case "Thaukinhhoitu": return new Ele[] { new Thaukinhhoitu(x, y, x1, y1) };
                case "Thaukinhphanky": return new Ele[] { new Thaukinhphanky(x, y, x1, y1) };
                case "Thaukinhhoitumotmatphang": return new Ele[] { new Thaukinhhoitumotmatphang(x, y, x1, y1) };
                case "thaukinhhoitudongian": return new Ele[] { new thaukinhhoitudongian(x, y, x1, y1) };
                case "thaukinhphankydongian": return new Ele[] { new thaukinhphankydongian(x, y, x1, y1) };
            }
            // In the canvas, create passes this null on to addCreated. addCreated skips adding but
            // still calls backToSelect and changed, so a tool code without a case ends with
            // nothing drawn.
            return null;
        }
    }
}
