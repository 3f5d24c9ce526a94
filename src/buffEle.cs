/*
 * Record of one change: the element, its old and new copies (the constructor takes new first), and
 * an op string.
 */
namespace dohoagiaoan
{
	public class buffEle
	{
		public Ele objRef;
		public string op;
		public Ele oldE, newE;
        public buffEle(Ele refe, Ele newe, Ele olde, string o)
        {
            objRef = refe; oldE = olde; newE = newe; op = o;
        }
	}
}
