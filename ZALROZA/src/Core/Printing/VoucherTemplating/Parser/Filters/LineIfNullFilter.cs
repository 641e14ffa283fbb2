/*
 * Replaces null or empty text with a substitute and leaves other text alone.
 */
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class LineIfNullFilter : AbstractFilter
    {
        public string LineChar
        {
            get;
            private set;
        }

        public int LineLen
        {
            get;
            private set;
        }

        public bool IsReplaceBy
        {
            get;
            private set;
        }

        public LineIfNullFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            LineChar = " ";
            // A numeric first parameter selects a line: "lineifnull:10;-" turns empty text into
            // ten dashes, drawn with the first character of the second parameter or with a space.
            // Otherwise the first parameter itself is the replacement, so "lineifnull:N/A" gives
            // "N/A".
            if (Params.ElementAtOrDefault(0).IsNumeric())
            {
                LineLen = Params.Count() > 0 ? (Params.ElementAtOrDefault(0)).IsNumeric() ? int.Parse(Params.ElementAtOrDefault(0)) : 0 : 0;
                LineChar = Params.Count() > 1 ? Params.ElementAtOrDefault(1) : " ";
            }
            else
            {
                IsReplaceBy = true;
                LineLen = 0;
                LineChar = Params.ElementAtOrDefault(0);
            }
        }

        public override string ApplyFilter(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return IsReplaceBy ? LineChar : "".PadRight(LineLen, LineChar.ToCharArray().FirstOrDefault());
            }
            return text;
        }
    }
}
