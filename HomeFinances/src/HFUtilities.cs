using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HomeFinances
{
    public abstract class HFUtilities
    {
        public enum DateInterval : short
        {
            Days,
            Weeks,
            Months,
            Years
        }

        /// <summary>
        /// Moves date on by number intervals of the given kind; a negative number moves it back.
        /// </summary>
        public static DateTime AddDateInterval(DateTime date, int number, DateInterval interval)
        {
            switch (interval)
            {
                case DateInterval.Weeks:
                    return date.AddDays(7 * number);
                case DateInterval.Months:
                    return date.AddMonths(number);
                case DateInterval.Years:
                    return date.AddYears(number);
                default:
                    return date.AddDays(number);
            }
        }

        /// <summary>
        /// The interval kinds as Key (the short value stored in IntervalType) and Value (the
        /// translated name), for the interval combo boxes.
        /// </summary>
        public static BindingSource GetTimeIntervalBindingSource()
        {
            var intervals = new Dictionary<short, string>();
            foreach (DateInterval interval in Enum.GetValues(typeof(DateInterval)))
                intervals.Add((short)interval, TranslateUtilities.TranslateText(interval.ToString()));
            return new BindingSource(intervals, null);
        }

        /// <summary>
        /// The value of the box's item, after selecting the item that its typed text names when
        /// none is selected (as the Windows combo box does on leaving it; Mono's leaves none), so
        /// a typed name or tax number finds its record. Null when no item has that text.
        /// </summary>
        public static object TypedItemValue(ComboBox box)
        {
            if (box.SelectedIndex < 0)
                box.SelectedIndex = box.FindStringExact(box.Text);
            return box.SelectedValue;
        }

        /// <summary>
        /// An expense is allowed when its account's balance plus overdraft limit covers it; when it
        /// does not, the user is told. Income is always allowed.
        /// </summary>
        public static bool AllowTransaction(dbTransaction transaction)
        {
            if (transaction.Type >= 0)
                return true;
            FinDataClassesDataContext db = new FinDataClassesDataContext();
            dbAccount account = db.dbAccounts.Where(acc => acc.AccountID == transaction.Account).First();
            double balance = db.dbTransactions.Where(tr => tr.Account == transaction.Account)
                .Sum(tr => (double?)(tr.Amount * tr.Type)) ?? 0;
            if (balance + account.OverdraftLimit >= transaction.Amount)
                return true;
            MessageBox.Show(TranslateUtilities.TranslateText("The account's balance and overdraft limit do not cover this amount..."),
                            account.AccName);
            return false;
        }
    }
}
