/*
 * Lists, adds, renames and deletes topic rows for the grade and subject held in frmvehinhgiaoan's
 * static fields, sending every query through Processpublic.laybang with positional ? parameters.
 * On load the header shows grade and subject and napdanhsach binds the list; every add, rename or
 * delete reruns napdanhsach so the list and the name box match the table again. The table and
 * column names sit in three protected fields that a subclass may replace in its constructor, and
 * doiten is the virtual step a rename goes through.
 */
using System;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Adds, renames and deletes the lesson topics (tblChuyende) of grade
    /// frmvehinhgiaoan.strtenkhoilop and subject strtenmonhoc. Each row keeps the subject id
    /// Mamon, which the topic list joins on, and the subject and grade names, which the other
    /// topic queries filter on. FrmChuyendeA does the same for the image topics.
    /// </summary>
    public class FrmChuyende : Form
    {
        private Label lbl_Monhoc;
        private Label label1;
        private ListBox listBox_Chuyende;
        private TextBox txt_Tenchuyende;
        private Button btt_Them;
        private Button btt_Sua;
        private Button btt_Xoa;
        private Button btt_Thoat;
        /// <summary>
        /// Table and id/name columns edited. The SQL is built from these fixed names; every value
        /// is a parameter.
        /// </summary>
        protected string bang = "tblChuyende";
        protected string cotma = "Machuyende";
        protected string cotten = "TenChuyenDe";

        private void InitializeComponent()
        {
            this.lbl_Monhoc = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listBox_Chuyende = new System.Windows.Forms.ListBox();
            this.txt_Tenchuyende = new System.Windows.Forms.TextBox();
            this.btt_Them = new System.Windows.Forms.Button();
            this.btt_Sua = new System.Windows.Forms.Button();
            this.btt_Xoa = new System.Windows.Forms.Button();
            this.btt_Thoat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Monhoc
            // 
            this.lbl_Monhoc.AutoSize = true;
            this.lbl_Monhoc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Monhoc.ForeColor = System.Drawing.Color.White;
            this.lbl_Monhoc.Location = new System.Drawing.Point(12, 12);
            this.lbl_Monhoc.Name = "lbl_Monhoc";
            this.lbl_Monhoc.TabIndex = 0;
            // 
            // listBox_Chuyende
            // 
            this.listBox_Chuyende.BackColor = System.Drawing.Color.GhostWhite;
            this.listBox_Chuyende.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.listBox_Chuyende.ForeColor = System.Drawing.Color.MediumBlue;
            this.listBox_Chuyende.Location = new System.Drawing.Point(12, 40);
            this.listBox_Chuyende.Name = "listBox_Chuyende";
            this.listBox_Chuyende.Size = new System.Drawing.Size(500, 212);
            this.listBox_Chuyende.TabIndex = 1;
            this.listBox_Chuyende.SelectedIndexChanged += new System.EventHandler(this.listBox_Chuyende_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 266);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "Tên chuyên đề:";
            // 
            // txt_Tenchuyende
            // 
            this.txt_Tenchuyende.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Tenchuyende.Location = new System.Drawing.Point(130, 263);
            this.txt_Tenchuyende.Name = "txt_Tenchuyende";
            this.txt_Tenchuyende.Size = new System.Drawing.Size(382, 23);
            this.txt_Tenchuyende.TabIndex = 3;
            // 
            // btt_Them
            // 
            this.btt_Them.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Them.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Them.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Them.ForeColor = System.Drawing.Color.White;
            this.btt_Them.Location = new System.Drawing.Point(12, 300);
            this.btt_Them.Name = "btt_Them";
            this.btt_Them.Size = new System.Drawing.Size(120, 40);
            this.btt_Them.TabIndex = 4;
            this.btt_Them.Text = "Thêm";
            this.btt_Them.UseVisualStyleBackColor = false;
            this.btt_Them.Click += new System.EventHandler(this.btt_Them_Click);
            // 
            // btt_Sua
            // 
            this.btt_Sua.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Sua.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Sua.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Sua.ForeColor = System.Drawing.Color.White;
            this.btt_Sua.Location = new System.Drawing.Point(138, 300);
            this.btt_Sua.Name = "btt_Sua";
            this.btt_Sua.Size = new System.Drawing.Size(120, 40);
            this.btt_Sua.TabIndex = 5;
            this.btt_Sua.Text = "Sửa";
            this.btt_Sua.UseVisualStyleBackColor = false;
            this.btt_Sua.Click += new System.EventHandler(this.btt_Sua_Click);
            // 
            // btt_Xoa
            // 
            this.btt_Xoa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Xoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Xoa.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Xoa.ForeColor = System.Drawing.Color.White;
            this.btt_Xoa.Location = new System.Drawing.Point(264, 300);
            this.btt_Xoa.Name = "btt_Xoa";
            this.btt_Xoa.Size = new System.Drawing.Size(120, 40);
            this.btt_Xoa.TabIndex = 6;
            this.btt_Xoa.Text = "Xóa";
            this.btt_Xoa.UseVisualStyleBackColor = false;
            this.btt_Xoa.Click += new System.EventHandler(this.btt_Xoa_Click);
            // 
            // btt_Thoat
            // 
            this.btt_Thoat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Thoat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btt_Thoat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Thoat.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Thoat.ForeColor = System.Drawing.Color.White;
            this.btt_Thoat.Location = new System.Drawing.Point(392, 300);
            this.btt_Thoat.Name = "btt_Thoat";
            this.btt_Thoat.Size = new System.Drawing.Size(120, 40);
            this.btt_Thoat.TabIndex = 7;
            this.btt_Thoat.Text = "Thoát";
            this.btt_Thoat.UseVisualStyleBackColor = false;
            // 
            // FrmChuyende
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.CancelButton = this.btt_Thoat;
            this.ClientSize = new System.Drawing.Size(525, 355);
            this.Controls.Add(this.lbl_Monhoc);
            this.Controls.Add(this.listBox_Chuyende);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Tenchuyende);
            this.Controls.Add(this.btt_Them);
            this.Controls.Add(this.btt_Sua);
            this.Controls.Add(this.btt_Xoa);
            this.Controls.Add(this.btt_Thoat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChuyende";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật chuyên đề bài giảng";
            this.Load += new System.EventHandler(this.FrmChuyende_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FrmChuyende()
        {
            InitializeComponent();
        }

        private void FrmChuyende_Load(object sender, EventArgs e)
        {
            lbl_Monhoc.Text = frmvehinhgiaoan.strtenkhoilop + " - " + frmvehinhgiaoan.strtenmonhoc;
            napdanhsach();
        }

        void napdanhsach()
        {
            // The list shows cotten and returns cotma as SelectedValue, which rename and delete
            // read as the row id.
            listBox_Chuyende.DisplayMember = cotten;
            listBox_Chuyende.ValueMember = cotma;
            // A null grade or subject is sent as "", so each ? still gets a value, bound in the
            // order given.
            listBox_Chuyende.DataSource = Processpublic.laybang("SELECT " + cotma + ", " + cotten + " FROM " + bang + " WHERE (Tenmon=?) AND (Tenkhoilop=?)", frmvehinhgiaoan.strtenmonhoc ?? "", frmvehinhgiaoan.strtenkhoilop ?? "");
            // After each reload the name box copies the list's current text, so it matches the
            // list.
            txt_Tenchuyende.Text = listBox_Chuyende.Text;
        }

        private void listBox_Chuyende_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_Tenchuyende.Text = listBox_Chuyende.Text;
        }

        bool tenhople()
        {
            // A name of only spaces counts as empty.
            if (txt_Tenchuyende.Text.Trim() == "")
            {
                MessageBox.Show("Bạn cần nhập tên chuyên đề");
                return false;
            }
            return true;
        }

        private void btt_Them_Click(object sender, EventArgs e)
        {
            if (!tenhople())
            {
                return;
            }
            // A result of 0 is taken as no subject for this grade and subject, and nothing is
            // inserted.
            int mamon = Processpublic.laymamon(frmvehinhgiaoan.strtenkhoilop, frmvehinhgiaoan.strtenmonhoc);
            if (mamon == 0)
            {
                MessageBox.Show("Bạn cần chọn khối lớp và môn học");
                return;
            }
            // The name is stored trimmed, and the subject id and names go with it so both the join
            // and the name filters find the row.
            Processpublic.laybang("INSERT INTO " + bang + " (" + cotten + ", Mamon, Tenmon, Tenkhoilop) VALUES (?,?,?,?)", txt_Tenchuyende.Text.Trim(), mamon, frmvehinhgiaoan.strtenmonhoc, frmvehinhgiaoan.strtenkhoilop);
            napdanhsach();
        }

        private void btt_Sua_Click(object sender, EventArgs e)
        {
            // Without a selection the rename ends silently, before the name check can show its
            // message.
            if (listBox_Chuyende.SelectedIndex < 0 || !tenhople())
            {
                return;
            }
            // The old name is read before napdanhsach rebinds the list, so an override can still
            // match rows filed under it.
            doiten(Convert.ToInt32(listBox_Chuyende.SelectedValue), listBox_Chuyende.Text, txt_Tenchuyende.Text.Trim());
            napdanhsach();
        }

        /// <summary>
        /// Renames row ma only; tencu is unused here and exists for overrides.
        /// </summary>
        protected virtual void doiten(int ma, string tencu, string tenmoi)
        {
            Processpublic.laybang("UPDATE " + bang + " SET " + cotten + "=? WHERE " + cotma + "=?", tenmoi, ma);
        }

        private void btt_Xoa_Click(object sender, EventArgs e)
        {
            if (listBox_Chuyende.SelectedIndex < 0)
            {
                return;
            }
            // Deletes only the selected row, by its id; with no selection nothing happens.
            Processpublic.laybang("DELETE FROM " + bang + " WHERE " + cotma + "=?", Convert.ToInt32(listBox_Chuyende.SelectedValue));
            napdanhsach();
        }
    }
}
