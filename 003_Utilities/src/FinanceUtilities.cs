namespace Utilities
{
    public abstract class FinanceUtilities
    {
        /// <summary>
        /// Every tax number is accepted, including null and empty strings.
        /// </summary>
        public static bool CheckTaxationNumber(string taxationNo)
        {
            return (true);
        }
    }
}
