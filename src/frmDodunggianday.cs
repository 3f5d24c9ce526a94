namespace dohoagiaoan
{
    /// <summary>
    /// Section II of the lesson plan: teaching aids of teacher and pupils, fields 8-12.
    /// </summary>
    public class frmDodunggianday : frmGiaoanlenlop
    {
        public frmDodunggianday()
            : base("II. Phương tiện và đồ dùng dạy học", new int[] { 8, 9, 10, 11, 12 })
        {
            this.Name = "frmDodunggianday";
        }
    }
}
