/*
 * Cuts text to the first parameter's length: "limitto:3" turns "ABCDEF" into "ABC".
 */
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class LimitToFilter : AbstractFilter
    {
        public int Limit
        {
            get;
            private set;
        }

        public LimitToFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            Limit = !Utilities.IsNumeric(Params.FirstOrDefault()) ? 0 : int.Parse(Params.FirstOrDefault());
        }

        public override string ApplyFilter(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                // A limit of 0 or less, a missing limit, or one beyond the text's length leaves
                // the text whole.
                return text.Substring(0, Limit > 0 && Limit <= text.Length ? Limit : text.Length);
            }
            return text;
        }
    }
}
