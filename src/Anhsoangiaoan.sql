-- Schema and seed rows of Anhsoangiaoan.mdb. The OleDb stand-in (stubs/OleDb.cs) creates the database from this
-- file when it is missing. Column order matters: the code reads SELECT * rows by index ([n] below).
-- Text columns are COLLATE NOCASE because Jet compares text without case.
--   tblKhoilop(Makhoilop, [1] Tenkhoilop)
--   tblMonhoc(Mamon, [1] Tenmon, MaKhoilop)
--   tblChuyende(Machuyende, [1] TenChuyenDe, Mamon, Tenmon, Tenkhoilop)                 lesson topics
--   tblChuyendeanh(Machuyendeanh, [1] Tenchuyendeanh, Mamon, Tenmon, Tenkhoilop)        image topics
--   tblBaihoc(Mabaigiang, [1] Tenbaigiang, Ngaycapnhat, [3] TenFile, Machuyende, Noidungbaigiang)
--   tblThuvienanh(MaAnh, Tenanh, [2] Anh, Tenkhoilop, Tenmon, Tenchuyendeanh)          image library
--   tblanh(Maanh, tenanh, Anh, Tenkhoilop, Tenmon, [5] Chuthich)                        image tooltips
--   tblphan(Maphan, Tenmon, [2] Tenphan)                                                drawing tool sections of a subject
--   tblChimuc(Mamuctrongbai, [1] Tenmuc, Trangchimucdau, Mabaigiang)                   lesson index
--   tblGiaoan(Mabaigiang, Noidung1 ... Noidung28)                                       lesson plan, one row a lesson
--   tbldangmauhoi(Madangmauhoi, [1] Tendangmauhoi, Tenfile, filebinary, kieumophong, Mamon)   interactions
--   tbldangmauhoichitiet(noidunghoi, Madangmauhoi, Mabaihoc, Kieutuongtac)             interactions of a lesson
-- Ids stay below 32768 (the code reads them with Convert.ToInt16).

CREATE TABLE tblKhoilop(Makhoilop INTEGER PRIMARY KEY, Tenkhoilop TEXT COLLATE NOCASE);
CREATE TABLE tblMonhoc(Mamon INTEGER PRIMARY KEY, Tenmon TEXT COLLATE NOCASE, MaKhoilop INTEGER);
CREATE TABLE tblChuyende(Machuyende INTEGER PRIMARY KEY, TenChuyenDe TEXT COLLATE NOCASE, Mamon INTEGER, Tenmon TEXT COLLATE NOCASE, Tenkhoilop TEXT COLLATE NOCASE);
CREATE TABLE tblChuyendeanh(Machuyendeanh INTEGER PRIMARY KEY, Tenchuyendeanh TEXT COLLATE NOCASE, Mamon INTEGER, Tenmon TEXT COLLATE NOCASE, Tenkhoilop TEXT COLLATE NOCASE);
CREATE TABLE tblBaihoc(Mabaigiang INTEGER PRIMARY KEY, Tenbaigiang TEXT COLLATE NOCASE, Ngaycapnhat TEXT, TenFile TEXT COLLATE NOCASE, Machuyende INTEGER, Noidungbaigiang BLOB);
CREATE TABLE tblThuvienanh(MaAnh INTEGER PRIMARY KEY, Tenanh TEXT COLLATE NOCASE, Anh BLOB, Tenkhoilop TEXT COLLATE NOCASE, Tenmon TEXT COLLATE NOCASE, Tenchuyendeanh TEXT COLLATE NOCASE);
CREATE TABLE tblanh(Maanh INTEGER PRIMARY KEY, tenanh TEXT COLLATE NOCASE, Anh BLOB, Tenkhoilop TEXT COLLATE NOCASE, Tenmon TEXT COLLATE NOCASE, Chuthich TEXT);
CREATE TABLE tblphan(Maphan INTEGER PRIMARY KEY, Tenmon TEXT COLLATE NOCASE, Tenphan TEXT COLLATE NOCASE);
CREATE TABLE tblChimuc(Mamuctrongbai INTEGER PRIMARY KEY, Tenmuc TEXT, Trangchimucdau INTEGER, Mabaigiang INTEGER);
CREATE TABLE tblGiaoan(Mabaigiang INTEGER, Noidung1 TEXT, Noidung2 TEXT, Noidung3 TEXT, Noidung4 TEXT, Noidung5 TEXT, Noidung6 TEXT, Noidung7 TEXT,
  Noidung8 TEXT, Noidung9 TEXT, Noidung10 TEXT, Noidung11 TEXT, Noidung12 TEXT, Noidung13 TEXT, Noidung14 TEXT, Noidung15 TEXT, Noidung16 TEXT,
  Noidung17 TEXT, Noidung18 TEXT, Noidung19 TEXT, Noidung20 TEXT, Noidung21 TEXT, Noidung22 TEXT, Noidung23 TEXT, Noidung24 TEXT,
  Noidung25 TEXT, Noidung26 TEXT, Noidung27 TEXT, Noidung28 TEXT);
CREATE TABLE tbldangmauhoi(Madangmauhoi INTEGER PRIMARY KEY, Tendangmauhoi TEXT COLLATE NOCASE, Tenfile TEXT, filebinary BLOB, kieumophong INTEGER, Mamon INTEGER);
CREATE TABLE tbldangmauhoichitiet(noidunghoi TEXT, Madangmauhoi INTEGER, Mabaihoc INTEGER, Kieutuongtac INTEGER);

INSERT INTO tblKhoilop VALUES (1,'Lớp 6'),(2,'Lớp 7'),(3,'Lớp 8'),(4,'Lớp 9'),(5,'Lớp 10'),(6,'Lớp 11'),(7,'Lớp 12');

-- Subjects under the names the code compares (the drawing tools come only with Đại số, Hình học, Vật lý, Hóa học).
INSERT INTO tblMonhoc(Tenmon, MaKhoilop)
  SELECT m.column2, k.Makhoilop FROM tblKhoilop k, (VALUES (1,'Đại số',6,12),(2,'Hình học',6,12),(3,'Vật lý',6,12),(4,'Hóa học',8,12),
    (5,'Ngữ văn',6,12),(6,'Lịch sử',6,12),(7,'Địa lý',6,12),(8,'Công nghệ',6,12),(9,'Giáo dục công dân',6,12),(10,'Âm nhạc',6,9),(11,'Mỹ thuật',6,9)) m
  WHERE k.Makhoilop + 5 BETWEEN m.column3 AND m.column4 ORDER BY k.Makhoilop, m.column1;

-- Tool sections, under the names Hientoolstrip handles.
INSERT INTO tblphan VALUES (1,'Đại số','Hàm Số'),(2,'Hình học','Hình Học Phẳng'),(3,'Hình học','Hình Không Gian'),(4,'Vật lý','Cơ Học'),(5,'Vật lý','Điện'),
  (6,'Vật lý','Nhiệt Học'),(7,'Vật lý','Quang Hình'),(8,'Vật lý','Các Mạch'),(9,'Vật lý','Dụng cụ đo'),(10,'Hóa học','Dụng Cụ Hóa Học');