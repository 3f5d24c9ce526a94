namespace dohoagiaoan
{
    /// <summary>
    /// FrmChuyende for the image topics (tblChuyendeanh). Images are filed under the topic's name
    /// (tblThuvienanh.Tenchuyendeanh), so a rename carries them along.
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
            Processpublic.laybang("UPDATE tblThuvienanh SET Tenchuyendeanh=? WHERE (Tenchuyendeanh=?) AND (Tenmon=?) AND (Tenkhoilop=?)", tenmoi, tencu, frmvehinhgiaoan.strtenmonhoc ?? "", frmvehinhgiaoan.strtenkhoilop ?? "");
        }
    }
}
