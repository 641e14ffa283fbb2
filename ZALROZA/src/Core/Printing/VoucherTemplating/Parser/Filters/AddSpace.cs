/*
 * Adds SpaceCount trailing spaces to text with any non-space character, e.g. "addspace:3" turns
 * "AB" into "AB   "; blank text is returned as is.
 */
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class AddSpace : AbstractFilter
    {
        public int SpaceCount
        {
            get;
            set;
        }

        public AddSpace(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            // A missing or non-numeric parameter means one space.
            SpaceCount = (Params.ElementAtOrDefault(0)).IsNumeric() ? int.Parse(Params.ElementAtOrDefault(0)) : 1;
        }

        public override string ApplyFilter(string text)
        {
            if (!(string.IsNullOrEmpty(text) || string.IsNullOrEmpty(text.Trim())))
            {
                return text.PadRight(text.Length + SpaceCount);
            }
            return text;
        }
    }
}
