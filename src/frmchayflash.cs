/*
 * Builds a window where the Flash control fills the space above a bottom-docked exit button;
 * Escape or the button closes it with DialogResult.Cancel.
 */
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Plays an interaction that is not a program (a Flash movie) in the Flash player. The file is
    /// the one just extracted under Tuongtac\, named by FrmLuyentapChinh.path.
    /// </summary>
    public class frmchayflash : Form
    {
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;
        private Button btt_Thoat;

        private void InitializeComponent()
        {
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.btt_Thoat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // axShockwaveFlash1
            // 
            this.axShockwaveFlash1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axShockwaveFlash1.Name = "axShockwaveFlash1";
            this.axShockwaveFlash1.TabIndex = 0;
            // 
            // btt_Thoat
            // 
            this.btt_Thoat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btt_Thoat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btt_Thoat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btt_Thoat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btt_Thoat.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btt_Thoat.ForeColor = System.Drawing.Color.White;
            this.btt_Thoat.Name = "btt_Thoat";
            this.btt_Thoat.Size = new System.Drawing.Size(154, 40);
            this.btt_Thoat.TabIndex = 1;
            this.btt_Thoat.Text = "Thoát";
            this.btt_Thoat.UseVisualStyleBackColor = false;
            // 
            // frmchayflash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.CancelButton = this.btt_Thoat;
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.axShockwaveFlash1);
            this.Controls.Add(this.btt_Thoat);
            this.Name = "frmchayflash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tương tác";
            this.ResumeLayout(false);
        }

        public frmchayflash()
        {
            InitializeComponent();
            // The path is read once, after the controls exist, so changing it later does not
            // affect an open window.
            this.axShockwaveFlash1.Movie = FrmLuyentapChinh.path;
        }
    }
}
