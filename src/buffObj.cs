/*
 * Doubly linked list node: Next, Prec and an untyped payload.
 */
namespace dohoagiaoan
{
    public class buffObj
    {
        public buffObj Next ;
        public buffObj Prec ;
        public object elem ;

        public buffObj (object o)
        {
            elem = o;
        }
    }
}
