/*
 * Takes part of the text by start index and length.
 */
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class SubstringFilter : AbstractFilter
    {
        public int Start
        {
            get;
            private set;
        }

        public int End
        {
            get;
            private set;
        }

        public SubstringFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            Start = !Params.FirstOrDefault().IsNumeric() ? 0 : int.Parse(Params.FirstOrDefault());
            // End is a length, defaulting to 1: "substr:2;3" on "ABCDEF" gives "CDE", and
            // "charat:4" gives "E".
            End = !Params.ElementAtOrDefault(1).IsNumeric() ? 1 : int.Parse(Params.ElementAtOrDefault(1));
        }

        public override string ApplyFilter(string text)
        {
            // If the range runs past the end, e.g. "substr:4;5" on "ABCDEF", the text is returned
            // unchanged.
            if (Start + End > (text?.Length ?? 0))
            {
                return text;
            }
            if (!string.IsNullOrEmpty(text))
            {
                return text.Substring(Start, End);
            }
            return text;
        }
    }
}
