/*
 * Sets an English culture for number handling, then runs the calculator form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace CalculatorWGUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            MyTools.SetEnglishCulture();
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
