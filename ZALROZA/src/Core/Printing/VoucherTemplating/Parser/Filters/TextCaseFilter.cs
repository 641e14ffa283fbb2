/*
 * Converts text to upper or lower case with invariant rules, as set by the flag FilterCreator
 * passes; null or empty text is returned as is.
 */
namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class TextCaseFilter : AbstractFilter
    {
        public bool IsLowerCase
        {
            get;
            private set;
        }

        public TextCaseFilter(string filter, bool isLowerCase = false) : base(filter)
        {
            IsLowerCase = isLowerCase;
        }

        public override string ApplyFilter(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            return !IsLowerCase ? text.ToUpperInvariant() : text.ToLowerInvariant();
        }
    }
}
