/*
 * Builds a one-row calculator window with three number boxes, two operator drop-downs, an equals
 * button and a read-only result box. Clicking equals parses the three boxes and hands them, with
 * the two chosen operator texts, to MyMath.Equate, then shows its result as text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalculatorWGUI
{
    public class Form1 : Form
    {
        internal readonly TextBox num1Box = new TextBox { Width = 60 };
        /// <summary>
        /// DropDownList lets the user pick only listed entries, so Text is always one of the
        /// operators added in the constructor.
        /// </summary>
        internal readonly ComboBox op1Box = new ComboBox { Width = 45, DropDownStyle = ComboBoxStyle.DropDownList };
        internal readonly TextBox num2Box = new TextBox { Width = 60 };
        internal readonly ComboBox op2Box = new ComboBox { Width = 45, DropDownStyle = ComboBoxStyle.DropDownList };
        internal readonly TextBox num3Box = new TextBox { Width = 60 };
        internal readonly Button equalsButton = new Button { Width = 30, Text = "=" };
        internal readonly TextBox resultBox = new TextBox { Width = 100, ReadOnly = true };

        public Form1()
        {
            Text = "Calculator";
            ClientSize = new Size(460, 35);
            op1Box.Items.AddRange(new object[] { "+", "-", "*", "/" });
            op1Box.SelectedIndex = 0;
            // The blank first entry is selected by default; the tests expect a blank second
            // operator to ignore the third number.
            op2Box.Items.AddRange(new object[] { "", "+", "-", "*", "/" });
            op2Box.SelectedIndex = 0;
            equalsButton.Click += EqualsButton_Click;

            var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            row.Controls.AddRange(new Control[] { num1Box, op1Box, num2Box, op2Box, num3Box, equalsButton, resultBox });
            Controls.Add(row);
        }

        private void EqualsButton_Click(object sender, EventArgs e)
        {
            // A blank box reads as 0.
            double.TryParse(num1Box.Text, out double num1);
            // Text that fails to parse also reads as 0, so no input raises an error here.
            double.TryParse(num2Box.Text, out double num2);
            double.TryParse(num3Box.Text, out double num3);
            resultBox.Text = MyMath.Equate(num1, op1Box.Text, num2, op2Box.Text, num3).ToString();
        }
    }
}
