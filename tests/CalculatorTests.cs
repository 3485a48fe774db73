/*
 * Drives the form through its controls, checks MyMath.Equate over every pair of operators, and
 * checks that MyTools.SetEnglishCulture changes the culture new threads use.
 */
using System.Globalization;
using System.Threading;
using Xunit;

// The culture test sets the process-wide default culture, so no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalculatorWGUI
{
    public class CalculatorTests
    {
        [Theory]
        [InlineData("2", "+", "3", "*", "4", "20")]
        [InlineData("", "+", "5", "", "", "5")]
        public void EqualsButtonShowsTheResult(string num1, string op1, string num2, string op2, string num3, string result)
        {
            using (var form = new Form1())
            {
                // PerformClick raises Click only when the button can be selected, which needs the
                // form shown.
                form.Show();
                form.num1Box.Text = num1;
                // Setting SelectedItem to "" picks the blank entry of op2Box.
                form.op1Box.SelectedItem = op1;
                form.num2Box.Text = num2;
                form.op2Box.SelectedItem = op2;
                form.num3Box.Text = num3;
                form.equalsButton.PerformClick();
                Assert.Equal(result, form.resultBox.Text);
            }
        }

        /// <summary>
        /// The data expect strict left-to-right order with no precedence: 2 + 3 * 4 gives 20 and 9
        /// - 3 / 2 gives 3; dividing by 0 gives infinity.
        /// </summary>
        [Theory]
        [InlineData(2, "+", 3, "+", 4, 9)]
        [InlineData(2, "+", 3, "", 0, 5)]
        [InlineData(2, "+", 3, "-", 4, 1)]
        [InlineData(2, "+", 3, "-", 0, 5)]
        [InlineData(2, "+", 3, "*", 4, 20)]
        [InlineData(2, "+", 3, "/", 4, 1.25)]
        [InlineData(9, "-", 3, "-", 2, 4)]
        [InlineData(9, "-", 3, "", 0, 6)]
        [InlineData(9, "-", 3, "+", 2, 8)]
        [InlineData(9, "-", 3, "*", 2, 12)]
        [InlineData(9, "-", 3, "/", 2, 3)]
        [InlineData(2, "*", 3, "*", 4, 24)]
        [InlineData(2, "*", 3, "*", 0, 0)]
        [InlineData(5, "*", 0, "", 0, 0)]
        [InlineData(2, "*", 3, "", 0, 6)]
        [InlineData(2, "*", 3, "-", 4, 2)]
        [InlineData(2, "*", 3, "+", 4, 10)]
        [InlineData(2, "*", 3, "/", 4, 1.5)]
        [InlineData(8, "/", 2, "/", 2, 2)]
        [InlineData(8, "/", 2, "", 0, 4)]
        [InlineData(8, "/", 2, "-", 1, 3)]
        [InlineData(8, "/", 2, "+", 1, 5)]
        [InlineData(8, "/", 2, "*", 3, 12)]
        [InlineData(8, "/", 0, "", 0, double.PositiveInfinity)]
        [InlineData(0, "+", 2, "+", 3, 5)]
        [InlineData(2, "%", 3, "", 0, 2)]
        public void EquateWorksLeftToRight(double num1, string op1, double num2, string op2, double num3, double result)
        {
            Assert.Equal(result, MyMath.Equate(num1, op1, num2, op2, num3));
        }

        [Fact]
        public void EnglishCultureReadsADecimalPoint()
        {
            // German culture first makes the test meaningful: under de-DE the dot is a group
            // separator, so "2.5" would read as 25.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            MyTools.SetEnglishCulture();
            double read = 0;
            // A new thread picks up the default culture, whereas this test thread's culture may
            // already be fixed.
            var thread = new Thread(() => read = double.Parse("2.5"));
            thread.Start();
            thread.Join();
            Assert.Equal(2.5, read);
        }
    }
}
