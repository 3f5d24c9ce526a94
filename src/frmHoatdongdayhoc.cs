namespace dohoagiaoan
{
    /// <summary>
    /// Section III of the lesson plan: warm-up, review and the new lesson's columns, fields 13-22 and 25-28.
    /// </summary>
    public class frmHoatdongdayhoc : frmGiaoanlenlop
    {
        public frmHoatdongdayhoc()
            : base("III. Các hoạt động dạy học", new int[] { 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 25, 26, 27, 28 })
        {
            this.Name = "frmHoatdongdayhoc";
        }
    }
}
