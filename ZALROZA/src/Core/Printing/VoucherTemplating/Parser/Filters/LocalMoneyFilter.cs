/*
 * Formats a number as currency with two decimals; the inherited Format parameter is unused because
 * ApplyFilter is overridden.
 */
using System.Globalization;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class LocalMoneyFilter : NumberFilter
    {
        public LocalMoneyFilter(string filter) : base(filter)
        {
        }

        public override string ApplyFilter(string text)
        {
            decimal amount;
            amount = 0;
            // One culture both reads and writes, so with no localization set the invariant
            // currency format applies; unparseable text is returned unchanged.
            if (decimal.TryParse(text, NumberStyles.Number, GetContextCulture(CultureInfo.InvariantCulture), out amount))
            {
                return amount.ToString("C2", GetContextCulture(CultureInfo.InvariantCulture));
            }
            return text;
        }
    }
}
