/*
 * Contract for an expression held as text, with a validity flag and evaluation at a given x value.
 */
namespace dohoagiaoan
{
    public interface IEvaluatable
    {
        string ExpressionText
        {
            get;
            set;
        }
        bool IsValid
        {
            get;
        }
        double Evaluate(double dvalueX);
    }
}
