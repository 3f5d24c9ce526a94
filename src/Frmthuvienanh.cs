/*
 * Adds one image with a name to tblThuvienanh. The "..." button sets path and name; every change
 * to the path box reloads the preview; saving needs a loaded preview and a non-empty name, then
 * stores the file's bytes with the grade, subject and image topic from frmvehinhgiaoan and closes
 * with OK.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Adds an image to tblThuvienanh under grade strtenkhoilop, subject strtenmonhoc and image
    /// topic strtenchuyendeanh of frmvehinhgiaoan, the keys the image list filters on. textBox1
    /// holds the image path and textBox2 the name; the caller may fill both before showing it.
    /// </summary>
    public class Frmthuvienanh : Form
    {
        private Label label1;
        private Label label2;
        private Label lbl_Chuyende;
        /// <summary>
        /// Internal so the caller can set path and name; setting the path also triggers the
        /// preview.
        /// </summary>
        internal TextBox textBox1;
        internal TextBox textBox2;
        private Button btt_Chonanh;
        private PictureBox pictureBox1;
        private Button btt_Luu;
        private Button btt_Thoat;
        string strcon = "Provider= Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Anhsoangiaoan.mdb";

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Chuyende = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btt_Chonanh = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btt_Luu = new System.Windows.Forms.Button();
            this.btt_Thoat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.label1.Text = "Tập tin ảnh:";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox1.Location = new System.Drawing.Point(110, 45);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 23);
            this.textBox1.TabIndex = 2;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // btt_Chonanh
            // 
            this.btt_Chonanh.Location = new System.Drawing.Point(416, 44);
            this.btt_Chonanh.Name = "btt_Chonanh";
            this.btt_Chonanh.Size = new System.Drawing.Size(34, 25);
            this.btt_Chonanh.TabIndex = 3;
            this.btt_Chonanh.Text = "...";
            this.btt_Chonanh.Click += new System.EventHandler(this.btt_Chonanh_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 82);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Tên ảnh:";
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textBox2.Location = new System.Drawing.Point(110, 79);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(340, 23);
            this.textBox2.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(110, 112);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btt_Luu
            // 
            this.btt_Luu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Luu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Luu.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Luu.ForeColor = System.Drawing.Color.White;
            this.btt_Luu.Location = new System.Drawing.Point(136, 275);
            this.btt_Luu.Name = "btt_Luu";
            this.btt_Luu.Size = new System.Drawing.Size(154, 40);
            this.btt_Luu.TabIndex = 7;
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
            this.btt_Thoat.Location = new System.Drawing.Point(296, 275);
            this.btt_Thoat.Name = "btt_Thoat";
            this.btt_Thoat.Size = new System.Drawing.Size(154, 40);
            this.btt_Thoat.TabIndex = 8;
            this.btt_Thoat.Text = "Thoát";
            this.btt_Thoat.UseVisualStyleBackColor = false;
            // 
            // Frmthuvienanh
            // 
            this.AcceptButton = this.btt_Luu;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.CancelButton = this.btt_Thoat;
            this.ClientSize = new System.Drawing.Size(465, 330);
            this.Controls.Add(this.lbl_Chuyende);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btt_Chonanh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btt_Luu);
            this.Controls.Add(this.btt_Thoat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmthuvienanh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật thư viện ảnh";
            this.Load += new System.EventHandler(this.Frmthuvienanh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Frmthuvienanh()
        {
            InitializeComponent();
        }

        private void Frmthuvienanh_Load(object sender, EventArgs e)
        {
            lbl_Chuyende.Text = frmvehinhgiaoan.strtenkhoilop + " - " + frmvehinhgiaoan.strtenmonhoc + " - Chuyên đề ảnh: " + frmvehinhgiaoan.strtenchuyendeanh;
        }

        private void btt_Chonanh_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Image files (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp|Image files (*.Gif)|*.Gif|Image files (*.png)|*.png";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = dialog.FileName;
                // The name defaults to the file name with its extension, e.g. hinh.png gives
                // "hinh.png", replacing anything typed.
                textBox2.Text = Path.GetFileName(dialog.FileName);
            }
        }

        /// <summary>
        /// Previews the chosen file. The image is read from a copy of the bytes so the file is not
        /// kept locked.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A missing path, partly typed path or non-image file lands in the catch and
                // clears the preview.
                pictureBox1.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(textBox1.Text)));
            }
            catch
            {
                pictureBox1.Image = null;
            }
        }

        private void btt_Luu_Click(object sender, EventArgs e)
        {
            // A non-null preview is what shows the path pointed to a readable image.
            if (pictureBox1.Image == null || textBox2.Text.Trim() == "")
            {
                MessageBox.Show("Bạn cần chọn tập tin ảnh và nhập tên ảnh");
                return;
            }
            OleDbConnection cn = new OleDbConnection(strcon);
            OleDbCommand pg = new OleDbCommand("INSERT INTO tblThuvienanh (Tenanh, Anh, Tenkhoilop, Tenmon, Tenchuyendeanh) VALUES (?,?,?,?,?)", cn);
            pg.Parameters.Add("?", OleDbType.VarWChar).Value = textBox2.Text.Trim();
            // The file is read again here, so its unchanged bytes are stored in their own format,
            // not the preview image.
            pg.Parameters.Add("?", OleDbType.Binary).Value = File.ReadAllBytes(textBox1.Text);
            // Null keys are stored as "".
            pg.Parameters.Add("?", OleDbType.VarWChar).Value = frmvehinhgiaoan.strtenkhoilop ?? "";
            pg.Parameters.Add("?", OleDbType.VarWChar).Value = frmvehinhgiaoan.strtenmonhoc ?? "";
            pg.Parameters.Add("?", OleDbType.VarWChar).Value = frmvehinhgiaoan.strtenchuyendeanh ?? "";
            cn.Open();
            pg.ExecuteNonQuery();
            cn.Close();
            // OK tells the caller a row was added.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
