/*
 * Checks a string's last character as a modulo-11 check digit over the digits before it, ignoring
 * dots, hyphens and commas. Main prints each command-line argument with its result.
 */
using System;

namespace validarut
{
    public class validaRut
    {
        public static bool validar(string RUT)
        {
            try
            {
                RUT = RUT.Replace(".", "");
                RUT = RUT.Replace("-", "");
                RUT = RUT.Replace(",", "");
                RUT = RUT.ToUpper();
                int factor = 2;
                int sum = 0;
                int remainder;
                int expected;
                string checkDigit;
                // Empty input makes Substring throw, which the catch turns into false.
                checkDigit = RUT.Substring(RUT.Length-1,1);
                RUT = RUT.Remove(RUT.Length-1);
                for(int i=RUT.Length-1;i>=0;--i)
                {
                    // Weights run 2 to 7 from the rightmost digit, then restart; for "123" the sum
                    // is 3*2+2*3+1*4=16, remainder 5, expected 6.
                    if (factor>7) factor = 2;
                    sum += int.Parse(RUT.Substring(i,1))*factor;
                    factor += 1;
                }
                remainder = sum%11;
                expected = 11-remainder;
                // Expected 10 matches only K and 11 only 0; any other letter fails int.Parse and
                // yields false.
                if (expected == 10 && checkDigit.Equals("K")) return true;
                if (expected == 11 && checkDigit.Equals("0")) return true;
                if ( expected == int.Parse(checkDigit)) return true;

                return false;
            }
            catch(Exception)
            {
                return false;
            }
        }
        public static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                Console.WriteLine(arg + ": " + validar(arg));
            }
        }
    }
}
