using System;
using System.Windows.Forms;
using System.Globalization;

using System.ComponentModel.Design;

namespace Utilities
{
	public abstract class GenUtilities
	{	// Returns a locale-formatted currency string of the passed number that looks like [-]$*.* - returns "" if the number can't be parsed.
		public static string NumberToCurrency(string numString, CultureInfo culture)
        { 
            double num;

            // NumberStyles.Any allows currency symbols, thousands separators and parentheses in
            // the input, so a formatted value can be parsed back.
            if (Double.TryParse(numString, NumberStyles.Any, culture, out num))
                return (num.ToString("C", culture));

            return ("");
		}

		// Converts an String of a locale-formatted currency, dollar string of the passed number that was originally made in the format [-]$*.* to a numeric - returns "0" if couldn't parse.
		public static double CurrencyToNumber( string numString, CultureInfo culture ) 
		{ 
            double num;

            // An unparseable string returns 0, the same as a real zero amount.
            if (Double.TryParse(numString, NumberStyles.Any, culture, out num))
                return (num);

            return (0);
		}

		/// /////////////////////////////////
		/// Control Restriction ////////////
		/// /////////////////////////////////
		/// 
		public static bool AllowKeyCode(Keys keyCode, string inputType)
		{
			bool isAllowable = true;
            
            // Other input types allow every key.
            if (inputType == "Decimal" || inputType == "Integer")
			{
				// no alphanumeric characters
                if (keyCode < Keys.D0 || keyCode > Keys.D9)
                {
                    if (keyCode < Keys.NumPad0 || keyCode > Keys.NumPad9)
                    {
                        if (keyCode != Keys.Back && keyCode != Keys.Delete)
                        {
                            // The keypad's decimal key, the comma and the period are allowed only for
                            // "Decimal"; "Integer" rejects them.
                            if (inputType != "Decimal" || (keyCode != Keys.Decimal && keyCode != Keys.Oemcomma && keyCode != Keys.OemPeriod))
                                isAllowable = false;
                        }
                    }
                }

				// no select punctuation characters
                if (Control.ModifierKeys == Keys.Shift)
					isAllowable = false;
			}
			return isAllowable;


		}
	}
}
