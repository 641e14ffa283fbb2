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
            // Input is parsed with the machine's current culture, accepting a dot decimal separator
            // when that culture cannot read it, and written with the localization culture.
            const NumberStyles plain = NumberStyles.Number & ~NumberStyles.AllowThousands;
            if (!decimal.TryParse(text, plain, CultureInfo.CurrentCulture, out num)
                && !decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out num)
                && !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out num))
            {
                return text;
            }
            return num.ToString(Format, GetContextCulture(CultureInfo.InvariantCulture));
        }
    }
}
