/*
 * Sets the form's shape and picture toolbar buttons, bottom command panels and window properties,
 * then resumes layout of its containers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using dohoagiaoan;
using System.Drawing.Drawing2D;
using Microsoft.Office.Core;
using Office = Microsoft.Office.Core;
namespace dohoagiaoan
{
    public partial class frmvehinhgiaoan : Form
    {
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmvehinhgiaoan));
            this.toanPolygonButton1.Size = new System.Drawing.Size(32, 32);

            this.toanPolygonButton1.Text = "Tam giác";
            this.toanPolygonButton1.Click += new System.EventHandler(this.toanPolygonButton1_Click);
            this.toanTamcanButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanTamcanButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanTamcanButton1.Image")));
            this.toanTamcanButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanTamcanButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanTamcanButton1.Name = "toanTamcanButton1";
            this.toanTamcanButton1.Size = new System.Drawing.Size(32, 32);
            this.toanTamcanButton1.Text = "Tam giác cân";
            this.toanTamcanButton1.Click += new System.EventHandler(this.toanTamcanButton1_Click);

            this.toanCircButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanCircButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanCircButton1.Image")));
            this.toanCircButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanCircButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanCircButton1.Name = "toanCircButton1";
            this.toanCircButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toanCircButton1.Size = new System.Drawing.Size(32, 32);
            this.toanCircButton1.Text = "Đường tròn";
            this.toanCircButton1.Click += new System.EventHandler(this.toanCircButton1_Click);
            this.toanEllipsebutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanEllipsebutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanEllipsebutton1.Image")));
            this.toanEllipsebutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanEllipsebutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanEllipsebutton1.Name = "toanEllipsebutton1";
            this.toanEllipsebutton1.Size = new System.Drawing.Size(32, 32);
            this.toanEllipsebutton1.Text = "Ellipse";
            this.toanEllipsebutton1.Click += new System.EventHandler(this.toanEllipsebutton1_Click);
            this.toanArcButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanArcButton1.Image = ((System.Drawing.Image)(resources.GetObject("toanArcButton1.Image")));
            this.toanArcButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanArcButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanArcButton1.Name = "toanArcButton1";
            this.toanArcButton1.Size = new System.Drawing.Size(32, 32);
            this.toanArcButton1.Text = "Đường đặt biệt";
            this.toanArcButton1.Click += new System.EventHandler(this.toanArcButton1_Click);
            this.toanImagebutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toanImagebutton1.Image = ((System.Drawing.Image)(resources.GetObject("toanImagebutton1.Image")));
            this.toanImagebutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toanImagebutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toanImagebutton1.Name = "toanImagebutton1";
            this.toanImagebutton1.Size = new System.Drawing.Size(32, 32);
            this.toanImagebutton1.Text = "Chèn hình";
            this.toanImagebutton1.Click += new System.EventHandler(this.toanImagebutton1_Click);
            this.tonghoptextbutton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tonghoptextbutton1.Image = ((System.Drawing.Image)(resources.GetObject("tonghoptextbutton1.Image")));
            this.tonghoptextbutton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tonghoptextbutton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tonghoptextbutton1.Name = "tonghoptextbutton1";
            this.tonghoptextbutton1.Size = new System.Drawing.Size(32, 32);
            this.tonghoptextbutton1.Text = "Chèn chú thích";
            this.tonghoptextbutton1.Click += new System.EventHandler(this.tonghoptextbutton1_Click);


            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);

            // panel1
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btt_Thoat);
            this.panel1.Controls.Add(this.pictureBox_Chadosoangiang);
            this.panel1.Controls.Add(this.pictureBox_Gheptuongtac);
            this.panel1.Controls.Add(this.pictureBox_luvaocsdl);
            this.panel1.Location = new System.Drawing.Point(3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 49);
            this.panel1.TabIndex = 9;
            // panel2
            this.panel2.Controls.Add(this.btt_chonkhunghinh);
            this.panel2.Controls.Add(this.btt_chenanh);
            this.panel2.Location = new System.Drawing.Point(122, -2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(253, 35);
            this.panel2.TabIndex = 7;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // btt_chonkhunghinh
            this.btt_chonkhunghinh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btt_chonkhunghinh.BackgroundImage")));
            this.btt_chonkhunghinh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btt_chonkhunghinh.Enabled = false;
            this.btt_chonkhunghinh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btt_chonkhunghinh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_chonkhunghinh.ForeColor = System.Drawing.Color.White;
            this.btt_chonkhunghinh.Location = new System.Drawing.Point(-1, 5);
            this.btt_chonkhunghinh.Name = "btt_chonkhunghinh";
            this.btt_chonkhunghinh.Size = new System.Drawing.Size(132, 23);
            this.btt_chonkhunghinh.TabIndex = 6;
            this.btt_chonkhunghinh.Text = "Chọn khung ảnh";
            this.btt_chonkhunghinh.UseVisualStyleBackColor = true;
            this.btt_chonkhunghinh.Click += new System.EventHandler(this.btt_chonkhunghinh_Click);
            // btt_Thoat
            this.btt_Thoat.BackColor = System.Drawing.Color.LightGray;
            this.btt_Thoat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btt_Thoat.BackgroundImage")));
            this.btt_Thoat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btt_Thoat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btt_Thoat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Thoat.ForeColor = System.Drawing.Color.White;
            this.btt_Thoat.Location = new System.Drawing.Point(4, 3);
            this.btt_Thoat.Name = "btt_Thoat";
            this.btt_Thoat.Size = new System.Drawing.Size(118, 23);
            this.btt_Thoat.TabIndex = 6;
            this.btt_Thoat.Text = "Thoát";
            this.btt_Thoat.UseVisualStyleBackColor = false;
            this.btt_Thoat.Click += new System.EventHandler(this.btt_Thoat_Click);
            // pictureBox_Chadosoangiang
            this.pictureBox_Chadosoangiang.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Chadosoangiang.Image = global::Soangiaoan.Properties.Resources.chedogiangLeave;
            this.pictureBox_Chadosoangiang.Location = new System.Drawing.Point(631, 3);
            this.pictureBox_Chadosoangiang.Name = "pictureBox_Chadosoangiang";
            this.pictureBox_Chadosoangiang.Size = new System.Drawing.Size(130, 24);
            this.pictureBox_Chadosoangiang.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Chadosoangiang.TabIndex = 5;
            this.pictureBox_Chadosoangiang.TabStop = false;
            this.pictureBox_Chadosoangiang.Click += new System.EventHandler(this.pictureBox_Chadosoangiang_Click);
            // pictureBox_Gheptuongtac
            this.pictureBox_Gheptuongtac.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Gheptuongtac.Image = global::Soangiaoan.Properties.Resources.ghepTTLeave;
            this.pictureBox_Gheptuongtac.Location = new System.Drawing.Point(501, 3);
            this.pictureBox_Gheptuongtac.Name = "pictureBox_Gheptuongtac";
            this.pictureBox_Gheptuongtac.Size = new System.Drawing.Size(130, 24);
            this.pictureBox_Gheptuongtac.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Gheptuongtac.TabIndex = 3;
            this.pictureBox_Gheptuongtac.TabStop = false;
            this.pictureBox_Gheptuongtac.Click += new System.EventHandler(this.pictureBox_Gheptuongtac_Click);
            // pictureBox_luvaocsdl
            this.pictureBox_luvaocsdl.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_luvaocsdl.Image = global::Soangiaoan.Properties.Resources.luuvaoCSDLLeave;
            this.pictureBox_luvaocsdl.Location = new System.Drawing.Point(375, 3);
            this.pictureBox_luvaocsdl.Name = "pictureBox_luvaocsdl";
            this.pictureBox_luvaocsdl.Size = new System.Drawing.Size(126, 24);
            this.pictureBox_luvaocsdl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_luvaocsdl.TabIndex = 4;
            this.pictureBox_luvaocsdl.TabStop = false;
            this.pictureBox_luvaocsdl.Click += new System.EventHandler(this.pictureBox_luvaocsdl_Click);
            // label9
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(795, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 19);
            this.label9.TabIndex = 11;
            this.label9.Text = "TRÍ VIỆT 2.0";
            // panel3
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 592);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(925, 55);
            this.panel3.TabIndex = 12;
            // frmvehinhgiaoan
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(925, 647);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.groupBoxtrai);
            this.Controls.Add(this.groupBoxphai);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;

            this.Name = "frmvehinhgiaoan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Soan giao an";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MinimumSizeChanged += new System.EventHandler(this.frmvehinhgiaoan_MinimumSizeChanged);
            this.Load += new System.EventHandler(this.frmvehinhgiaoan_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmvehinhgiaoan_FormClosing);
            this.groupBoxphai.ResumeLayout(false);
            this.groupBoxphai.PerformLayout();
            this.groupBoxedraw.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);

            this.contextMenuStrip_Chimuc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axOfficeViewer1)).EndInit();

            this.groupBoxvec.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.MonSinhhoctoolStrip1hinhmophong.ResumeLayout(false);
            this.MonSinhhoctoolStrip1hinhmophong.PerformLayout();
            this.groupBoxtrai.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.monvatlytoolStrip2Dien.ResumeLayout(false);
            this.monvatlytoolStrip2Dien.PerformLayout();
            this.monlytoolStrip2nghiethoc.ResumeLayout(false);
            this.monlytoolStrip2nghiethoc.PerformLayout();
            this.monhoatoolStrip1vatvhua.ResumeLayout(false);
            this.monhoatoolStrip1vatvhua.PerformLayout();
            this.montoantoolStrip1.ResumeLayout(false);
            this.montoantoolStrip1.PerformLayout();
            this.monlytoolStrip1quang.ResumeLayout(false);
            this.monlytoolStrip1quang.PerformLayout();
            this.monvatlytoolStrip2Cohoc.ResumeLayout(false);
            this.monvatlytoolStrip2Cohoc.PerformLayout();
            this.montoantoolStrip1hinhkhonggian.ResumeLayout(false);
            this.montoantoolStrip1hinhkhonggian.PerformLayout();

            this.monLichsutoolStrip1hinhmophong.ResumeLayout(false);
            this.monLichsutoolStrip1hinhmophong.PerformLayout();
            this.monDialytoolStrip1hinhmophong.ResumeLayout(false);
            this.monDialytoolStrip1hinhmophong.PerformLayout();
            this.MonhoatoolStrip2mach.ResumeLayout(false);
            this.MonhoatoolStrip2mach.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Chadosoangiang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Gheptuongtac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_luvaocsdl)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
