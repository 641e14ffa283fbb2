/*
 * Appends the first parameter to text that has any non-space character; null, empty or
 * whitespace-only text comes back unchanged.
 */
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class AddCharactersIfNotNullFilter : AbstractFilter
    {
        public string Characters
        {
            get;
            set;
        }

        public AddCharactersIfNotNullFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            // With no parameter this is "", so nothing is appended.
            Characters = Params.ElementAtOrDefault(0);
        }

        public override string ApplyFilter(string text)
        {
            if (!(string.IsNullOrEmpty(text) || string.IsNullOrEmpty(text.Trim())))
            {
                text += Characters;
            }
            return text;
        }
    }
}
