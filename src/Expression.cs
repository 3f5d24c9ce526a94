/*
 * Compiles the text into a tree of closures once, whenever ExpressionText is set, using a
 * recursive-descent parser that shares s and pos. Evaluate then only calls the compiled closure.
 * Each parse level handles one precedence tier. Peek skips spaces before every token. Any
 * FormatException, or input left over after the top-level sum, leaves f null.
 */
using System;
using System.Globalization;

namespace dohoagiaoan
{
    /// <summary>
    /// A function of x typed as text, e.g. "1*x^2-4*x+3", "(2*x+1)/(1*x+-2)", "-sqrt(2*-1*x)".
    /// Numbers (with "." or "," as decimal mark), x, + - * / ^ (right-associative), unary minus
    /// (looser than ^), brackets and sqrt(...); spaces are ignored. Malformed text is not valid and
    /// evaluates to NaN.
    /// </summary>
    public class Expression : IEvaluatable
    {
        string text;
        /// <summary>
        /// Null means the text did not parse.
        /// </summary>
        Func<double, double> f;
        // Parser state: the text being read and the position in it.
        string s;
        int pos;

        public Expression(string text)
        {
            ExpressionText = text;
        }

        public string ExpressionText
        {
            get { return text; }
            set
            {
                text = value;
                // Null text is read as empty, which fails in ParsePrimary and gives an invalid
                // expression.
                s = value ?? "";
                pos = 0;
                try
                {
                    f = ParseSum();
                    // Leftover input rejects the whole text: in "2x" the number 2 is read, then
                    // 'x' is not an operator, so nothing else consumes it.
                    if (Peek() != '\0') f = null;
                }
                catch (FormatException)
                {
                    f = null;
                }
            }
        }

        public bool IsValid
        {
            get { return f != null; }
        }

        public double Evaluate(double dvalueX)
        {
            // A valid expression can still give NaN, for example sqrt(x) at x = -1.
            return f == null ? double.NaN : f(dvalueX);
        }

        char Peek()
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++;
            // '\0' marks the end of input for every caller.
            return pos < s.Length ? s[pos] : '\0';
        }

        // sum := product (("+" | "-") product)*
        Func<double, double> ParseSum()
        {
            Func<double, double> a = ParseProduct();
            // The loop makes the operators left-associative: "8-2-1" is (8-2)-1 = 5.
            for (char c = Peek(); c == '+' || c == '-'; c = Peek())
            {
                pos++;
                // l holds the current value of a. A lambda that captured a itself would see the
                // new closure and call itself forever.
                Func<double, double> l = a, r = ParseProduct();
                if (c == '+') a = x => l(x) + r(x);
                else a = x => l(x) - r(x);
            }
            return a;
        }

        // product := unary (("*" | "/") unary)*
        Func<double, double> ParseProduct()
        {
            Func<double, double> a = ParseUnary();
            for (char c = Peek(); c == '*' || c == '/'; c = Peek())
            {
                pos++;
                Func<double, double> l = a, r = ParseUnary();
                // Division follows double rules, so 1/0 gives infinity and not an exception.
                if (c == '*') a = x => l(x) * r(x);
                else a = x => l(x) / r(x);
            }
            return a;
        }

        // unary := "-" unary | power
        Func<double, double> ParseUnary()
        {
            // Unary minus binds looser than ^: "-x^2" at x=3 is -(9). Because products call
            // ParseUnary, "2*-1*x" is valid.
            if (Peek() == '-')
            {
                pos++;
                Func<double, double> a = ParseUnary();
                return x => -a(x);
            }
            return ParsePower();
        }

        // power := primary ("^" unary)?   (so a^b^c is a^(b^c), and -x^2 is -(x^2))
        Func<double, double> ParsePower()
        {
            Func<double, double> a = ParsePrimary();
            if (Peek() != '^') return a;
            pos++;
            // The exponent is read by ParseUnary, so "2^-1" is 0.5 and "2^3^2" is 2^9 = 512.
            Func<double, double> b = ParseUnary();
            return x => Math.Pow(a(x), b(x));
        }

        // primary := number | "x" | "(" sum ")" | "sqrt" "(" sum ")"
        Func<double, double> ParsePrimary()
        {
            char c = Peek();
            if (c == 'x')
            {
                pos++;
                return x => x;
            }
            if (c == '(')
            {
                pos++;
                Func<double, double> a = ParseSum();
                Expect(')');
                return a;
            }
            // The match is case-sensitive and is tried only after x and '(' have been ruled out.
            if (string.CompareOrdinal(s, pos, "sqrt", 0, 4) == 0)
            {
                pos += 4;
                Expect('(');
                Func<double, double> a = ParseSum();
                Expect(')');
                return x => Math.Sqrt(a(x));
            }
            int start = pos;
            while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.' || s[pos] == ',')) pos++;
            double v;
            if (!double.TryParse(s.Substring(start, pos - start).Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out v))
                throw new FormatException();
            return x => v;
        }

        void Expect(char c)
        {
            if (Peek() != c) throw new FormatException();
            pos++;
        }
    }
}
