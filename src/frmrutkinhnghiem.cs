namespace dohoagiaoan
{
    /// <summary>
    /// Section IV of the lesson plan: lessons learnt, fields 23-24.
    /// </summary>
    public class frmrutkinhnghiem : frmGiaoanlenlop
    {
        public frmrutkinhnghiem()
            : base("IV. Rút kinh nghiệm", new int[] { 23, 24 })
        {
            this.Name = "frmrutkinhnghiem";
        }
    }
}
