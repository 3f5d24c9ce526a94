/*
 * Edits one index entry in the Access database beside the program. The caller must set the static
 * addnew, mabaichimuc and masuatencmuc first, because Load and the OK click read them. Load fills
 * the fields only in edit mode. OK checks the title, runs an INSERT or UPDATE and closes with
 * DialogResult.OK; Thoát closes with Cancel and writes nothing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// One entry of a lesson's index (tblChimuc): a title and the slide it starts on. With addnew
    /// a new entry is added to lesson mabaichimuc; otherwise entry masuatencmuc is edited.
    /// </summary>
    public class frmchimucbaigiang : Form
    {
        /// <summary>
        /// Lesson a new entry belongs to; 0 when no lesson is open.
        /// </summary>
        public static int mabaichimuc;
        /// <summary>
        /// Read in Load, where true skips loading, and on OK, where it chooses INSERT over UPDATE.
        /// </summary>
        public static bool addnew;
        /// <summary>
        /// Entry last selected in the index tree (Mamuctrongbai), edited or deleted.
        /// </summary>
        public static int masuatencmuc;
        private Label label1;
        private Label label2;
        private TextBox txt_Tenmuc;
        private NumericUpDown num_Trang;
        private Button btt_Dongy;
        private Button btt_Thoat;
        /// <summary>
        /// Jet connection to Anhsoangiaoan.mdb in the startup folder; each save opens its own
        /// connection.
        /// </summary>
        string strcon = "Provider= Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Anhsoangiaoan.mdb";

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Tenmuc = new System.Windows.Forms.TextBox();
            this.num_Trang = new System.Windows.Forms.NumericUpDown();
            this.btt_Dongy = new System.Windows.Forms.Button();
            this.btt_Thoat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_Trang)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Tên mục:";
            // 
            // txt_Tenmuc
            // 
            this.txt_Tenmuc.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Tenmuc.Location = new System.Drawing.Point(130, 15);
            this.txt_Tenmuc.Name = "txt_Tenmuc";
            this.txt_Tenmuc.Size = new System.Drawing.Size(300, 23);
            this.txt_Tenmuc.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Trang bắt đầu:";
            // 
            // num_Trang
            // 
            this.num_Trang.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.num_Trang.Location = new System.Drawing.Point(130, 49);
            this.num_Trang.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.num_Trang.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Trang.Name = "num_Trang";
            this.num_Trang.Size = new System.Drawing.Size(80, 23);
            this.num_Trang.TabIndex = 3;
            this.num_Trang.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btt_Dongy
            // 
            this.btt_Dongy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Dongy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Dongy.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Dongy.ForeColor = System.Drawing.Color.White;
            this.btt_Dongy.Location = new System.Drawing.Point(116, 88);
            this.btt_Dongy.Name = "btt_Dongy";
            this.btt_Dongy.Size = new System.Drawing.Size(154, 40);
            this.btt_Dongy.TabIndex = 4;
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
            this.btt_Thoat.Location = new System.Drawing.Point(276, 88);
            this.btt_Thoat.Name = "btt_Thoat";
            this.btt_Thoat.Size = new System.Drawing.Size(154, 40);
            this.btt_Thoat.TabIndex = 5;
            this.btt_Thoat.Text = "Thoát";
            this.btt_Thoat.UseVisualStyleBackColor = false;
            // 
            // frmchimucbaigiang
            // 
            this.AcceptButton = this.btt_Dongy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.CancelButton = this.btt_Thoat;
            this.ClientSize = new System.Drawing.Size(445, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Tenmuc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_Trang);
            this.Controls.Add(this.btt_Dongy);
            this.Controls.Add(this.btt_Thoat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmchimucbaigiang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chỉ mục bài giảng";
            this.Load += new System.EventHandler(this.frmchimucbaigiang_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_Trang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmchimucbaigiang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In edit mode the entry's current title and slide are shown. An entry that no longer
        /// exists (deleted, or nothing selected) closes the dialog.
        /// </summary>
        private void frmchimucbaigiang_Load(object sender, EventArgs e)
        {
            if (addnew)
            {
                return;
            }
            DataTable data = new Processpublic().loadchimuc_(masuatencmuc);
            if (data.Rows.Count == 0)
            {
                MessageBox.Show("Bạn cần chọn mục cần sửa");
                this.Close();
                return;
            }
            txt_Tenmuc.Text = data.Rows[0]["Tenmuc"].ToString();
            // Setting Value below the spinner's Minimum of 1 throws, so a stored start slide of 0
            // or less is shown as 1.
            num_Trang.Value = Math.Max(1, Convert.ToInt32(data.Rows[0]["Trangchimucdau"]));
        }

        private void btt_Dongy_Click(object sender, EventArgs e)
        {
            // A title made only of spaces counts as empty; the title is stored trimmed.
            if (txt_Tenmuc.Text.Trim() == "")
            {
                MessageBox.Show("Bạn cần nhập tên mục");
                return;
            }
            OleDbConnection cn = new OleDbConnection(strcon);
            OleDbCommand pg;
            // OleDb binds "?" parameters by position, so the Add order must match the
            // placeholders: title, slide, then the lesson or entry id.
            if (addnew)
            {
                pg = new OleDbCommand("INSERT INTO tblChimuc (Tenmuc, Trangchimucdau, Mabaigiang) VALUES (?,?,?)", cn);
                pg.Parameters.Add("?", OleDbType.VarWChar).Value = txt_Tenmuc.Text.Trim();
                pg.Parameters.Add("?", OleDbType.Integer).Value = (int)num_Trang.Value;
                pg.Parameters.Add("?", OleDbType.Integer).Value = mabaichimuc;
            }
            else
            {
                pg = new OleDbCommand("UPDATE tblChimuc SET Tenmuc=?, Trangchimucdau=? WHERE Mamuctrongbai=?", cn);
                pg.Parameters.Add("?", OleDbType.VarWChar).Value = txt_Tenmuc.Text.Trim();
                pg.Parameters.Add("?", OleDbType.Integer).Value = (int)num_Trang.Value;
                pg.Parameters.Add("?", OleDbType.Integer).Value = masuatencmuc;
            }
            cn.Open();
            pg.ExecuteNonQuery();
            cn.Close();
            // DialogResult must be set before Close so that ShowDialog returns OK once the row is
            // written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
