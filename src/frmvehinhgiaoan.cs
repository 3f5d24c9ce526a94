/*
 * Sets up icon buttons and their flow-layout tool strips, loading images from this form's
 * resources and wiring click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxOfficeViewer;
using Soangiaoan;  
namespace dohoagiaoan
{
	public partial class frmvehinhgiaoan : System.Windows.Forms.Form
	{
        /// <summary>
        /// Icons are looked up by each button's name through a resource manager tied to this form
        /// type.
        /// </summary>
        private void InitializeComponentPart2()
        {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmvehinhgiaoan));
                this.toolStripBientro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toolStripBientro.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripBientro.Name = "toolStripBientro";
                this.toolStripBientro.Size = new System.Drawing.Size(32, 32);
                this.toolStripBientro.Text = "Biến trở";
                this.toolStripBientro.Click += new System.EventHandler(this.toolStripBientro_Click);
                // 
                // toolStripDientrobt
                // 
                this.toolStripDientrobt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toolStripDientrobt.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDientrobt.Image")));
                this.toolStripDientrobt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toolStripDientrobt.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripDientrobt.Name = "toolStripDientrobt";
                this.toolStripDientrobt.Size = new System.Drawing.Size(32, 32);
                this.toolStripDientrobt.Text = "Điện trở biến thiên";
                this.toolStripDientrobt.Click += new System.EventHandler(this.toolStripDientrobt_Click);
                // 
                // toolStripDientro
                // 
                this.toolStripDientro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toolStripDientro.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDientro.Image")));
                this.toolStripDientro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toolStripDientro.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripDientro.Name = "toolStripDientro";
                this.toolStripDientro.Size = new System.Drawing.Size(32, 32);
                this.toolStripDientro.Text = "Điện trở";
                this.toolStripDientro.Click += new System.EventHandler(this.toolStripDientro_Click);
                // 
                // toolStripAmpeke
                // 
                this.toolStripAmpeke.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toolStripAmpeke.Image = ((System.Drawing.Image)(resources.GetObject("toolStripAmpeke.Image")));
                this.toolStripAmpeke.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toolStripAmpeke.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripAmpeke.Name = "toolStripAmpeke";
                this.toolStripAmpeke.Size = new System.Drawing.Size(32, 32);
                this.toolStripAmpeke.Text = "Ampe kế";
                this.toolStripAmpeke.ToolTipText = "Ampe kế";
                this.toolStripAmpeke.Click += new System.EventHandler(this.toolStripAmpeke_Click);
                // 
                // toolStripvonke
                // 
                this.toolStripvonke.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toolStripvonke.Image = ((System.Drawing.Image)(resources.GetObject("toolStripvonke.Image")));
                this.toolStripvonke.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toolStripvonke.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripvonke.Name = "toolStripvonke";
                this.toolStripvonke.Size = new System.Drawing.Size(32, 32);
                this.toolStripvonke.Text = "Vôn kế";
                this.toolStripvonke.Click += new System.EventHandler(this.toolStripvonke_Click);
                // 
                // toolStripdiot
                // 
                this.toolStripdiot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toolStripdiot.Image = ((System.Drawing.Image)(resources.GetObject("toolStripdiot.Image")));
                this.toolStripdiot.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toolStripdiot.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripdiot.Name = "toolStripdiot";
                this.toolStripdiot.Size = new System.Drawing.Size(32, 32);
                this.toolStripdiot.Text = "Đi ốt";
                this.toolStripdiot.Click += new System.EventHandler(this.toolStripdiot_Click);
                // 
                // VatlyHinhchuUbutton2
                // 
                this.VatlyHinhchuUbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyHinhchuUbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyHinhchuUbutton2.Image")));
                this.VatlyHinhchuUbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyHinhchuUbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyHinhchuUbutton2.Name = "VatlyHinhchuUbutton2";
                this.VatlyHinhchuUbutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyHinhchuUbutton2.Text = "Hình chữ U";
                this.VatlyHinhchuUbutton2.Click += new System.EventHandler(this.VatlyHinhchuUbutton2_Click);
                // 
                // VatlyHinhchuU3chieubutton2
                // 
                this.VatlyHinhchuU3chieubutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyHinhchuU3chieubutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyHinhchuU3chieubutton2.Image")));
                this.VatlyHinhchuU3chieubutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyHinhchuU3chieubutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyHinhchuU3chieubutton2.Name = "VatlyHinhchuU3chieubutton2";
                this.VatlyHinhchuU3chieubutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyHinhchuU3chieubutton2.Text = "Chữ U không gian";
                this.VatlyHinhchuU3chieubutton2.Click += new System.EventHandler(this.VatlyHinhchuU3chieubutton2_Click);
                // 
                // Vatlymaybienapbutton2
                // 
                this.Vatlymaybienapbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlymaybienapbutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlymaybienapbutton2.Image")));
                this.Vatlymaybienapbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlymaybienapbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlymaybienapbutton2.Name = "Vatlymaybienapbutton2";
                this.Vatlymaybienapbutton2.Size = new System.Drawing.Size(32, 32);
                this.Vatlymaybienapbutton2.Text = "Máy biến áp";
                this.Vatlymaybienapbutton2.Click += new System.EventHandler(this.Vatlymaybienapbutton2_Click);
                // 
                // Vatlymaybienap1button2
                // 
                this.Vatlymaybienap1button2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlymaybienap1button2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlymaybienap1button2.Image")));
                this.Vatlymaybienap1button2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlymaybienap1button2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlymaybienap1button2.Name = "Vatlymaybienap1button2";
                this.Vatlymaybienap1button2.Size = new System.Drawing.Size(32, 32);
                this.Vatlymaybienap1button2.Text = "Máy biến áp";
                this.Vatlymaybienap1button2.Click += new System.EventHandler(this.Vatlymaybienap1button2_Click);
                // 
                // Vatlyvatcdtrongdientruongbutton2
                // 
                this.Vatlyvatcdtrongdientruongbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlyvatcdtrongdientruongbutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyvatcdtrongdientruongbutton2.Image")));
                this.Vatlyvatcdtrongdientruongbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlyvatcdtrongdientruongbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlyvatcdtrongdientruongbutton2.Name = "Vatlyvatcdtrongdientruongbutton2";
                this.Vatlyvatcdtrongdientruongbutton2.Size = new System.Drawing.Size(32, 32);
                this.Vatlyvatcdtrongdientruongbutton2.Text = "Vật chuyển động trong điện trường";
                this.Vatlyvatcdtrongdientruongbutton2.Click += new System.EventHandler(this.Vatlyvatcdtrongdientruongbutton2_Click);
                // 
                // Vatlymaydienthebutton2
                // 
                this.Vatlymaydienthebutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlymaydienthebutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlymaydienthebutton2.Image")));
                this.Vatlymaydienthebutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlymaydienthebutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlymaydienthebutton2.Name = "Vatlymaydienthebutton2";
                this.Vatlymaydienthebutton2.Size = new System.Drawing.Size(32, 32);
                this.Vatlymaydienthebutton2.Text = "Máy biến thế";
                this.Vatlymaydienthebutton2.Click += new System.EventHandler(this.Vatlymaydienthebutton2_Click);
                // 
                // VatlyCuontucambutton2
                // 
                this.VatlyCuontucambutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyCuontucambutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyCuontucambutton2.Image")));
                this.VatlyCuontucambutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyCuontucambutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyCuontucambutton2.Name = "VatlyCuontucambutton2";
                this.VatlyCuontucambutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyCuontucambutton2.Text = "Cuộn tự cảm";
                this.VatlyCuontucambutton2.Click += new System.EventHandler(this.VatlyCuontucambutton2_Click);
                // 
                // Vatlyquandayvongbutton2
                // 
                this.Vatlyquandayvongbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlyquandayvongbutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyquandayvongbutton2.Image")));
                this.Vatlyquandayvongbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlyquandayvongbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlyquandayvongbutton2.Name = "Vatlyquandayvongbutton2";
                this.Vatlyquandayvongbutton2.Size = new System.Drawing.Size(32, 32);
                this.Vatlyquandayvongbutton2.Text = "Quận dây vòng";
                this.Vatlyquandayvongbutton2.Click += new System.EventHandler(this.Vatlyquandayvongbutton2_Click);
                // 
                // VatlyTutruongcuanamchambutton2
                // 
                this.VatlyTutruongcuanamchambutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyTutruongcuanamchambutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyTutruongcuanamchambutton2.Image")));
                this.VatlyTutruongcuanamchambutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyTutruongcuanamchambutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyTutruongcuanamchambutton2.Name = "VatlyTutruongcuanamchambutton2";
                this.VatlyTutruongcuanamchambutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyTutruongcuanamchambutton2.Text = "Từ trường nam châm";
                this.VatlyTutruongcuanamchambutton2.Click += new System.EventHandler(this.VatlyTutruongcuanamchambutton2_Click);
                // 
    
               // toolStrip2nghiethoc
               // 
                this.monlytoolStrip2nghiethoc.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.monlytoolStrip2nghiethoc.AutoSize = false;
                this.monlytoolStrip2nghiethoc.BackColor = System.Drawing.Color.PaleTurquoise;
                this.monlytoolStrip2nghiethoc.Dock = System.Windows.Forms.DockStyle.None;
                this.monlytoolStrip2nghiethoc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                            this.Vatlybinhthongnhaubutton2,
                                                            this.Vatlybinhthongnhautrondaybutton2,
                                                            this.VatlyPittongbutton2,
                                                            this.VatlyPittongngangbutton2,
                                                            this.VatlyCocchuabutton2,
                                                            this.VatlyPittongdungbutton2,
                                                            this.VatlychuTngangbutton2,
                                                            this.Vatlyhinhpheubutton2,
                                                            this.Vatlylochuadungdichbutton2,
                                                            this.VatlyloxotrongongaplucButton2,
                                                            this.VatlyhaipittongButton2,
                                                            this.VatlyongthuynganButton2,
                                                            this.VatlypittongphatdongdienButton2});
                this.monlytoolStrip2nghiethoc.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
                this.monlytoolStrip2nghiethoc.Location = new System.Drawing.Point(-36, 206);
                this.monlytoolStrip2nghiethoc.Name = "monlytoolStrip2nghiethoc";
                this.monlytoolStrip2nghiethoc.Size = new System.Drawing.Size(63, 31);
                this.monlytoolStrip2nghiethoc.TabIndex = 21;
                this.monlytoolStrip2nghiethoc.Text = "Môn lý nhiệt học";
                // 
                // Vatlybinhthongnhaubutton2
                // 
                this.Vatlybinhthongnhaubutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlybinhthongnhaubutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlybinhthongnhaubutton2.Image")));
                this.Vatlybinhthongnhaubutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlybinhthongnhaubutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlybinhthongnhaubutton2.Name = "Vatlybinhthongnhaubutton2";
                this.Vatlybinhthongnhaubutton2.Size = new System.Drawing.Size(32, 32);
                this.Vatlybinhthongnhaubutton2.Text = "Ống khí";
                this.Vatlybinhthongnhaubutton2.Click += new System.EventHandler(this.Vatlybinhthongnhaubutton2_Click);
                // 
                // Vatlybinhthongnhautrondaybutton2
                // 
                this.Vatlybinhthongnhautrondaybutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlybinhthongnhautrondaybutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlybinhthongnhautrondaybutton2.Image")));
                this.Vatlybinhthongnhautrondaybutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlybinhthongnhautrondaybutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlybinhthongnhautrondaybutton2.Name = "Vatlybinhthongnhautrondaybutton2";
                this.Vatlybinhthongnhautrondaybutton2.Size = new System.Drawing.Size(32, 32);
                this.Vatlybinhthongnhautrondaybutton2.Text = "Ống khí";
                this.Vatlybinhthongnhautrondaybutton2.Click += new System.EventHandler(this.Vatlybinhthongnhautrondaybutton2_Click);
                // 
                // VatlyPittongbutton2
                // 
                this.VatlyPittongbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyPittongbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyPittongbutton2.Image")));
                this.VatlyPittongbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyPittongbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyPittongbutton2.Name = "VatlyPittongbutton2";
                this.VatlyPittongbutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyPittongbutton2.Text = "Pít tông";
                this.VatlyPittongbutton2.Click += new System.EventHandler(this.VatlyPittongbutton2_Click);
                // 
                // VatlyPittongngangbutton2
                // 
                this.VatlyPittongngangbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyPittongngangbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyPittongngangbutton2.Image")));
                this.VatlyPittongngangbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyPittongngangbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyPittongngangbutton2.Name = "VatlyPittongngangbutton2";
                this.VatlyPittongngangbutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyPittongngangbutton2.Text = "Pít tông  kin";
                this.VatlyPittongngangbutton2.Click += new System.EventHandler(this.VatlyPittongngangbutton2_Click);
                // 
                // VatlyCocchuabutton2
                // 
                this.VatlyCocchuabutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyCocchuabutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyCocchuabutton2.Image")));
                this.VatlyCocchuabutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyCocchuabutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyCocchuabutton2.Name = "VatlyCocchuabutton2";
                this.VatlyCocchuabutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyCocchuabutton2.Text = "Cốc chứa";
                this.VatlyCocchuabutton2.Click += new System.EventHandler(this.VatlyCocchuabutton2_Click);
                // 
                // VatlyPittongdungbutton2
                // 
                this.VatlyPittongdungbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyPittongdungbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyPittongdungbutton2.Image")));
                this.VatlyPittongdungbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyPittongdungbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyPittongdungbutton2.Name = "VatlyPittongdungbutton2";
                this.VatlyPittongdungbutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyPittongdungbutton2.Text = "Pít tông đứng";
                this.VatlyPittongdungbutton2.Click += new System.EventHandler(this.VatlyPittongdungbutton2_Click);
                // 
                // VatlychuTngangbutton2
                // 
                this.VatlychuTngangbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlychuTngangbutton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlychuTngangbutton2.Image")));
                this.VatlychuTngangbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlychuTngangbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlychuTngangbutton2.Name = "VatlychuTngangbutton2";
                this.VatlychuTngangbutton2.Size = new System.Drawing.Size(32, 32);
                this.VatlychuTngangbutton2.Text = "Nửa chữ H";
                this.VatlychuTngangbutton2.Click += new System.EventHandler(this.VatlychuTngangbutton2_Click);
                // 
                // Vatlyhinhpheubutton2
                // 
                this.Vatlyhinhpheubutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlyhinhpheubutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlyhinhpheubutton2.Image")));
                this.Vatlyhinhpheubutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlyhinhpheubutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlyhinhpheubutton2.Name = "Vatlyhinhpheubutton2";
                this.Vatlyhinhpheubutton2.Size = new System.Drawing.Size(32, 32);
                this.Vatlyhinhpheubutton2.Text = "Hình phễu";
                this.Vatlyhinhpheubutton2.Click += new System.EventHandler(this.Vatlyhinhpheubutton2_Click);
                // 
                // Vatlylochuadungdichbutton2
                // 
                this.Vatlylochuadungdichbutton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.Vatlylochuadungdichbutton2.Image = ((System.Drawing.Image)(resources.GetObject("Vatlylochuadungdichbutton2.Image")));
                this.Vatlylochuadungdichbutton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.Vatlylochuadungdichbutton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.Vatlylochuadungdichbutton2.Name = "Vatlylochuadungdichbutton2";
                this.Vatlylochuadungdichbutton2.Size = new System.Drawing.Size(32, 32);
                this.Vatlylochuadungdichbutton2.Text = "Lọ dung dịch";
                this.Vatlylochuadungdichbutton2.Click += new System.EventHandler(this.Vatlylochuadungdichbutton2_Click);
                // 
                // VatlyloxotrongongaplucButton2
                // 
                this.VatlyloxotrongongaplucButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyloxotrongongaplucButton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyloxotrongongaplucButton2.Image")));
                this.VatlyloxotrongongaplucButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyloxotrongongaplucButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyloxotrongongaplucButton2.Name = "VatlyloxotrongongaplucButton2";
                this.VatlyloxotrongongaplucButton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyloxotrongongaplucButton2.Text = "Lò xo trong ống áp lực";
                this.VatlyloxotrongongaplucButton2.Click += new System.EventHandler(this.VatlyloxotrongongaplucButton2_Click);
                // 
                // VatlyhaipittongButton2
                // 
                this.VatlyhaipittongButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyhaipittongButton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyhaipittongButton2.Image")));
                this.VatlyhaipittongButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyhaipittongButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyhaipittongButton2.Name = "VatlyhaipittongButton2";
                this.VatlyhaipittongButton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyhaipittongButton2.Text = "Hai pít tông";
                this.VatlyhaipittongButton2.Click += new System.EventHandler(this.VatlyhaipittongButton2_Click);
                // 
                // VatlyongthuynganButton2
                // 
                this.VatlyongthuynganButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlyongthuynganButton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlyongthuynganButton2.Image")));
                this.VatlyongthuynganButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlyongthuynganButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlyongthuynganButton2.Name = "VatlyongthuynganButton2";
                this.VatlyongthuynganButton2.Size = new System.Drawing.Size(32, 32);
                this.VatlyongthuynganButton2.Text = "Ông thuỷ ngân";
                this.VatlyongthuynganButton2.Click += new System.EventHandler(this.VatlyongthuynganButton2_Click);
                // 
                // VatlypittongphatdongdienButton2
                // 
                this.VatlypittongphatdongdienButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.VatlypittongphatdongdienButton2.Image = ((System.Drawing.Image)(resources.GetObject("VatlypittongphatdongdienButton2.Image")));
                this.VatlypittongphatdongdienButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.VatlypittongphatdongdienButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.VatlypittongphatdongdienButton2.Name = "VatlypittongphatdongdienButton2";
                this.VatlypittongphatdongdienButton2.Size = new System.Drawing.Size(32, 32);
                this.VatlypittongphatdongdienButton2.Text = "Pít tông phát dòng điện";
                this.VatlypittongphatdongdienButton2.Click += new System.EventHandler(this.VatlypittongphatdongdienButton2_Click);
                // 
                 // toolStrip1vatvhua
                // 
                this.monhoatoolStrip1vatvhua.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.monhoatoolStrip1vatvhua.AutoSize = false;
                this.monhoatoolStrip1vatvhua.BackColor = System.Drawing.Color.PaleTurquoise;
                this.monhoatoolStrip1vatvhua.Dock = System.Windows.Forms.DockStyle.None;
                this.monhoatoolStrip1vatvhua.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                            this.monhoaongnghiemButton1,
                                            this.monhoaongnghiemconhanhButton1,
                                            this.monhoaongnghiemcodungdichButton1,
                                            this.monhoaongnghiemnhanhcodungdichButton1,
                                            this.monhoacocchuaButton1,
                                            this.monhoalodungdungdichkieuthuongButton1,
                                            this.monhoalodungdungdichkieudayrongtrongocButton1,
                                            this.monhoalodungdungdichkieudayrongButton1,
                                            this.monhoalodungdungdichkieutronButton1,
                                            this.monhoacocchuacodungdichButton1,
                                            this.monhoalodungdungdichbotrongocButton1,
                                            this.monhoaongkhihoahoctrondayButton1,
                                            this.monhoaongkhihoahoctrondaycovanButton1,
                                            this.monhoaongkhihoahocthangButton1,
                                            this.monhoaongkhihoahochinhLvuongButton1,
                                            this.monhoaongkhihoahochinhLtronButton1,
                                            this.monhoaongkhihoahochinhUbodayButton1,
                                            this.monhoaongkhihoahocthangthatdauButton1,
                                            this.monhoaongkhihoahochinhLnguoctrongocButton1,
                                            this.monhoaongkhihoahochinhLnguocvuongButton1,
                                            this.monhoaongCaosuButton1,
                                            this.monhoaongCaosunuahinhtronButton1,
                                            this.monhoaongnhuaButton1,
                                            this.monhoahocOngtruyennuocButton1,
                                            this.monhoahocOngtruyenchatlongButton1,
                                            this.monhoahocOngtrclongtronButton1,
                                            this.monhoahocOngtrclongvuongxuoiButton1,
                                            this.monhoahocOngtrclongvuongnguocButton1,
                                            this.monhoahocOngtrclongvuongButton1,
                                            
                                            
                                            this.monhoahocOngngungtuButton1
                                            });
                this.monhoatoolStrip1vatvhua.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
                this.monhoatoolStrip1vatvhua.Location = new System.Drawing.Point(-23, 238);
                this.monhoatoolStrip1vatvhua.Name = "monhoatoolStrip1vatvhua";
                this.monhoatoolStrip1vatvhua.Size = new System.Drawing.Size(60, 41);
                this.monhoatoolStrip1vatvhua.TabIndex = 23;
                this.monhoatoolStrip1vatvhua.Text = "toolStrip2";
                // 
                // monhoaongnghiemButton1
                // 
                this.monhoaongnghiemButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongnghiemButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongnghiemButton1.Image")));
                this.monhoaongnghiemButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongnghiemButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongnghiemButton1.Name = "monhoaongnghiemButton1";
                this.monhoaongnghiemButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongnghiemButton1.Text = "Ống nghiệm";
                this.monhoaongnghiemButton1.Click += new System.EventHandler(this.monhoaongnghiemButton1_Click);
                // 
                // monhoaongnghiemconhanhButton1
                // 
                this.monhoaongnghiemconhanhButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongnghiemconhanhButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongnghiemconhanhButton1.Image")));
                this.monhoaongnghiemconhanhButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongnghiemconhanhButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongnghiemconhanhButton1.Name = "monhoaongnghiemconhanhButton1";
                this.monhoaongnghiemconhanhButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongnghiemconhanhButton1.Text = "Ống Nghiệm có nhánh";
                this.monhoaongnghiemconhanhButton1.Click += new System.EventHandler(this.monhoaongnghiemconhanhButton1_Click);
                // 
                // monhoaongnghiemcodungdichButton1
                // 
                this.monhoaongnghiemcodungdichButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongnghiemcodungdichButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongnghiemcodungdichButton1.Image")));
                this.monhoaongnghiemcodungdichButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongnghiemcodungdichButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongnghiemcodungdichButton1.Name = "monhoaongnghiemcodungdichButton1";
                this.monhoaongnghiemcodungdichButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongnghiemcodungdichButton1.Text = "Ống nghiệm có dung dịch";
                this.monhoaongnghiemcodungdichButton1.Click += new System.EventHandler(this.monhoaongnghiemcodungdichButton1_Click);
                // 
                // monhoaongnghiemnhanhcodungdichButton1
                // 
                this.monhoaongnghiemnhanhcodungdichButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongnghiemnhanhcodungdichButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongnghiemnhanhcodungdichButton1.Image")));
                this.monhoaongnghiemnhanhcodungdichButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongnghiemnhanhcodungdichButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongnghiemnhanhcodungdichButton1.Name = "monhoaongnghiemnhanhcodungdichButton1";
                this.monhoaongnghiemnhanhcodungdichButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongnghiemnhanhcodungdichButton1.Text = "Ống nghiệm nhánh chứa dung dịch";
                this.monhoaongnghiemnhanhcodungdichButton1.Click += new System.EventHandler(this.monhoaongnghiemnhanhcodungdichButton1_Click);
                // 
                // monhoacocchuaButton1
                // 
                this.monhoacocchuaButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoacocchuaButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoacocchuaButton1.Image")));
                this.monhoacocchuaButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoacocchuaButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoacocchuaButton1.Name = "monhoacocchuaButton1";
                this.monhoacocchuaButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoacocchuaButton1.Text = "Cốc chứa";
                this.monhoacocchuaButton1.Click += new System.EventHandler(this.monhoacocchuaButton1_Click);
                // 
                // monhoalodungdungdichkieuthuongButton1
                // 
                this.monhoalodungdungdichkieuthuongButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoalodungdungdichkieuthuongButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoalodungdungdichkieuthuongButton1.Image")));
                this.monhoalodungdungdichkieuthuongButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoalodungdungdichkieuthuongButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoalodungdungdichkieuthuongButton1.Name = "monhoalodungdungdichkieuthuongButton1";
                this.monhoalodungdungdichkieuthuongButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoalodungdungdichkieuthuongButton1.Text = "Lọ đựng dung dịch";
                this.monhoalodungdungdichkieuthuongButton1.Click += new System.EventHandler(this.monhoalodungdungdichkieuthuongButton1_Click);
                // 
                // monhoalodungdungdichkieudayrongtrongocButton1
                // 
                this.monhoalodungdungdichkieudayrongtrongocButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoalodungdungdichkieudayrongtrongocButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoalodungdungdichkieudayrongtrongocButton1.Image")));
                this.monhoalodungdungdichkieudayrongtrongocButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoalodungdungdichkieudayrongtrongocButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoalodungdungdichkieudayrongtrongocButton1.Name = "monhoalodungdungdichkieudayrongtrongocButton1";
                this.monhoalodungdungdichkieudayrongtrongocButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoalodungdungdichkieudayrongtrongocButton1.Text = "Lọ đựng dung dịch";
                this.monhoalodungdungdichkieudayrongtrongocButton1.Click += new System.EventHandler(this.monhoalodungdungdichkieudayrongtrongocButton1_Click);
                // 
                // monhoalodungdungdichkieudayrongButton1
                // 
                this.monhoalodungdungdichkieudayrongButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoalodungdungdichkieudayrongButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoalodungdungdichkieudayrongButton1.Image")));
                this.monhoalodungdungdichkieudayrongButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoalodungdungdichkieudayrongButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoalodungdungdichkieudayrongButton1.Name = "monhoalodungdungdichkieudayrongButton1";
                this.monhoalodungdungdichkieudayrongButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoalodungdungdichkieudayrongButton1.Text = "Lọ đựng dung dich";
                this.monhoalodungdungdichkieudayrongButton1.Click += new System.EventHandler(this.monhoalodungdungdichkieudayrongButton1_Click);
                // 
                // monhoalodungdungdichkieutronButton1
                // 
                this.monhoalodungdungdichkieutronButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoalodungdungdichkieutronButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoalodungdungdichkieutronButton1.Image")));
                this.monhoalodungdungdichkieutronButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoalodungdungdichkieutronButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoalodungdungdichkieutronButton1.Name = "monhoalodungdungdichkieutronButton1";
                this.monhoalodungdungdichkieutronButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoalodungdungdichkieutronButton1.Text = "Lọ đựng dung dịch";
                this.monhoalodungdungdichkieutronButton1.Click += new System.EventHandler(this.monhoalodungdungdichkieutronButton1_Click);
                // 
                // monhoacocchuacodungdichButton1
                // 
                this.monhoacocchuacodungdichButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoacocchuacodungdichButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoacocchuacodungdichButton1.Image")));
                this.monhoacocchuacodungdichButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoacocchuacodungdichButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoacocchuacodungdichButton1.Name = "monhoacocchuacodungdichButton1";
                this.monhoacocchuacodungdichButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoacocchuacodungdichButton1.Text = "Cốc đựng dung dịch";
                this.monhoacocchuacodungdichButton1.Click += new System.EventHandler(this.monhoacocchuacodungdichButton1_Click);
                // 
                // monhoalodungdungdichbotrongocButton1
                // 
                this.monhoalodungdungdichbotrongocButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoalodungdungdichbotrongocButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoalodungdungdichbotrongocButton1.Image")));
                this.monhoalodungdungdichbotrongocButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoalodungdungdichbotrongocButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoalodungdungdichbotrongocButton1.Name = "monhoalodungdungdichbotrongocButton1";
                this.monhoalodungdungdichbotrongocButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoalodungdungdichbotrongocButton1.Text = "Lọ đựng dung dịch";
                this.monhoalodungdungdichbotrongocButton1.Click += new System.EventHandler(this.monhoalodungdungdichbotrongocButton1_Click);
                // 
                // monhoaongkhihoahoctrondayButton1
                // 
                this.monhoaongkhihoahoctrondayButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahoctrondayButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahoctrondayButton1.Image")));
                this.monhoaongkhihoahoctrondayButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahoctrondayButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahoctrondayButton1.Name = "monhoaongkhihoahoctrondayButton1";
                this.monhoaongkhihoahoctrondayButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahoctrondayButton1.Text = "Ống khí";
                this.monhoaongkhihoahoctrondayButton1.Click += new System.EventHandler(this.monhoaongkhihoahoctrondayButton1_Click);
                // 
                // monhoaongkhihoahoctrondaycovanButton1
                // 
                this.monhoaongkhihoahoctrondaycovanButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahoctrondaycovanButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahoctrondaycovanButton1.Image")));
                this.monhoaongkhihoahoctrondaycovanButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahoctrondaycovanButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahoctrondaycovanButton1.Name = "monhoaongkhihoahoctrondaycovanButton1";
                this.monhoaongkhihoahoctrondaycovanButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahoctrondaycovanButton1.Text = "Ông khí";
                this.monhoaongkhihoahoctrondaycovanButton1.Click += new System.EventHandler(this.monhoaongkhihoahoctrondaycovanButton1_Click);
                // 
                // monhoaongkhihoahocthangButton1
                // 
                this.monhoaongkhihoahocthangButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahocthangButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahocthangButton1.Image")));
                this.monhoaongkhihoahocthangButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahocthangButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahocthangButton1.Name = "monhoaongkhihoahocthangButton1";
                this.monhoaongkhihoahocthangButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahocthangButton1.Text = "Ống khí";
                this.monhoaongkhihoahocthangButton1.Click += new System.EventHandler(this.monhoaongkhihoahocthangButton1_Click);
                // 
                // monhoaongkhihoahochinhLvuongButton1
                // 
                this.monhoaongkhihoahochinhLvuongButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahochinhLvuongButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahochinhLvuongButton1.Image")));
                this.monhoaongkhihoahochinhLvuongButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahochinhLvuongButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahochinhLvuongButton1.Name = "monhoaongkhihoahochinhLvuongButton1";
                this.monhoaongkhihoahochinhLvuongButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahochinhLvuongButton1.Text = "Ống khí";
                this.monhoaongkhihoahochinhLvuongButton1.Click += new System.EventHandler(this.monhoaongkhihoahochinhLvuongButton1_Click);
                // 
                // monhoaongkhihoahochinhLtronButton1
                // 
                this.monhoaongkhihoahochinhLtronButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahochinhLtronButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahochinhLtronButton1.Image")));
                this.monhoaongkhihoahochinhLtronButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahochinhLtronButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahochinhLtronButton1.Name = "monhoaongkhihoahochinhLtronButton1";
                this.monhoaongkhihoahochinhLtronButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahochinhLtronButton1.Text = "Ống khí";
                this.monhoaongkhihoahochinhLtronButton1.Click += new System.EventHandler(this.monhoaongkhihoahochinhLtronButton1_Click);
                // 
                // monhoaongkhihoahochinhUbodayButton1
                // 
                this.monhoaongkhihoahochinhUbodayButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahochinhUbodayButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahochinhUbodayButton1.Image")));
                this.monhoaongkhihoahochinhUbodayButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahochinhUbodayButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahochinhUbodayButton1.Name = "monhoaongkhihoahochinhUbodayButton1";
                this.monhoaongkhihoahochinhUbodayButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahochinhUbodayButton1.Text = "Ống khí";
                this.monhoaongkhihoahochinhUbodayButton1.Click += new System.EventHandler(this.monhoaongkhihoahochinhUbodayButton1_Click);
                // 
                // monhoaongkhihoahocthangthatdauButton1
                // 
                this.monhoaongkhihoahocthangthatdauButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahocthangthatdauButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahocthangthatdauButton1.Image")));
                this.monhoaongkhihoahocthangthatdauButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahocthangthatdauButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahocthangthatdauButton1.Name = "monhoaongkhihoahocthangthatdauButton1";
                this.monhoaongkhihoahocthangthatdauButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahocthangthatdauButton1.Text = "Ống khí";
                this.monhoaongkhihoahocthangthatdauButton1.Click += new System.EventHandler(this.monhoaongkhihoahocthangthatdauButton1_Click);
                // 
                // monhoaongkhihoahochinhLnguoctrongocButton1
                // 
                this.monhoaongkhihoahochinhLnguoctrongocButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahochinhLnguoctrongocButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahochinhLnguoctrongocButton1.Image")));
                this.monhoaongkhihoahochinhLnguoctrongocButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahochinhLnguoctrongocButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahochinhLnguoctrongocButton1.Name = "monhoaongkhihoahochinhLnguoctrongocButton1";
                this.monhoaongkhihoahochinhLnguoctrongocButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahochinhLnguoctrongocButton1.Text = "Ống khí";
                this.monhoaongkhihoahochinhLnguoctrongocButton1.Click += new System.EventHandler(this.monhoaongkhihoahochinhLnguoctrongocButton1_Click);
                // 
                // monhoaongkhihoahochinhLnguocvuongButton1
                // 
                this.monhoaongkhihoahochinhLnguocvuongButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongkhihoahochinhLnguocvuongButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongkhihoahochinhLnguocvuongButton1.Image")));
                this.monhoaongkhihoahochinhLnguocvuongButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongkhihoahochinhLnguocvuongButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongkhihoahochinhLnguocvuongButton1.Name = "monhoaongkhihoahochinhLnguocvuongButton1";
                this.monhoaongkhihoahochinhLnguocvuongButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongkhihoahochinhLnguocvuongButton1.Text = "Ống khí hinh L ngược";
                this.monhoaongkhihoahochinhLnguocvuongButton1.Click += new System.EventHandler(this.monhoaongkhihoahochinhLnguocvuongButton1_Click);
                // 
                // monhoaongCaosuButton1
                // 
                this.monhoaongCaosuButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongCaosuButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongCaosuButton1.Image")));
                this.monhoaongCaosuButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongCaosuButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongCaosuButton1.Name = "monhoaongCaosuButton1";
                this.monhoaongCaosuButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongCaosuButton1.Text = "Ống cao su";
                this.monhoaongCaosuButton1.Click += new System.EventHandler(this.monhoaongCaosuButton1_Click);
                // 
                // monhoaongCaosunuahinhtronButton1
                // 
                this.monhoaongCaosunuahinhtronButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongCaosunuahinhtronButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongCaosunuahinhtronButton1.Image")));
                this.monhoaongCaosunuahinhtronButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongCaosunuahinhtronButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongCaosunuahinhtronButton1.Name = "monhoaongCaosunuahinhtronButton1";
                this.monhoaongCaosunuahinhtronButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongCaosunuahinhtronButton1.Text = "Ống cao su";
                this.monhoaongCaosunuahinhtronButton1.Click += new System.EventHandler(this.monhoaongCaosunuahinhtronButton1_Click);
                // 
                // monhoaongnhuaButton1
                // 
                this.monhoaongnhuaButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoaongnhuaButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoaongnhuaButton1.Image")));
                this.monhoaongnhuaButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoaongnhuaButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoaongnhuaButton1.Name = "monhoaongnhuaButton1";
                this.monhoaongnhuaButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoaongnhuaButton1.Text = "Ống nhựa";
                this.monhoaongnhuaButton1.Click += new System.EventHandler(this.monhoaongnhuaButton1_Click);
                // 
                // monhoahocOngtruyennuocButton1
                // 
                this.monhoahocOngtruyennuocButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoahocOngtruyennuocButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoahocOngtruyennuocButton1.Image")));
                this.monhoahocOngtruyennuocButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoahocOngtruyennuocButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoahocOngtruyennuocButton1.Name = "monhoahocOngtruyennuocButton1";
                this.monhoahocOngtruyennuocButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoahocOngtruyennuocButton1.Text = "Ống truyền chất lỏng";
                this.monhoahocOngtruyennuocButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
                this.monhoahocOngtruyennuocButton1.Click += new System.EventHandler(this.monhoahocOngtruyennuocButton1_Click);
                // 
                // monhoahocOngtruyenchatlongButton1
                // 
                this.monhoahocOngtruyenchatlongButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoahocOngtruyenchatlongButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoahocOngtruyenchatlongButton1.Image")));
                this.monhoahocOngtruyenchatlongButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoahocOngtruyenchatlongButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoahocOngtruyenchatlongButton1.Name = "monhoahocOngtruyenchatlongButton1";
                this.monhoahocOngtruyenchatlongButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoahocOngtruyenchatlongButton1.Text = "Ống truyền chất lỏng";
                this.monhoahocOngtruyenchatlongButton1.Click += new System.EventHandler(this.monhoahocOngtruyenchatlongButton1_Click);
                // 
                // monhoahocOngtrclongtronButton1
                // 
                this.monhoahocOngtrclongtronButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoahocOngtrclongtronButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoahocOngtrclongtronButton1.Image")));
                this.monhoahocOngtrclongtronButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoahocOngtrclongtronButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoahocOngtrclongtronButton1.Name = "monhoahocOngtrclongtronButton1";
                this.monhoahocOngtrclongtronButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoahocOngtrclongtronButton1.Text = "Ống truyền chất lỏng";
                this.monhoahocOngtrclongtronButton1.Click += new System.EventHandler(this.monhoahocOngtrclongtronButton1_Click);
                // 
                // monhoahocOngtrclongvuongxuoiButton1
                // 
                this.monhoahocOngtrclongvuongxuoiButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoahocOngtrclongvuongxuoiButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoahocOngtrclongvuongxuoiButton1.Image")));
                this.monhoahocOngtrclongvuongxuoiButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoahocOngtrclongvuongxuoiButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoahocOngtrclongvuongxuoiButton1.Name = "monhoahocOngtrclongvuongxuoiButton1";
                this.monhoahocOngtrclongvuongxuoiButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoahocOngtrclongvuongxuoiButton1.Text = "Ống truyền chất lỏng";
                this.monhoahocOngtrclongvuongxuoiButton1.Click += new System.EventHandler(this.monhoahocOngtrclongvuongxuoiButton1_Click);
                // 
                // monhoahocOngtrclongvuongnguocButton1
                // 
                this.monhoahocOngtrclongvuongnguocButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoahocOngtrclongvuongnguocButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoahocOngtrclongvuongnguocButton1.Image")));
                this.monhoahocOngtrclongvuongnguocButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoahocOngtrclongvuongnguocButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoahocOngtrclongvuongnguocButton1.Name = "monhoahocOngtrclongvuongnguocButton1";
                this.monhoahocOngtrclongvuongnguocButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoahocOngtrclongvuongnguocButton1.Text = "Ống truyền chất lỏng";
                this.monhoahocOngtrclongvuongnguocButton1.Click += new System.EventHandler(this.monhoahocOngtrclongvuongnguocButton1_Click);
                // 
                // monhoahocOngtrclongvuongButton1
                // 
                this.monhoahocOngtrclongvuongButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoahocOngtrclongvuongButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoahocOngtrclongvuongButton1.Image")));
                this.monhoahocOngtrclongvuongButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoahocOngtrclongvuongButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoahocOngtrclongvuongButton1.Name = "monhoahocOngtrclongvuongButton1";
                this.monhoahocOngtrclongvuongButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoahocOngtrclongvuongButton1.Text = "Ống truyền chất lỏng";
                this.monhoahocOngtrclongvuongButton1.Click += new System.EventHandler(this.monhoahocOngtrclongvuongButton1_Click);
                // 
                // monhoahocOngngungtuButton1
                // 
                this.monhoahocOngngungtuButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.monhoahocOngngungtuButton1.Image = ((System.Drawing.Image)(resources.GetObject("monhoahocOngngungtuButton1.Image")));
                this.monhoahocOngngungtuButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.monhoahocOngngungtuButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.monhoahocOngngungtuButton1.Name = "monhoahocOngngungtuButton1";
                this.monhoahocOngngungtuButton1.Size = new System.Drawing.Size(32, 32);
                this.monhoahocOngngungtuButton1.Text = "Ống ngưng tụ";
                this.monhoahocOngngungtuButton1.Click += new System.EventHandler(this.monhoahocOngngungtuButton1_Click);
                // 
                // montoantoolStrip1
                // 
                this.montoantoolStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
                this.montoantoolStrip1.Anchor = System.Windows.Forms.AnchorStyles.Top;
                this.montoantoolStrip1.AutoSize = false;
                this.montoantoolStrip1.BackColor = System.Drawing.Color.PaleTurquoise;

                this.montoantoolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.montoantoolStrip1.CanOverflow = false;
                this.montoantoolStrip1.Dock = System.Windows.Forms.DockStyle.None;
                this.montoantoolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.montoantoolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                            this.toanHaiLinecheoButton1,
                                            this.toanHaiduongSSButton1,
                                            this.toanhaiduongvuonggocButton1,
                                            this.toanhaiduongcatnhaubutton1,
                                            this.toanhinhchunhatchuahbhbutton1,
                                            this.toanhinhthangvuongButton1,
                                            this.toanhinhthangcanButton1,
                                            this.toanhinhbinhhanhButton1,
                                            this.toanhinhThoiButton1,
                                            this.toanngugiacButton1,
                                            this.toanLucgiacButton1,
                                            this.toanthatgiacButton1,
                                            this.toanBatgiacButton1,
                                            this.toanhaiduongtrongiaonhaubutton1,
                                            this.toanhaiduongtrondongtambutton1,
                                            this.toanhaiduongtronTXtrongbutton1,
                                            this.toanbaduongtrongiaonhaubutton1,
                                            this.toanhaiduongtrongTXngoaiButton1,
                                            this.toan2duongtronngoainhaubutton1,
                                            this.toanduongtrontxchtamgiacbutton1,
                                            this.toanduongtronngoaitiepcheoButton1,
                                            this.toanduongtamgiacchanluadtronButton1,
                                            this.toanduongtrontieptuyenbutton1,
                                            this.toanduongtronvaRvgocttbutton1,
                                            this.toannuahinhtrongkinbutton1,
                                            this.toanphantuhinhtronkinButton1});
                this.montoantoolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
                this.montoantoolStrip1.Location = new System.Drawing.Point(47, 303);
                this.montoantoolStrip1.MaximumSize = new System.Drawing.Size(860, 640);
                this.montoantoolStrip1.Name = "montoantoolStrip1";
                this.montoantoolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.montoantoolStrip1.Size = new System.Drawing.Size(40, 26);
                this.montoantoolStrip1.TabIndex = 17;
                this.montoantoolStrip1.Text = "toolStrip1";
            
                // 
                // toanHaiLinecheoButton1
                // 
                this.toanHaiLinecheoButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanHaiLinecheoButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanHaiLinecheoButton1.Image")));
                this.toanHaiLinecheoButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanHaiLinecheoButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanHaiLinecheoButton1.Name = "toanHaiLinecheoButton1";
                this.toanHaiLinecheoButton1.Size = new System.Drawing.Size(32, 32);
                this.toanHaiLinecheoButton1.Text = "Hai Đường chéo góc";
                this.toanHaiLinecheoButton1.Click += new System.EventHandler(this.toanHaiLinecheoButton1_Click);
                // 
                // toanHaiduongSSButton1
                // 
                this.toanHaiduongSSButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanHaiduongSSButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanHaiduongSSButton1.Image")));
                this.toanHaiduongSSButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanHaiduongSSButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanHaiduongSSButton1.Name = "toanHaiduongSSButton1";
                this.toanHaiduongSSButton1.Size = new System.Drawing.Size(32, 32);
                this.toanHaiduongSSButton1.Text = "Hai đường song song";
                this.toanHaiduongSSButton1.Click += new System.EventHandler(this.toanHaiduongSSButton1_Click);
                // 
                // toanhaiduongvuonggocButton1
                // 
                this.toanhaiduongvuonggocButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanhaiduongvuonggocButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhaiduongvuonggocButton1.Image")));
                this.toanhaiduongvuonggocButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanhaiduongvuonggocButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanhaiduongvuonggocButton1.Name = "toanhaiduongvuonggocButton1";
                this.toanhaiduongvuonggocButton1.Size = new System.Drawing.Size(32, 32);
                this.toanhaiduongvuonggocButton1.Text = "Hai đường vuông góc";
                this.toanhaiduongvuonggocButton1.Click += new System.EventHandler(this.toanhaiduongvuonggocButton1_Click);
                // 
                // toanhaiduongcatnhaubutton1
                // 
                this.toanhaiduongcatnhaubutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanhaiduongcatnhaubutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhaiduongcatnhaubutton1.Image")));
                this.toanhaiduongcatnhaubutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanhaiduongcatnhaubutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanhaiduongcatnhaubutton1.Name = "toanhaiduongcatnhaubutton1";
                this.toanhaiduongcatnhaubutton1.Size = new System.Drawing.Size(32, 32);
                this.toanhaiduongcatnhaubutton1.Text = "Hai đường thẳng cắt nhau";
                this.toanhaiduongcatnhaubutton1.Click += new System.EventHandler(this.toanhaiduongcatnhaubutton1_Click);
                // 
                // toanhinhchunhatchuahbhbutton1
                // 
                this.toanhinhchunhatchuahbhbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanhinhchunhatchuahbhbutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhchunhatchuahbhbutton1.Image")));
                this.toanhinhchunhatchuahbhbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanhinhchunhatchuahbhbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanhinhchunhatchuahbhbutton1.Name = "toanhinhchunhatchuahbhbutton1";
                this.toanhinhchunhatchuahbhbutton1.Size = new System.Drawing.Size(32, 32);
                this.toanhinhchunhatchuahbhbutton1.Text = "Hình chữ nhật chứa hình thoi";
                this.toanhinhchunhatchuahbhbutton1.Click += new System.EventHandler(this.toanhinhchunhatchuahbhbutton1_Click);
                // 
                // toanhinhthangvuongButton1
                // 
                this.toanhinhthangvuongButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanhinhthangvuongButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhthangvuongButton1.Image")));
                this.toanhinhthangvuongButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanhinhthangvuongButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanhinhthangvuongButton1.Name = "toanhinhthangvuongButton1";
                this.toanhinhthangvuongButton1.Size = new System.Drawing.Size(32, 32);
                this.toanhinhthangvuongButton1.Text = "Hình thang vuông";
                this.toanhinhthangvuongButton1.Click += new System.EventHandler(this.toanhinhthangvuongButton1_Click);
                // 
                // toanhinhthangcanButton1
                // 
                this.toanhinhthangcanButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanhinhthangcanButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhthangcanButton1.Image")));
                this.toanhinhthangcanButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanhinhthangcanButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanhinhthangcanButton1.Name = "toanhinhthangcanButton1";
                this.toanhinhthangcanButton1.Size = new System.Drawing.Size(32, 32);
                this.toanhinhthangcanButton1.Text = "Hình thang cân";
                this.toanhinhthangcanButton1.Click += new System.EventHandler(this.toanhinhthangcanButton1_Click);
                // 
                // toanhinhbinhhanhButton1
                // 
                this.toanhinhbinhhanhButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanhinhbinhhanhButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhbinhhanhButton1.Image")));
                this.toanhinhbinhhanhButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanhinhbinhhanhButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanhinhbinhhanhButton1.Name = "toanhinhbinhhanhButton1";
                this.toanhinhbinhhanhButton1.Size = new System.Drawing.Size(32, 32);
                this.toanhinhbinhhanhButton1.Text = "Hình bình hành";
                this.toanhinhbinhhanhButton1.Click += new System.EventHandler(this.toanhinhbinhhanhButton1_Click);
                // 
                // toanhinhThoiButton1
                // 
                this.toanhinhThoiButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanhinhThoiButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanhinhThoiButton1.Image")));
                this.toanhinhThoiButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanhinhThoiButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanhinhThoiButton1.Name = "toanhinhThoiButton1";
                this.toanhinhThoiButton1.Size = new System.Drawing.Size(32, 32);
                this.toanhinhThoiButton1.Text = "Hình thoi";
                this.toanhinhThoiButton1.Click += new System.EventHandler(this.toanhinhThoiButton1_Click);
                // 
                // toanngugiacButton1
                // 
                this.toanngugiacButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanngugiacButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanngugiacButton1.Image")));
                this.toanngugiacButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanngugiacButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanngugiacButton1.Name = "toanngugiacButton1";
                this.toanngugiacButton1.Size = new System.Drawing.Size(32, 32);
                this.toanngugiacButton1.Text = "Ngũ giác";
                this.toanngugiacButton1.Click += new System.EventHandler(this.toanngugiacButton1_Click);
                // 
                // toanLucgiacButton1
                // 
                this.toanLucgiacButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanLucgiacButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanLucgiacButton1.Image")));
                this.toanLucgiacButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanLucgiacButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanLucgiacButton1.Name = "toanLucgiacButton1";
                this.toanLucgiacButton1.Size = new System.Drawing.Size(32, 32);
                this.toanLucgiacButton1.Text = "Lục giác";
                this.toanLucgiacButton1.Click += new System.EventHandler(this.toanLucgiacButton1_Click);
                // 
                // toanthatgiacButton1
                // 
                this.toanthatgiacButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanthatgiacButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanthatgiacButton1.Image")));
                this.toanthatgiacButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanthatgiacButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanthatgiacButton1.Name = "toanthatgiacButton1";
                this.toanthatgiacButton1.Size = new System.Drawing.Size(32, 32);
                this.toanthatgiacButton1.Text = "Thất giác";
                this.toanthatgiacButton1.Click += new System.EventHandler(this.toanthatgiacButton1_Click);
                // 
                // toanBatgiacButton1
                // 
                this.toanBatgiacButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.toanBatgiacButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanBatgiacButton1.Image")));
                this.toanBatgiacButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                this.toanBatgiacButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toanBatgiacButton1.Name = "toanBatgiacButton1";
                this.toanBatgiacButton1.Size = new System.Drawing.Size(32, 32);
                this.toanBatgiacButton1.Text = "Bát giác";
                this.toanBatgiacButton1.Click += new System.EventHandler(this.toanBatgiacButton1_Click);
              
        }
	}
}
