/*
 * Makes US English the default thread culture, so numbers format with a dot decimal separator.
 */
using System.Windows.Forms;
using System.Globalization;

namespace CalculatorWGUI
{
   public class MyTools

  {
            public static void SetEnglishCulture()
            {
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            }
  }
}
