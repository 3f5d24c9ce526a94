/*
 * Event handlers for one drawing form that switch between two views: a function plotter
 * (expPlotter) and a vector drawing canvas (vectShapes1) whose current tool is a string code in
 * vectShapes1.Option. Most buttons follow one pattern: call DeleteSelectAll, mark the clicked
 * button checked, store its tool code, then call HienvectShapes. Changing the subject or tool
 * combo boxes reloads topic and lesson data and picks the view, and the flag dothi records whether
 * the plotter is active. That flag then steers the zoom, pan, export, open and save handlers to
 * the plotter or to the canvas. Exported pictures go into axOfficeViewer1 through temporary
 * bitmaps in the application's startup folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office.Interop.PowerPoint;
using System.IO;
namespace dohoagiaoan
{
	public partial class frmvehinhgiaoan : System.Windows.Forms.Form
	{
        /// <summary>
        /// Every tool button below follows this order: call DeleteSelectAll, check its own button,
        /// assign its code to vectShapes1.Option, then call HienvectShapes. Only the code string
        /// differs between buttons, so two buttons given the same string would select the same
        /// tool.
        /// </summary>
        private void monhoalodungdungdichkieudayrongtrongocButton1_Click(object sender, System.EventArgs e)
        {

            DeleteSelectAll();
            monhoalodungdungdichkieudayrongtrongocButton1.Checked = true;
            // The code is matched as an exact string, so changing its spelling here changes which
            // tool is chosen.
            vectShapes1.Option = "HH_LODUNGDDKDRTG";
            HienvectShapes();
        }

        private void monhoalodungdungdichkieuthuongButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoalodungdungdichkieuthuongButton1.Checked = true;
            vectShapes1.Option = "HH_LODUNGDDKTT";
            HienvectShapes();
          
        }

        private void monhoalodungdungdichbotrongocButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoalodungdungdichbotrongocButton1.Checked = true;
            vectShapes1.Option = "HH_LODUNGDDBTG";
            HienvectShapes();
         
        }

        private void monhoaongkhihoahoctrondayButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahoctrondayButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHITROND";
            HienvectShapes();
         
        }

        private void monhoaongkhihoahoctrondaycovanButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahoctrondaycovanButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHITRONDCV";
            HienvectShapes();
     
        }

        private void monhoaongkhihoahocthangButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahocthangButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHITHANG";
            HienvectShapes();
        
        }

        private void monhoaongkhihoahochinhLvuongButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahochinhLvuongButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHIHLVUONG";
            HienvectShapes();
        
        }

        private void monhoaongkhihoahochinhLtronButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahochinhLtronButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHIHLTRON";
            HienvectShapes();
            
        }

        private void monhoaongkhihoahochinhUbodayButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahochinhUbodayButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHIHUBODAY";
            HienvectShapes();
            
        }

        private void monhoaongkhihoahocthangthatdauButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahocthangthatdauButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHITTDAU";
            HienvectShapes();
            
        }

        private void monhoaongkhihoahochinhLnguoctrongocButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahochinhLnguoctrongocButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHIHLNGUONTG";
            HienvectShapes();
        }

        private void monhoaongkhihoahochinhLnguocvuongButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongkhihoahochinhLnguocvuongButton1.Checked = true;
            vectShapes1.Option = "HH_ONGKHIHLNGUOCV";
            HienvectShapes();
        }

        private void monhoaongCaosuButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongCaosuButton1.Checked = true;
            vectShapes1.Option = "HH_ONGCAOSU";
            HienvectShapes();
           
        }

        private void monhoaongCaosunuahinhtronButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongCaosunuahinhtronButton1.Checked = true;
            vectShapes1.Option = "HH_ONGCAOSUNHTRON";
            HienvectShapes();
           
        }

     
        private void monhoaongnhuaButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoaongnhuaButton1.Checked = true;
            vectShapes1.Option = "HH_ONGNHUA";
            HienvectShapes();
          
        }

        private void monhoahocOngtruyennuocButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoahocOngtruyennuocButton1.Checked = true;
            vectShapes1.Option = "HH_ONGTRUYENNUOC";
            HienvectShapes();
          
        }

        private void monhoahocOngtruyenchatlongButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoahocOngtruyenchatlongButton1.Checked = true;
            vectShapes1.Option = "HH_ONGTRUYENCHATLONG";
            HienvectShapes();
        }

        private void monhoahocOngtrclongtronButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoahocOngtrclongtronButton1.Checked = true;
            vectShapes1.Option = "HH_ONGTRUYENCHATLONGTRON";
            HienvectShapes();
        }


        private void monhoahocOngtrclongvuongxuoiButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoahocOngtrclongvuongxuoiButton1.Checked = true;
            vectShapes1.Option = "HH_ONGTRUYENCHATLONGVUONGX";
            HienvectShapes();
        }

        private void monhoahocOngtrclongvuongnguocButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoahocOngtrclongvuongnguocButton1.Checked = true;
            vectShapes1.Option = "HH_ONGTRUYENCHATLONGVUONGN";
            HienvectShapes();
        }

        private void monhoahocOngtrclongvuongButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoahocOngtrclongvuongButton1.Checked = true;
            vectShapes1.Option = "HH_ONGTRUYENCHATLONGVUONG";
            HienvectShapes();
        }

        private void monhoahocOngngungtuButton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            monhoahocOngngungtuButton1.Checked = true;
            vectShapes1.Option = "HH_ONGNGUNGTU";
            HienvectShapes();
        }

        /// <summary>
        /// These three buttons use short general-purpose codes ("TB", "POLY", "PEN") rather than
        /// the prefixed codes of the apparatus buttons above.
        /// </summary>
        private void tonghoptextbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            tonghoptextbutton1.Checked = true;
            vectShapes1.Option = "TB";
            HienvectShapes();
        }

        private void TonghopPolygonButton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            TonghopPolygonButton2.Checked = true;
            vectShapes1.Option = "POLY";
            HienvectShapes();
        }

        private void TonghopVetheoduongchuotButton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            TonghopVetheoduongchuotButton2.Checked = true;
            vectShapes1.Option = "PEN";
            HienvectShapes();
        }

       

        /// <summary>
        /// The "CB_" buttons follow the same four-step pattern; each one differs only in the button
        /// it checks and the code it assigns.
        /// </summary>
        private void tonghophaidoanthangvuonggoctaimutbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            tonghophaidoanthangvuonggoctaimutbutton1.Checked = true;
            vectShapes1.Option = "CB_HDTVGTAIDAUMUT";
            HienvectShapes();
        }

        private void tonghopbadoanthangvuonggoctaimutbutton1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            tonghopbadoanthangvuonggoctaimutbutton1.Checked = true;
            vectShapes1.Option = "CB_BDTVGTAIDAUMUT";
            HienvectShapes();
        }
        private void tonghopbadoanthangvuonggoctaimut1button1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            tonghopbadoanthangvuonggoctaimut1button1.Checked = true;
            vectShapes1.Option = "CB_BDTVGTAIDAUMUT1";
            HienvectShapes();
        }
        private void tonghopbadoanthangvuonggocvoimotdtaimut1button1_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            tonghopbadoanthangvuonggocvoimotdtaimut1button1.Checked = true;
            vectShapes1.Option = "CB_HDTVGV1DTAIDAUMUT";
            HienvectShapes();
        }

        /// <summary>
        /// Runs whenever the subject changes and resets the form for the current grade
        /// (cmb_khoilop) and subject (cmb_monhoc). It clears the selection state, the topic,
        /// image-topic and tool combos, reloads them, refills both list views, and starts a new
        /// presentation in the viewer. Any earlier file is deleted, and the coefficient boxes are
        /// cleared for most subjects.
        /// </summary>
        private void cmb_monhoc_SelectedIndexChanged(object sender, System.EventArgs e) {
            groupBoxedraw.Dock = DockStyle.Fill;
            groupBoxedraw.Visible = true;
            
            // These counters are zeroed before reloading, so nothing chosen under the previous
            // subject carries over.
            frmchimucbaigiang.mabaichimuc = 0;
            treeView_Chimuc.Nodes.Clear();
            mabaigiang = 0;
            mabaigiangthemlt = 0;
            malaydamau = 0;
           
            // The topic and tool combos are emptied before the loaders below refill them, so their
            // items never mix entries from two subjects.
            cmbchuyendebaigiang.Items.Clear();
            cmbchuyendebaigiang.Text = "";
            cmb_chuyendeanh.Items.Clear();
            cmb_chuyendeanh.Text = "";
            cmb_congcuve.Text = "";
            cmb_congcuve.Items.Clear();
            cmb_congcuve.Refresh();
            // All three loaders take the grade and subject as they are now, so they must run after
            // the combos above have been cleared.
            Laydulieuchuyende(cmb_khoilop.Text,cmb_monhoc.Text);
            LaydulieuchuyendeA(cmb_khoilop.Text, cmb_monhoc.Text);
            Laydulieuintocmb_congcuve(cmb_khoilop.Text, cmb_monhoc.Text);
           
            
            // Both list views read the topic combo texts after the loaders have run.
            // listView_baihoc is emptied just before its loader, so it never shows old lessons.
            loaddulieuvaolistview(cmb_khoilop.Text, cmb_monhoc.Text, cmb_chuyendeanh.Text);
            listView_baihoc.Items.Clear();
            loaddulieuvaolistview_baigiang(cmb_khoilop.Text, cmb_monhoc.Text, cmbchuyendebaigiang.Text);
            listView_baihoc.Refresh();

            
            // Each subject change opens a fresh presentation in the viewer, which replaces
            // whatever document it held.
            axOfficeViewer1.CreateNew("PowerPoint.Show");
           
            // The previous file is deleted only when a name was recorded. Both names are then
            // reset so the next save starts with no file.
            if (tenfiledaco != "")
                System.IO.File.Delete(tenfiledaco);
            tenfiledaco = "";
            tenfile = "";
            // For "Đại số" and "Hình học" the coefficient boxes keep their text; for any other
            // subject they are cleared.
            if (cmb_monhoc.Text != "Đại số" && cmb_monhoc.Text != "Hình học")
            {
                lamsachheso();
            }

            // Called again at the end of the tool-combo handler, so the panel, exit button,
            // picture box and toolStrip3 are adjusted after every subject or tool change.
            Processpublic.Dienkhienvacongcu(cmb_congcuve, panel2, btt_Thoat, pictureBox_luvaocsdl,toolStrip3);

        }


        /// <summary>
        /// Shows all four coefficient boxes and labels 4 to 6. label3 is not touched here.
        /// </summary>
        private void hientextheso()
        {
            txta.Visible = true;
            txtb.Visible = true;
            txtc.Visible = true;
            txtd.Visible = true;
            label4.Visible = true;
            label5.Visible = true;
            label6.Visible = true;

        }


        /// <summary>
        /// Fills listView1 for the current grade, subject and image topic, docking it to fill its
        /// container. The list is cleared first, so a repeat call does not duplicate items.
        /// </summary>
        private void hienlistview() {

            listView1.Dock = DockStyle.Fill;
            listView1.Visible = true;
            listView1.Items.Clear();
            loaddulieuvaolistview(cmb_khoilop.Text, cmb_monhoc.Text, cmb_chuyendeanh.Text);
            listView1.Refresh();
            
        }

        /// <summary>
        /// Chooses the view when the drawing-tool category changes. The coefficient boxes are
        /// cleared and the image-topic text reset first, in every case.
        /// </summary>
        private void cmb_congcuve_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            lamsachheso();

            cmb_chuyendeanh.Text = "";
            cmb_chuyendeanh.Refresh();

            // Only these four subjects switch views. For any other subject the handler goes
            // straight to the label and toolbar updates below.
            if (cmb_monhoc.Text == "Đại số" || cmb_monhoc.Text == "Hình học" || cmb_monhoc.Text == "Vật lý" || cmb_monhoc.Text == "Hóa học")
            {
                // "Hàm Số" selects the plotter. Both group boxes are undocked and hidden so that
                // expPlotter can fill the form alone.
                if (cmb_congcuve.Text == "Hàm Số")
                {

                    groupBoxvec.Dock = DockStyle.None;
                    groupBoxvec.Hide();
                    groupBoxedraw.Dock = DockStyle.None;
                    groupBoxedraw.Hide();
                    expPlotter.Dock = DockStyle.Fill;
                    expPlotter.Show();
                    expPlotter.Refresh();
                    this.Refresh();
                    HideAlltoobar();
                    // dothi is set to true only in this branch of this handler. The other
                    // categories leave it at its current value.
                    dothi = true;
 
                    Hientoolstrip(cmb_congcuve.Text);

                }



                else if (cmb_congcuve.Text == "Hình Học Phẳng" || cmb_congcuve.Text == "Hình Không Gian"
                    || cmb_congcuve.Text == "Cơ Học" || cmb_congcuve.Text == "Điện" || cmb_congcuve.Text == "Quang Hình" || cmb_congcuve.Text == "Nhiệt Học" || cmb_congcuve.Text == "Dụng Cụ Hóa Học" || cmb_congcuve.Text == "Các Mạch")
                {
                    // The listed categories all use the vector canvas; they differ only in the
                    // toolbar that Hientoolstrip shows for the selected text.
                    HienvectShapes();

                    Hientoolstrip(cmb_congcuve.Text);

                }


            }

            // label1 and comboham are shown only while dothi is true, which includes the case
            // where it stayed true from an earlier choice.
            if (!dothi)
            {
                label1.Visible = false;
                comboham.Visible = false;
            }
            else
            {
                label1.Visible = true;
                comboham.Visible = true;
            }


            Processpublic.Dienkhienvacongcu(cmb_congcuve, panel2, btt_Thoat, pictureBox_luvaocsdl, toolStrip3);
        }

        /// <summary>
        /// Exports the vector drawing as a picture into the viewer. The canvas is saved as tmp.bmp,
        /// cropped to the Rectcut rectangle into tmp1.bmp, and the cropped file is inserted.
        /// </summary>
        private void cmdinsertImage_Click(object sender, System.EventArgs e)
        {
            An_vectShapes();
            // The file sits in the startup folder and is overwritten on each export.
            string fileName = System.Windows.Forms.Application.StartupPath + "\\tmp.bmp";
            // secondoPiano is called before saveBmp, so its effect on the canvas is in place when
            // the bitmap is written.
            vectShapes1.secondoPiano();
            vectShapes1.saveBmp(fileName);
            //---------------------Cắt ảnh
            System.Drawing.Image image = System.Drawing.Image.FromFile(fileName, true);
            // Any exception while cropping (for example a zero-sized Rectcut, which makes the
            // Bitmap constructor throw) falls back to inserting the whole, uncropped tmp.bmp.
            try
            {
                string fileName1 = System.Windows.Forms.Application.StartupPath + "\\tmp1.bmp";
                // Cropping example: with xhcn=10, yhcn=20, width=100 and height=50, the source
                // rectangle (10,20,100,50) is copied to (0,0) of a new 100×50 bitmap.
                System.Drawing.Bitmap bmpT = new Bitmap(Rectcut.width, Rectcut.height);
                Graphics g = Graphics.FromImage(bmpT);

                g.Clear(Color.Transparent);
                // The destination and source are the same size, so the copy is not scaled.
                g.DrawImage(image, new Rectangle(0, 0, Rectcut.width, Rectcut.height),
                            new Rectangle(Rectcut.xhcn, Rectcut.yhcn, Rectcut.width, Rectcut.height), GraphicsUnit.Pixel);

                bmpT.Save(fileName1);
                axOfficeViewer1.WordInsertPicture(fileName1, true);
            }
            catch (System.Exception ex)
            {
                // Fallback path: the full canvas image goes in unchanged.
                axOfficeViewer1.WordInsertPicture(fileName, true);
            }
            // Image.FromFile keeps tmp.bmp locked until the image is disposed, so disposing here
            // lets the next export overwrite the file.
            image.Dispose();
        }

        private void exitvector_Click(object sender, System.EventArgs e)
        {
            An_vectShapes();
        }

        private void cmdexitform_Click(object sender, System.EventArgs e)
        {
            // Disposes the form directly, which also closes it.
            this.Dispose();
        }

        private void comboham_Click(object sender, System.EventArgs e)
        {
            HienvectShapes();
        }

        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            // The filter shows only .ppt files. The viewer saves the file in the FileOk handler
            // below.
            saveFileDialog1.Filter = "PPT files (*.ppt)|*.ppt";
            saveFileDialog1.ShowDialog();
        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ".ppt" is always appended to the chosen name. A name that already ends in .ppt
            // becomes "name.ppt.ppt".
            this.axOfficeViewer1.SaveAs(saveFileDialog1.FileName.ToString() + ".ppt", ".ppt");
        }

        private void montoantoolStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {

        }

        
        private void vectShapes1_Load(object sender, System.EventArgs e)
        {

        }

      



        /// <summary>
        /// Each circuit-part button checks itself and sets its own tool code.
        /// </summary>
        private void toolStripdiot_Click(object sender, System.EventArgs e)
        {
            // The circuit-part handlers below use the same four steps as the chemistry buttons,
            // with codes such as "Diot" or "Vonke".
            DeleteSelectAll();
            toolStripdiot.Checked = true;
            vectShapes1.Option = "Diot";
            HienvectShapes();
        }

        private void toolStripvonke_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripvonke.Checked = true;
            vectShapes1.Option = "Vonke";
            HienvectShapes();
        }

        private void toolStripAmpeke_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripAmpeke.Checked = true;
            vectShapes1.Option = "Ampeke";
            HienvectShapes();
        }

        private void toolStripDientro_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripDientro.Checked = true;
            vectShapes1.Option = "Dientro";
            HienvectShapes();
        }

        private void toolstripcautri_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolstripcautri.Checked = true;
            vectShapes1.Option = "Cautri";
            HienvectShapes();
        }

        private void toolStripDientrobt_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripDientrobt.Checked = true;
            vectShapes1.Option = "Dientrobt";
            HienvectShapes();
        }

        private void toolStripCuonday_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripCuonday.Checked = true;
            vectShapes1.Option = "Cuonday";
            HienvectShapes();
        }

        private void toolStripCuoncambt_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripCuoncambt.Checked = true;
            vectShapes1.Option = "Cuondaybt";
            HienvectShapes();
        }

        private void toolStripNamchamthoi_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripNamchamthoi.Checked = true;
            vectShapes1.Option = "Namchamthoi";
            HienvectShapes();
        }

        private void toolStripnamchamcn_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripnamchamcn.Checked = true;
            vectShapes1.Option = "Namchamhcn";
            HienvectShapes();
        }

        private void toolStripTudienbt_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripTudienbt.Checked = true;
            vectShapes1.Option = "Tudienbienthien";
            HienvectShapes();
        }

        private void toolStripBientro_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripBientro.Checked = true;
            vectShapes1.Option = "Bientro";
            HienvectShapes();
        }

        private void toolStripNguonvao_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripNguonvao.Checked = true;
            vectShapes1.Option = "Nguonvao";
            HienvectShapes();
        }

        private void toolStripCongtac_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripCongtac.Checked = true;
            vectShapes1.Option = "Congtac";
            HienvectShapes();
        }

        private void toolStripBongden_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripBongden.Checked = true;
            vectShapes1.Option = "Bongden";
            HienvectShapes();
        }

        private void toolStripNoibanhanh_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripNoibanhanh.Checked = true;
            vectShapes1.Option = "Noi3nhanh";
            HienvectShapes();
        }

        private void toolStripNoibonnhanh_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripNoibonnhanh.Checked = true;
            vectShapes1.Option = "Noi4nhanh";
            HienvectShapes();
        }

        private void toolStripTudien_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripTudien.Checked = true;
            vectShapes1.Option = "Tudien";
            HienvectShapes();
        }

        private void toolStripCucduong_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripCucduong.Checked = true;
            vectShapes1.Option = "Cucduong";
            HienvectShapes();
        }

        private void toolStripCucam_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            toolStripCucam.Checked = true;
            vectShapes1.Option = "Cucam";
            HienvectShapes();
        }

        /// <summary>
        /// Sets the "Rectcut" code without checking any button, unlike the part buttons.
        /// cmdchonkhunganh_Click does the same.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            vectShapes1.Option = "Rectcut";
            HienvectShapes();
        }

        /// <summary>
        /// Inserts a picture into the viewer. In plotter mode it uses the plotter's own bitmap.
        /// Otherwise it saves the canvas and crops it to Rectcut with a 2-pixel inset on every
        /// side.
        /// </summary>
        private void cmdchenvaoword_Click(object sender, System.EventArgs e)
        {
            string fileName = System.Windows.Forms.Application.StartupPath + "\\tmp.bmp";
            // dothi decides which image is exported, so the result depends on the last view chosen
            // through the combos.
            if (dothi)
            {
                // The layout returns to the document group box before the export, so after
                // inserting, the user sees the viewer rather than the graph.
                An_vectShapes();
                expPlotter.Hide();
                expPlotter.Dock = DockStyle.Fill;
                groupBoxedraw.Dock = DockStyle.Fill;
                groupBoxedraw.Show();

                Bitmap bmp = new Bitmap(expPlotter.Width, expPlotter.Height);
                // The plotter supplies its own bitmap, so this branch does no Rectcut cropping.
                bmp = expPlotter.GetGraphBitmap();
                bmp.Save(fileName);
                axOfficeViewer1.WordInsertPicture(fileName, true);
            }
            else
            {
                An_vectShapes();
                groupBoxedraw.Show();
                groupBoxedraw.Dock = DockStyle.Fill;
                expPlotter.Dock = DockStyle.Fill;
                groupBoxedraw.Dock = DockStyle.Fill;
                // Same save sequence as cmdinsertImage_Click: secondoPiano, then saveBmp to
                // tmp.bmp.
                vectShapes1.secondoPiano();
                vectShapes1.saveBmp(fileName);
                //---------------------Cắt ảnh
                System.Drawing.Image image = System.Drawing.Image.FromFile(fileName, true);
                try
                {
                    string fileName1 = System.Windows.Forms.Application.StartupPath + "\\tmp1.bmp";
                    // Inset example: with xhcn=10, yhcn=20, width=100 and height=50, the bitmap is
                    // 96×46 and the source read is (12,22,96,46), which trims 2 pixels from each
                    // edge of the selection.
                    System.Drawing.Bitmap bmpT = new Bitmap(Rectcut.width - 4, Rectcut.height - 4);
                    Graphics g = Graphics.FromImage(bmpT);

                    g.Clear(Color.Transparent);
                    // The destination rectangle keeps Rectcut's full width and height, while the
                    // bitmap is 4 pixels smaller in each direction.
                    g.DrawImage(image, new Rectangle(0, 0, Rectcut.width, Rectcut.height),
                                new Rectangle(Rectcut.xhcn + 2, Rectcut.yhcn + 2, Rectcut.width - 4, Rectcut.height - 4), GraphicsUnit.Pixel);

                    bmpT.Save(fileName1);
                    axOfficeViewer1.WordInsertPicture(fileName1, true);
                }
                catch (System.Exception ex)
                {
                    // If cropping throws, for example when Rectcut is 4 pixels wide or less, the
                    // whole uncropped tmp.bmp is inserted instead.
                    axOfficeViewer1.WordInsertPicture(fileName, true);
                }
                image.Dispose();
            }
        }

        private void cmdchonkhunganh_Click(object sender, System.EventArgs e)
        {
            DeleteSelectAll();
            vectShapes1.Option = "Rectcut";
            HienvectShapes();
        }

        private void vatlymuitenbutton1_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Public entry point that adds a formula to the plotter. The text is wrapped in an
        /// Expression and passed with the color and a true flag.
        /// </summary>
        public void AddExpression(string text, Color color)
        {
            this.expPlotter.AddExpression(new Expression(text), color, true);
        }

        private void cmdvedothi_Click(object sender, System.EventArgs e)
        {

        } 

        /// <summary>
        /// Clears the four coefficient boxes but leaves their visibility as it is.
        /// </summary>
        private void lamsachheso()
        {
            txta.Text = "";
            txtb.Text = "";
            txtc.Text = "";
            txtd.Text = "";
        }

        /// <summary>
        /// Runs when a function type is chosen. It forces plotter mode (dothi = true), hides both
        /// group boxes and the toolbars, then shows only the coefficient boxes that type needs.
        /// </summary>
        private void comboham_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            lamsachheso();
            this.dothi = true;
            groupBoxvec.Dock = DockStyle.None;
            groupBoxvec.Hide();
            groupBoxedraw.Dock = DockStyle.None;
            groupBoxedraw.Hide();
            expPlotter.Dock = DockStyle.Fill;
            expPlotter.Show();
            expPlotter.Refresh();
            this.Refresh();
            HideAlltoobar();
            // Defaults for every case: label3 reads "a=" and label4 is shown. Several cases below
            // rely on these values and do not set them again.
            label3.Visible = true;
            label3.Text = "a=";
            label4.Visible = true;

            // The case number is the position of the selected item in comboham, so reordering its
            // items changes which boxes appear for each entry.
            switch (comboham.Items.IndexOf(comboham.SelectedItem))
            {
                // Two coefficients, a and b.
                case 0:
                    txta.Visible = true;
                    txtb.Visible = true;
                    txtc.Visible = false;
                    txtd.Visible = false;
                    label4.Visible = true;
                    label5.Visible = false;
                    label6.Visible = false;
                    break;

                // Three coefficients, a, b and c. label4 stays visible from the default set above.
                case 1:
                    txta.Visible = true;
                    txtb.Visible = true;
                    txtc.Visible = true;
                    txtd.Visible = false;
                    
                    label5.Visible = true;
                    label6.Visible = false;
                    break;

                case 2:
                    txta.Visible = true;
                    txtb.Visible = true;
                    txtc.Visible = true;
                    txtd.Visible = true;
                    label5.Visible = true;
                    label6.Visible = true;
                    break;

                // Cases 3, 4 and 8 show one box, with label3 changed to "p=" and the other labels
                // hidden.
                case 3:
                    txta.Visible = true;
                    txtb.Visible = false;
                    txtc.Visible = false;
                    txtd.Visible = false;
                    label3.Text = "p=";
                    label4.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;
                    break;

                case 4:
                    txta.Visible = true;
                    txtb.Visible = false;
                    txtc.Visible = false;
                    txtd.Visible = false;
                    label3.Text = "p=";
                    label4.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;
                    break;

                // Cases 5 and 6 change nothing after the shared setup, so box visibility is
                // whatever the previous selection left.
                case 5:

                    break;

                case 6:

                    break;

                // Two coefficients like case 0, but label4 keeps its default state instead of
                // being set here.
                case 7:
                    txta.Visible = true;
                    txtb.Visible = true;
                    txtc.Visible = false;
                    txtd.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;
                    break;

                case 8:
                    
                    txta.Visible = true;
                    txtb.Visible = false;
                    txtc.Visible = false;
                    txtd.Visible = false;
                    
                    label3.Text = "p=";
                    label4.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;

                    break;
            }
        }


      
        /// <summary>
        /// Zooms in. In plotter mode the plotter zooms and redraws; otherwise the canvas Zoom grows
        /// by 0.2, for example from 1.0 to 1.2.
        /// </summary>
        private void toolStripphongto_Click(object sender, System.EventArgs e)
        {
            if (dothi)
            { expPlotter.ZoomIn(); expPlotter.Refresh(); }
            else
            {
                // A provider with "." as the decimal separator parses "0.2" as two tenths whatever
                // the current culture is, including cultures that use a comma.
                System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                provider.NumberDecimalSeparator = ".";
                vectShapes1.Zoom += (float)Convert.ToDouble("0.2", provider);
            }
        }

        /// <summary>
        /// Zooms out. In canvas mode a step is taken only while Zoom is above 0.2. From 0.3 one
        /// step gives about 0.1, and further clicks then do nothing.
        /// </summary>
        private void toolStripthunho_Click(object sender, System.EventArgs e)
        {
            if (dothi)
            { expPlotter.ZoomOut(); expPlotter.Refresh(); }
            else
            {
                if (vectShapes1.Zoom > 0.2)
                {
                    System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                    provider.NumberDecimalSeparator = ".";
                    vectShapes1.Zoom -= (float)Convert.ToDouble("0.2", provider);
                }
            }
        }

        /// <summary>
        /// The four arrow handlers pan only the plotter, by 1 unit per click. In canvas mode they
        /// do nothing.
        /// </summary>
        private void toolStripSangtrai_Click(object sender, System.EventArgs e)
        {
            if (dothi)
            { expPlotter.MoveLeft(1); expPlotter.Refresh(); }
            else
            {
                
            }

        }

        private void toolStripSangphai_Click(object sender, System.EventArgs e)
        {
            if (dothi)
            { expPlotter.MoveRight(1); expPlotter.Refresh(); }
            else
            {
                
            }
        }

        private void toolStriplen_Click(object sender, System.EventArgs e)
        {
            if (dothi)
            { expPlotter.MoveUp(1); expPlotter.Refresh(); }
            else
            {
               
            }
        }

        private void toolStripXuong_Click(object sender, System.EventArgs e)
        {
            if (dothi)
            { expPlotter.MoveDown(1); expPlotter.Refresh(); }
            else
            {
               
            }
        }

        /// <summary>
        /// Shared by the zoom-preset menu items: each item's text is parsed as the new canvas Zoom,
        /// so an item reading "1.5" sets Zoom to 1.5.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                provider.NumberDecimalSeparator = ".";

                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                // If the text is not a number in the "." format, the exception is swallowed and
                // Zoom stays unchanged.
                vectShapes1.Zoom = (float)Convert.ToDouble(item.Text, provider);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the view. The plotter is only redrawn, while the canvas returns to Zoom 1.0.
        /// </summary>
        private void toolStripfullmanhinh_Click(object sender, System.EventArgs e)
        {
            if (dothi)
            { expPlotter.Refresh(); }
            else
            {
                System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                provider.NumberDecimalSeparator = ".";
                vectShapes1.Zoom = (float)Convert.ToDouble("1.0", provider);
            }
        }

        /// <summary>
        /// Delegates to btt_xoadothi_Click with the same sender and arguments.
        /// </summary>
        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            btt_xoadothi_Click(sender, e);
        }

        /// <summary>
        /// Opens a file. The first two dialog filters (.doc and .ppt) open the file in the viewer.
        /// The other filters load it as an image that replaces the whole canvas. Any exception is
        /// shown in a message box.
        /// </summary>
        private void toolStripMofile_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Nothing happens unless An_vectShapes returns true.
                if (An_vectShapes())
                {
                    OpenFileDialog f = new OpenFileDialog();
                    f.DefaultExt = "Load File";
                    f.Title = "Load File";
                    f.Filter = "frame files (*.doc)|*.doc|frame files (*.ppt)|*.ppt|frame files (*.bmp)|*.bmp|frame files (*.jpg)|*.jpg|All files (*.*)|*.*";
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // FilterIndex counts from 1, so 1 is the .doc filter and 2 is the .ppt
                        // filter.
                        switch (f.FilterIndex)
                        {
                            case 1:
                                
                                groupBoxedraw.Show();
                                groupBoxedraw.Dock = DockStyle.Fill;
                                axOfficeViewer1.Open(f.FileName);
                                An_vectShapes();
                                break;
                            case 2:
                               
                                groupBoxedraw.Show();
                                groupBoxedraw.Dock = DockStyle.Fill;
                                axOfficeViewer1.Open(f.FileName);
                                An_vectShapes();
                                break;
                        }
                        // Indexes 3 and up cover .bmp, .jpg and "All files". A document picked
                        // under "All files" is therefore loaded as an image.
                        if (f.FilterIndex >= 3)
                        {
                            this.HienvectShapes();

                            // All shapes are selected and removed first, so the loaded image is
                            // the only content.
                            this.vectShapes1.SelectAll();
                            this.vectShapes1.rmSelected();

                            // The image box spans the canvas from (0,0) to its current width and
                            // height, using the current creation pen color and width.
                            vectShapes1.s.addImgBox(0, 0, vectShapes1.Width, vectShapes1.Height, f.FileName, 
                                vectShapes1.CreationPenColor, vectShapes1.CreationPenWidth);

                            


                            this.vectShapes1.secondoPiano();
                            this.vectShapes1.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception:" + ex.ToString(), "Load error:");
            }
        }


        /// <summary>
        /// Saves the work. With the .doc or .ppt filter the viewer saves the document; with any
        /// other filter the canvas is written as a bitmap.
        /// </summary>
        private void toolStripSave_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.DefaultExt = "Save File";
            f.Title = "Save File";
            f.Filter = "frame files (*.doc)|*.doc|frame files (*.ppt)|*.ppt|frame files (*.bmp)|*.bmp|frame files (*.jpg)|*.jpg|All files (*.*)|*.*";
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The chosen filter, not the typed extension, decides the branch. A name ending in
                // .doc saved under the .bmp filter is still written by saveBmp.
                switch (f.FilterIndex)
                {
                    case 1:
                        
                        groupBoxedraw.Show();
                        groupBoxedraw.Dock = DockStyle.Fill;
                        axOfficeViewer1.SaveAs(f.FileName);
                        An_vectShapes();
                        break;
                    case 2:
                        groupBoxedraw.Show();
                        groupBoxedraw.Dock = DockStyle.Fill;
                        axOfficeViewer1.SaveAs(f.FileName);
                        An_vectShapes();
                        break;
                }
                if (f.FilterIndex >= 3)
                {
                    this.HienvectShapes();
                    // saveBmp runs before secondoPiano here, the reverse of the export handlers
                    // above.
                    vectShapes1.saveBmp(f.FileName);
                    this.vectShapes1.secondoPiano();
                    this.vectShapes1.Refresh();
                }
            }
        }

        /// <summary>
        /// After undoing, the Redo and Undo menu items and toolbar buttons are enabled from the
        /// canvas's current history state, so both controls of each pair always agree.
        /// </summary>
        private void toolStripUndo_Click(object sender, System.EventArgs e)
        {
            vectShapes1.Undo();
            tiếnLênToolStripMenuItem.Enabled = vectShapes1.RedoEnabled();
            trởLạiToolStripMenuItem.Enabled = vectShapes1.UndoEnabled();

            toolStripTieptheo.Enabled = vectShapes1.RedoEnabled();
            toolStripUndo.Enabled = vectShapes1.UndoEnabled();
            
        }

        /// <summary>
        /// Mirror of the undo handler: redo one step, then refresh the same four enabled states.
        /// </summary>
        private void toolStripTieptheo_Click(object sender, System.EventArgs e)
        {
            vectShapes1.Redo();
            tiếnLênToolStripMenuItem.Enabled = vectShapes1.RedoEnabled();
            trởLạiToolStripMenuItem.Enabled = vectShapes1.UndoEnabled();

            toolStripTieptheo.Enabled = vectShapes1.RedoEnabled();
            toolStripUndo.Enabled = vectShapes1.UndoEnabled();
        }

        /// <summary>
        /// ExecuteDialogKey is tried first. When it returns true the || short-circuits, the key
        /// counts as handled, and the base form never sees it.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return this.ExecuteDialogKey(keyData) || base.ProcessDialogKey(keyData);
        }       
	}
}
