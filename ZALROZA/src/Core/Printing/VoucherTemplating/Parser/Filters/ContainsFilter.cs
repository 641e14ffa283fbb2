/*
 * Answers "True" or "False" for whether text contains the first parameter, and inverts the answer
 * when Contains is false.
 */
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class ContainsFilter : AbstractFilter
    {
        public string ExpectedValue
        {
            get;
            set;
        }

        public bool Contains
        {
            get;
            set;
        }

        public ContainsFilter(string filter, bool contains) : base(filter)
        {
            Contains = contains;
        }

        protected override void InitParams()
        {
            ExpectedValue = Params.ElementAtOrDefault(0);
        }

        public override string ApplyFilter(string text)
        {
            // Ordinal match; e.g. expected "AB" on "XABY" gives Contains.ToString(), and an empty
            // parameter matches any text.
            if (!text.Contains(ExpectedValue))
            {
                return (!Contains).ToString();
            }
            return Contains.ToString();
        }
    }
}
