using System;
using System.Linq;

namespace Utilities
{
    public abstract class FinanceUtilities
    {
        /// <summary>
        /// Checks a Greek tax number (AFM): nine digits whose last is the check digit, the sum of the first
        /// eight times 2^8 .. 2^1, mod 11, mod 10. A null or empty number is accepted (payees without one).
        /// </summary>
        public static bool CheckTaxationNumber(string taxationNo)
        {
            if (String.IsNullOrEmpty(taxationNo))
                return (true);
            if (taxationNo.Length != 9 || !taxationNo.All(c => c >= '0' && c <= '9'))
                return (false);
            int sum = 0;
            for (int i = 0; i < 8; i++)
                sum += (taxationNo[i] - '0') << (8 - i);
            return (sum % 11 % 10 == taxationNo[8] - '0');
        }
    }
}
