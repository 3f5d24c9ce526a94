/*
 * Saves a PowerPoint file as a new tblBaihoc row. Load writes grade, subject and topic into the
 * header and, when the path box is disabled, fills path and name from the caller's saved deck;
 * otherwise the "..." button picks the file. On save, the name and path are checked, the topic id
 * is looked up, the whole file is read into memory and inserted with a time-stamped file name, and
 * the dialog closes with OK.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Stores a lesson deck in tblBaihoc under the lesson topic frmvehinhgiaoan.strtenchuyende of
    /// subject strtenmonhoc and grade strtenkhoilop. After "Lưu dữ liệu" the caller disables
    /// txt_Duongdan and bttChontaptinbaigiang, and the deck just saved (duongdanmoi) is stored;
    /// from the menu both stay enabled and the user picks the file.
    /// </summary>
    public class Frmquanlybaigiang : Form
    {
        private Label label1;
        private Label label2;
        private Label lbl_Chuyende;
        private TextBox txt_Tenbaigiang;
        /// <summary>
        /// Both path controls are internal so the calling window can disable them before showing
        /// the dialog.
        /// </summary>
        internal TextBox txt_Duongdan;
        internal Button bttChontaptinbaigiang;
        private Button btt_Luu;
        private Button btt_Thoat;
        /// <summary>
        /// Each save opens its own Jet connection to Anhsoangiaoan.mdb in the program's folder.
        /// </summary>
        string strcon = "Provider= Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Anhsoangiaoan.mdb";

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Chuyende = new System.Windows.Forms.Label();
            this.txt_Tenbaigiang = new System.Windows.Forms.TextBox();
            this.txt_Duongdan = new System.Windows.Forms.TextBox();
            this.bttChontaptinbaigiang = new System.Windows.Forms.Button();
            this.btt_Luu = new System.Windows.Forms.Button();
            this.btt_Thoat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Chuyende
            // 
            this.lbl_Chuyende.AutoSize = true;
            this.lbl_Chuyende.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Chuyende.ForeColor = System.Drawing.Color.White;
            this.lbl_Chuyende.Location = new System.Drawing.Point(12, 12);
            this.lbl_Chuyende.Name = "lbl_Chuyende";
            this.lbl_Chuyende.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Tên bài giảng:";
            // 
            // txt_Tenbaigiang
            // 
            this.txt_Tenbaigiang.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Tenbaigiang.Location = new System.Drawing.Point(130, 45);
            this.txt_Tenbaigiang.Name = "txt_Tenbaigiang";
            this.txt_Tenbaigiang.Size = new System.Drawing.Size(400, 23);
            this.txt_Tenbaigiang.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 82);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Tập tin:";
            // 
            // txt_Duongdan
            // 
            this.txt_Duongdan.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Duongdan.Location = new System.Drawing.Point(130, 79);
            this.txt_Duongdan.Name = "txt_Duongdan";
            this.txt_Duongdan.Size = new System.Drawing.Size(360, 23);
            this.txt_Duongdan.TabIndex = 4;
            // 
            // bttChontaptinbaigiang
            // 
            this.bttChontaptinbaigiang.Location = new System.Drawing.Point(496, 78);
            this.bttChontaptinbaigiang.Name = "bttChontaptinbaigiang";
            this.bttChontaptinbaigiang.Size = new System.Drawing.Size(34, 25);
            this.bttChontaptinbaigiang.TabIndex = 5;
            this.bttChontaptinbaigiang.Text = "...";
            this.bttChontaptinbaigiang.Click += new System.EventHandler(this.bttChontaptinbaigiang_Click);
            // 
            // btt_Luu
            // 
            this.btt_Luu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Luu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Luu.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Luu.ForeColor = System.Drawing.Color.White;
            this.btt_Luu.Location = new System.Drawing.Point(216, 120);
            this.btt_Luu.Name = "btt_Luu";
            this.btt_Luu.Size = new System.Drawing.Size(154, 40);
            this.btt_Luu.TabIndex = 6;
            this.btt_Luu.Text = "Lưu";
            this.btt_Luu.UseVisualStyleBackColor = false;
            this.btt_Luu.Click += new System.EventHandler(this.btt_Luu_Click);
            // 
            // btt_Thoat
            // 
            this.btt_Thoat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Thoat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btt_Thoat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Thoat.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Thoat.ForeColor = System.Drawing.Color.White;
            this.btt_Thoat.Location = new System.Drawing.Point(376, 120);
            this.btt_Thoat.Name = "btt_Thoat";
            this.btt_Thoat.Size = new System.Drawing.Size(154, 40);
            this.btt_Thoat.TabIndex = 7;
            this.btt_Thoat.Text = "Thoát";
            this.btt_Thoat.UseVisualStyleBackColor = false;
            // 
            // Frmquanlybaigiang
            // 
            this.AcceptButton = this.btt_Luu;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.CancelButton = this.btt_Thoat;
            this.ClientSize = new System.Drawing.Size(545, 175);
            this.Controls.Add(this.lbl_Chuyende);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Tenbaigiang);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Duongdan);
            this.Controls.Add(this.bttChontaptinbaigiang);
            this.Controls.Add(this.btt_Luu);
            this.Controls.Add(this.btt_Thoat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmquanlybaigiang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật thư viện bài giảng";
            this.Load += new System.EventHandler(this.Frmquanlybaigiang_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Frmquanlybaigiang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller disables the path controls only after the constructor, so the saved deck is
        /// taken here, when the dialog is shown.
        /// </summary>
        private void Frmquanlybaigiang_Load(object sender, EventArgs e)
        {
            lbl_Chuyende.Text = frmvehinhgiaoan.strtenkhoilop + " - " + frmvehinhgiaoan.strtenmonhoc + " - Chuyên đề: " + frmvehinhgiaoan.strtenchuyende;
            // A disabled path box is the only sign that the deck comes from the caller.
            if (!txt_Duongdan.Enabled)
            {
                txt_Duongdan.Text = frmvehinhgiaoan.duongdanmoi;
                // The ?? gives an empty name when no deck path is set.
                txt_Tenbaigiang.Text = Path.GetFileNameWithoutExtension(frmvehinhgiaoan.duongdanmoi ?? "");
            }
        }

        private void bttChontaptinbaigiang_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "PowerPoint (*.ppt)|*.ppt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txt_Duongdan.Text = dialog.FileName;
                // A name already typed is kept; only an empty one is filled, e.g. C:\x\Bai1.ppt
                // gives "Bai1".
                if (txt_Tenbaigiang.Text == "")
                {
                    txt_Tenbaigiang.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Topic id of strtenchuyende for the current subject, 0 when there is none (as the main window's laymachuyende finds it).
        /// </summary>
        int laymachuyende()
        {
            // Matches on topic and subject names only, not on grade.
            DataTable data = Processpublic.laybang("SELECT Machuyende FROM tblChuyende WHERE (TenChuyenDe=?) AND (Tenmon=?)", frmvehinhgiaoan.strtenchuyende ?? "", frmvehinhgiaoan.strtenmonhoc ?? "");
            // When several rows match, the first one's id is used.
            return data.Rows.Count > 0 ? Convert.ToInt32(data.Rows[0][0]) : 0;
        }

        /// <summary>
        /// Stores the file as a new lesson. TenFile is the bare name the deck is later extracted to
        /// beside the program, so it is made unique with a time stamp and always ends in "ppt",
        /// which the lesson list filters on.
        /// </summary>
        private void btt_Luu_Click(object sender, EventArgs e)
        {
            // File.Exists is false for an empty or missing path, so both are caught here.
            if (txt_Tenbaigiang.Text.Trim() == "" || !File.Exists(txt_Duongdan.Text))
            {
                MessageBox.Show("Bạn cần nhập tên bài giảng và chọn tập tin bài giảng");
                return;
            }
            int machuyende = laymachuyende();
            if (machuyende == 0)
            {
                MessageBox.Show("Bạn cần chọn chuyên đề bài giảng");
                return;
            }
            byte[] noidung = File.ReadAllBytes(txt_Duongdan.Text);
            // Any extension is replaced: choosing Bai1.pptx stores "<14-digit time>_Bai1.ppt".
            string tenfile = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Path.GetFileNameWithoutExtension(txt_Duongdan.Text) + ".ppt";
            OleDbConnection cn = new OleDbConnection(strcon);
            // OleDb binds ? by position, so the Add calls below must keep the column order.
            OleDbCommand pg = new OleDbCommand("INSERT INTO tblBaihoc (Tenbaigiang, Ngaycapnhat, TenFile, Machuyende, Noidungbaigiang) VALUES (?,?,?,?,?)", cn);
            pg.Parameters.Add("?", OleDbType.VarWChar).Value = txt_Tenbaigiang.Text.Trim();
            // The update date is stored as dd/MM/yyyy text.
            pg.Parameters.Add("?", OleDbType.VarWChar).Value = DateTime.Now.ToString("dd/MM/yyyy");
            pg.Parameters.Add("?", OleDbType.VarWChar).Value = tenfile;
            pg.Parameters.Add("?", OleDbType.Integer).Value = machuyende;
            pg.Parameters.Add("?", OleDbType.Binary).Value = noidung;
            cn.Open();
            pg.ExecuteNonQuery();
            cn.Close();
            // OK tells the caller a row was added; Thoát returns Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
