/*
 * Shows the lesson plan fields of the current lesson as white headings and multi-line boxes inside
 * a scrolling panel, and writes the edited boxes back. The protected constructor takes the window
 * title and the field numbers to show, so a section form such as frmDodunggianday reuses all of
 * the logic. Load reads the plan row through Processpublic, adds a label per heading and a box for
 * the field after it, and records each box in cacotnhap. Đồng ý then sends one UPDATE built from
 * cacotnhap and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Edits the lesson plan (the tblGiaoan row of lesson Processpublic.mabaigiangga, written with
    /// default headings when the lesson is first opened). Noidung1..28 hold headings and contents
    /// in the order of Processpublic.insertdatatotbtgall: a heading is shown as a label and the
    /// field after it, when it is a content field, as an editable box. This form shows the whole
    /// plan; frmMuctieubaihoc, frmDodunggianday, frmHoatdongdayhoc and frmrutkinhnghiem show one
    /// section each.
    /// </summary>
    public class frmGiaoanlenlop : Form
    {
        /// <summary>
        /// Content fields; every other field is a heading. 1, 8, 13 (sections I-III) and 18 ("3.Bài
        /// mới") are headings without a content of their own.
        /// </summary>
        static readonly int[] cacnoidung = { 3, 5, 7, 10, 12, 15, 17, 20, 22, 24, 26, 28 };
        private Label lbl_Tenbai;
        private Panel panel1;
        private Button btt_Dongy;
        private Button btt_Thoat;
        string strcon = "Provider= Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Anhsoangiaoan.mdb";
        /// <summary>
        /// Fields shown, in display order (section III takes the two extra columns 25-28).
        /// </summary>
        int[] cacmuc;
        /// <summary>
        /// Maps each content field number to its box. Load fills it and btt_Dongy_Click reads it,
        /// so only the fields shown on this form are written.
        /// </summary>
        Dictionary<int, TextBox> cacotnhap = new Dictionary<int, TextBox>();

        private void InitializeComponent()
        {
            this.lbl_Tenbai = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btt_Dongy = new System.Windows.Forms.Button();
            this.btt_Thoat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Tenbai
            // 
            this.lbl_Tenbai.AutoSize = true;
            this.lbl_Tenbai.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tenbai.ForeColor = System.Drawing.Color.White;
            this.lbl_Tenbai.Location = new System.Drawing.Point(12, 12);
            this.lbl_Tenbai.Name = "lbl_Tenbai";
            this.lbl_Tenbai.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(12, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 490);
            this.panel1.TabIndex = 1;
            // 
            // btt_Dongy
            // 
            this.btt_Dongy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Dongy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Dongy.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Dongy.ForeColor = System.Drawing.Color.White;
            this.btt_Dongy.Location = new System.Drawing.Point(434, 546);
            this.btt_Dongy.Name = "btt_Dongy";
            this.btt_Dongy.Size = new System.Drawing.Size(154, 40);
            this.btt_Dongy.TabIndex = 2;
            this.btt_Dongy.Text = "Đồng ý";
            this.btt_Dongy.UseVisualStyleBackColor = false;
            this.btt_Dongy.Click += new System.EventHandler(this.btt_Dongy_Click);
            // 
            // btt_Thoat
            // 
            this.btt_Thoat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Thoat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btt_Thoat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Thoat.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Thoat.ForeColor = System.Drawing.Color.White;
            this.btt_Thoat.Location = new System.Drawing.Point(594, 546);
            this.btt_Thoat.Name = "btt_Thoat";
            this.btt_Thoat.Size = new System.Drawing.Size(154, 40);
            this.btt_Thoat.TabIndex = 3;
            this.btt_Thoat.Text = "Thoát";
            this.btt_Thoat.UseVisualStyleBackColor = false;
            // 
            // frmGiaoanlenlop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.CancelButton = this.btt_Thoat;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.lbl_Tenbai);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btt_Dongy);
            this.Controls.Add(this.btt_Thoat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGiaoanlenlop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmGiaoanlenlop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fields 25-28 are listed before 23-24, so the extra section III columns appear ahead of
        /// that last pair.
        /// </summary>
        public frmGiaoanlenlop()
            : this("Giáo án lên lớp", new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 25, 26, 27, 28, 23, 24 })
        {
        }

        protected frmGiaoanlenlop(string tieude, int[] cacmuc)
        {
            InitializeComponent();
            this.Text = tieude;
            this.cacmuc = cacmuc;
        }

        /// <summary>
        /// Builds one label per heading and one box per content from the lesson's plan row. A
        /// column heading left empty for the subject (with nothing under it) is skipped. Without a
        /// plan row (no lesson opened) the dialog closes.
        /// </summary>
        private void frmGiaoanlenlop_Load(object sender, EventArgs e)
        {
            lbl_Tenbai.Text = frmvehinhgiaoan.tenbaihoc + "   -   Môn: " + frmvehinhgiaoan.tenmon;
            DataTable data = new Processpublic().dulieugiaoanll(Processpublic.mabaigiangga);
            // With no row for the lesson the form closes before building anything; the return
            // stops the rest of Load.
            if (data.Rows.Count == 0)
            {
                MessageBox.Show("Bạn cần chọn bài giảng");
                this.Close();
                return;
            }
            DataRow dong = data.Rows[0];
            int y = 0;
            foreach (int muc in cacmuc)
            {
                // A content field is laid out together with the heading before it, so it is
                // skipped here.
                if (Array.IndexOf(cacnoidung, muc) >= 0)
                {
                    continue;
                }
                bool conoidung = Array.IndexOf(cacnoidung, muc + 1) >= 0;
                string tieudemuc = dong["Noidung" + muc].ToString();
                // A heading is dropped only when it is blank and its content, if any, is empty.
                // With Noidung25 blank and Noidung26 empty, nothing shows for 25, but a blank
                // heading over non-empty content still gets its box. The heading is trimmed; the
                // content is not.
                if (tieudemuc.Trim() == "" && (!conoidung || dong["Noidung" + (muc + 1)].ToString() == ""))
                {
                    continue;
                }
                Label nhan = new Label();
                nhan.AutoSize = true;
                nhan.Font = new System.Drawing.Font("Tahoma", conoidung ? 9.75F : 11.25F, System.Drawing.FontStyle.Bold);
                nhan.ForeColor = System.Drawing.Color.White;
                nhan.Location = new System.Drawing.Point(0, y);
                nhan.Text = tieudemuc;
                panel1.Controls.Add(nhan);
                // Each label takes 24 units of height; a box takes 78 more (70 high plus 8 of
                // spacing).
                y += 24;
                if (conoidung)
                {
                    TextBox o = new TextBox();
                    o.Multiline = true;
                    o.AcceptsReturn = true;
                    o.ScrollBars = ScrollBars.Vertical;
                    o.Font = new System.Drawing.Font("Tahoma", 9.75F);
                    o.Location = new System.Drawing.Point(0, y);
                    // The width leaves room for the panel's vertical scroll bar, which appears
                    // once the rows outgrow the panel's 490 height.
                    o.Size = new System.Drawing.Size(panel1.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4, 70);
                    o.Text = dong["Noidung" + (muc + 1)].ToString();
                    panel1.Controls.Add(o);
                    cacotnhap[muc + 1] = o;
                    y += 78;
                }
            }
        }

        private void btt_Dongy_Click(object sender, EventArgs e)
        {
            List<string> cacgan = new List<string>();
            OleDbConnection cn = new OleDbConnection(strcon);
            OleDbCommand pg = new OleDbCommand("", cn);
            foreach (KeyValuePair<int, TextBox> o in cacotnhap)
            {
                // OleDb parameters are positional, so each ? must be added in the same order as
                // its SET item. One pass over cacotnhap builds both lists, which keeps them
                // aligned. The Mabaigiang parameter is added last to match the final ? in WHERE.
                cacgan.Add("Noidung" + o.Key + "=?");
                pg.Parameters.Add("?", OleDbType.VarWChar).Value = o.Value.Text;
            }
            // With no boxes on the form nothing is written, but the dialog still closes with OK.
            if (cacgan.Count > 0)
            {
                pg.CommandText = "UPDATE tblGiaoan SET " + string.Join(", ", cacgan.ToArray()) + " WHERE Mabaigiang=?";
                pg.Parameters.Add("?", OleDbType.Integer).Value = Processpublic.mabaigiangga;
                cn.Open();
                pg.ExecuteNonQuery();
                cn.Close();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
