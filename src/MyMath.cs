/*
 * Evaluates up to three numbers joined by two operator strings, applying the operators strictly
 * left to right with no precedence. The first operator picks a block, and inside it the second
 * operator picks the formula. A second operator that matches none of the four gives a two-number
 * result, and a first operator that matches none returns the first number unchanged.
 */
namespace CalculatorWGUI
{
  class MyMath
  {
    /// <summary>
    /// Operators are compared as exact strings "+", "-", "*" and "/". num3 is ignored whenever op2
    /// is none of these, so an empty op2 gives a plain two-number calculation.
    /// </summary>
    public static double Equate(double num1, string op1, double num2, string op2, double num3)
    {

            if (op1 == "+")
            {
                if (op1 == "+" && op2 == "+")
                {
                   return num1 + num2 + num3;
                }
                else if (op1 == "+" && op2 != "-" && op2 != "*" && op2 != "/" )
                {
                   return num1 + num2;
                }
                else if (op1 == "+" && op2 == "-")
                {
                    return num1 + num2 - num3;
                }
                else if (num1 != 0 && op1 == "+" && num2 != 0 && op2 == "*" && num3 != 0)
                {
                    return (num1 + num2) * num3;
                }
                else if (op1 == "+" && op2 == "/")
                {
                    return (num1 + num2) / num3;
                }
            }

            if (op1 == "-")
            {
                if (op1 == "-" && op2 == "-")
                {
                    return num1 - num2 - num3;
                }
                else if (op1 == "-" && op2 != "+" && op2 != "*" && op2 != "/")
                {
                    return num1 - num2;
                }
                else if (num1 != 0 && op1 == "-" && num2 != 0 && op2 == "+" && num3 != 0)
                {
                    return num1 - num2 + num3;
                }
                else if (num1 != 0 && op1 == "-" && num2 != 0 && op2 == "*" && num3 != 0)
                {
                    return (num1 - num2) * num3;
                }
                else if (op1 == "-" && op2 == "/")
                {
                    return (num1 - num2) / num3;
                }
            }

            if (op1 == "*")
            {
                if (op1 == "*" && op2 == "*")
                {
                    return num1 * num2 * num3;
                }
                else if (op1 == "*" && op2 != "+" && op2 != "-" && op2 != "/")
                {
                    return num1 * num2;
                }
                else if (num1 != 0 && op1 == "*" && num2 != 0 && op2 == "-" && num3 != 0)
                {
                    return num1 * num2 - num3;
                }
                else if (num1 != 0 && op1 == "*" && num2 != 0 && op2 == "+" && num3 != 0)
                {
                    return num1 * num2 + num3;
                }
                else if (op1 == "*" && op2 == "/")
                {
                    return num1 * num2 / num3;
                }
            }

            if (op1 == "/")
            {
                if (num1 != 0 && op1 == "/" && num2 != 0 && op2 == "/" && num3 != 0)
                {
                    return num1 / num2 / num3;
                }
                else if (op1 == "/" && op2 != "+" && op2 != "-" && op2 != "*")
                {
                    return num1 / num2;
                }
                else if (num1 != 0 && op1 == "/" && num2 != 0 && op2 == "-" && num3 != 0)
                {
                    return num1 / num2 - num3;
                }
                else if (num1 != 0 && op1 == "/" && num2 != 0 && op2 == "+" && num3 != 0)
                {
                    return num1 / num2 + num3;
                }
                else if (op1 == "/" && op2 == "*")
                {
                    return num1 / num2 * num3;
                }
            }

            // An unrecognised op1 ends here, so the first number is returned as it is.
            return num1;
        }
    }
}
