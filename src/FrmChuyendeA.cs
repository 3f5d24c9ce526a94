using System;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// FrmChuyende for the image topics (tblChuyendeanh). Images are filed under the topic's name
    /// (tblThuvienanh.Tenchuyendeanh), so a rename carries them along and a topic that still has
    /// images is not deleted.
    /// </summary>
    public class FrmChuyendeA : FrmChuyende
    {
        public FrmChuyendeA()
        {
            bang = "tblChuyendeanh";
            cotma = "Machuyendeanh";
            cotten = "Tenchuyendeanh";
            this.Name = "FrmChuyendeA";
            this.Text = "Cập nhật chuyên đề ảnh";
        }

        protected override void doiten(int ma, string tencu, string tenmoi)
        {
            base.doiten(ma, tencu, tenmoi);
            laybang("UPDATE tblThuvienanh SET Tenchuyendeanh=? WHERE (Tenchuyendeanh=?) AND (Tenmon=?) AND (Tenkhoilop=?)", tenmoi, tencu, frmvehinhgiaoan.strtenmonhoc ?? "", frmvehinhgiaoan.strtenkhoilop ?? "");
        }

        protected override bool condulieu(int ma, string ten)
        {
            return laybang("SELECT MaAnh FROM tblThuvienanh WHERE (Tenchuyendeanh=?) AND (Tenmon=?) AND (Tenkhoilop=?)", ten, frmvehinhgiaoan.strtenmonhoc ?? "", frmvehinhgiaoan.strtenkhoilop ?? "").Rows.Count > 0;
        }
    }
}
