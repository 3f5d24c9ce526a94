namespace dohoagiaoan
{
    /// <summary>
    /// Section I of the lesson plan: objectives (knowledge, skills, attitude), fields 1-7.
    /// </summary>
    public class frmMuctieubaihoc : frmGiaoanlenlop
    {
        public frmMuctieubaihoc()
            : base("I. Mục tiêu", new int[] { 1, 2, 3, 4, 5, 6, 7 })
        {
            this.Name = "frmMuctieubaihoc";
        }
    }
}
