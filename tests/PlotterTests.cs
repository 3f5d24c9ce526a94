/*
 * Covers the graph feature from both ends: the main window's plot and clear handlers driven
 * through comboham and the coefficient boxes, and Expression and ExpressionPlotter used directly.
 * The Expression tests check precedence, decimals under another culture, invalid text and values
 * off the domain; the last test renders a hidden plotter to a bitmap.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static dohoagiaoan.Tests.TestDb;

namespace dohoagiaoan.Tests
{
    public class PlotterTests
    {
        /// <summary>
        /// Invokes a private click handler with a null sender and empty event arguments.
        /// </summary>
        static void Goi(frmvehinhgiaoan f, string ten)
        {
            typeof(frmvehinhgiaoan).GetMethod(ten, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        // "Vẽ đồ thị" for each function kind of comboham: the texts it plots and the last one's value at x;
        // "Xóa đồ thị" then clears them.
        [Theory]
        [InlineData(0, "2", " -3", "", "", "2*x -3", 1, -1)]
        [InlineData(1, "1", "-4", "3", "", "1*x^2-4*x+3", 3, 0)]
        [InlineData(2, "2", "1", "1", "-2", "2/1|70*(1*x-2)|(2*x+1)/(1*x+-2)", 3, 7)]
        [InlineData(3, "-1", "", "", "", "sqrt(2*-1*x)|-sqrt(2*-1*x)", -2, -2)]
        public void DrawGraphOfEachKind(int kieu, string a, string b, string c, string d, string texts, double x, double y)
        {
            using (frmvehinhgiaoan f = MoCuaSo())
            {
                ((ComboBox)F(f, "comboham")).SelectedIndex = kieu;
                ((TextBox)F(f, "txta")).Text = a;
                ((TextBox)F(f, "txtb")).Text = b;
                ((TextBox)F(f, "txtc")).Text = c;
                ((TextBox)F(f, "txtd")).Text = d;
                Goi(f, "btt_vedothi_Click");
                ExpressionPlotter p = (ExpressionPlotter)F(f, "expPlotter");
                Assert.True(p.Visible);
                // expressions is private; the list is held by reference, so after the clear
                // handler this same object must be empty.
                List<IEvaluatable> ds = (List<IEvaluatable>)typeof(ExpressionPlotter).GetField("expressions", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
                Assert.Equal(texts.Split('|'), ds.Select(e => e.ExpressionText));
                Assert.All(ds, e => Assert.True(e.IsValid));
                // Worked values: 2*1-3 = -1; 9-12+3 = 0 at x=3; (2*3+1)/(3-2) = 7; at x=-2 the
                // last text gives -sqrt(4) = -2.
                Assert.Equal(y, ds.Last().Evaluate(x), 9);
                // "Xóa đồ thị" of the left panel, or of the toolbar.
                Goi(f, kieu < 2 ? "btt_xoadothi_Click" : "toolStripButton4_Click");
                Assert.Empty(ds);
            }
        }

        [Fact]
        public void PrecedenceAndUnaryMinus()
        {
            // -9 at x=3 puts ^ above unary minus; 2^3^2 = 2^9 = 512 makes ^ right-associative; -4
            // and 1 make - and / left-associative; 2*-3 takes a sign after an operator; the last
            // is -3/4 at x=0.
            Assert.Equal(-9, new Expression("-x^2").Evaluate(3));
            Assert.Equal(512, new Expression("2^3^2").Evaluate(0));
            Assert.Equal(-4, new Expression("1-2-3").Evaluate(0));
            Assert.Equal(1, new Expression("8/4/2").Evaluate(0));
            Assert.Equal(7, new Expression("1+2*3").Evaluate(0));
            Assert.Equal(-6, new Expression("2*-3").Evaluate(0));
            Assert.Equal(-0.75, new Expression("(1*x+-3)/(2*x+4)").Evaluate(0));
        }

        [Fact]
        public void NumbersDoNotDependOnCulture()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            // vi-VN writes decimals with a comma; both '.' and ',' must read as the decimal point:
            // -0.5*2+1 = 0 and 1,5*2 = 3. The finally block restores the culture for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            try
            {
                Assert.Equal(0, new Expression("-0.5*x+1").Evaluate(2));
                Assert.Equal(3, new Expression("1,5*x").Evaluate(2));
            }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        [Theory]
        [InlineData("3*x+")]                 // empty b
        [InlineData("1*x^2+*x+")]            // empty b and c
        [InlineData("(1*x+)/(1*x+)")]        // empty b and d
        [InlineData("2x")]
        [InlineData("1.2.3*x")]
        [InlineData("sqrt(x")]
        [InlineData("")]
        public void MalformedTextIsInvalid(string text)
        {
            // Invalid text must not throw: IsValid is false, evaluation gives NaN and
            // ExpressionText keeps the input as given.
            Expression e = new Expression(text);
            Assert.False(e.IsValid);
            Assert.True(double.IsNaN(e.Evaluate(1)));
            Assert.Equal(text, e.ExpressionText);
        }

        [Fact]
        public void PoleAndSqrtDomain()
        {
            // At x=2 the denominator 1*2-2 is zero while the numerator is 5, giving infinity;
            // sqrt(2*2*-1) = sqrt(-4) gives NaN.
            Assert.True(double.IsInfinity(new Expression("(2*x+1)/(1*x+-2)").Evaluate(2)));
            Assert.True(double.IsNaN(new Expression("sqrt(2*2*x)").Evaluate(-1)));
        }

        // The hidden plotter renders into the bitmap: y=x crosses the centre, sqrt leaves x<0 empty.
        [Fact]
        public void GraphBitmapWhileHidden()
        {
            using (ExpressionPlotter p = new ExpressionPlotter { Width = 200, Height = 200, Visible = false })
            {
                p.AddExpression(new Expression("x"), Color.Red, true);
                p.AddExpression(new Expression("sqrt(x)+3"), Color.Blue, true);
                using (Bitmap b = p.GetGraphBitmap())
                {
                    Assert.Equal(200, b.Width);
                    // Red at column 150, row 50 lies on y = x at (5,5), so with 10 pixels a unit x
                    // is -10 at column 0; columns 20-94 then lie at x < 0 and rows 40-89 at y from
                    // about 1 to 6, where sqrt(x)+3 must draw nothing.
                    Assert.Equal(Color.Red.ToArgb(), b.GetPixel(150, 50).ToArgb());
                    for (int i = 20; i < 95; i++)
                        for (int j = 40; j < 90; j++)
                            Assert.NotEqual(Color.Blue.ToArgb(), b.GetPixel(i, j).ToArgb());
                }
                p.MoveRight(5);                  // view x 0..20: the point (5,5) moves to pixel (50,50)
                using (Bitmap b = p.GetGraphBitmap())
                    Assert.Equal(Color.Red.ToArgb(), b.GetPixel(50, 50).ToArgb());
            }
        }
    }
}
