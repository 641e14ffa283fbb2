using System.Globalization;
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    /// <summary>
    /// Formats a number with the .NET format string from the first parameter. Text that cannot be
    /// parsed is returned unchanged.
    /// </summary>
    public class NumberFilter : AbstractFilter
    {
        public string Format
        {
            get;
            private set;
        }

        public NumberFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            Format = Params.FirstOrDefault();
        }

        public override string ApplyFilter(string text)
        {
            decimal num;
            // Input is parsed with the machine's current culture but written with the localization
            // culture, so the two may use different decimal separators.
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out num))
            {
                return text;
            }
            return num.ToString(Format, GetContextCulture(CultureInfo.InvariantCulture));
        }
    }
}
