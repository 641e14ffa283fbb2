/*
 * Tests text by the filter name and returns "True" or "False". Each case returns "False" when its
 * check fails and otherwise breaks out to "True". An unknown name gives "False".
 */
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class StringStatusFilter : AbstractFilter
    {
        public string ExpectedValue
        {
            get;
            set;
        }

        public StringStatusFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            // With no parameter this is "", so contains, startswith and endswith pass any non-null
            // text and notcontains never passes.
            ExpectedValue = Params.FirstOrDefault();
        }

        public override string ApplyFilter(string text)
        {
            switch (Name)
            {
                case "isnull":
                    // Empty text counts as null.
                    if (!string.IsNullOrEmpty(text))
                    {
                        return false.ToString();
                    }
                    break;

                case "isnotnull":
                    if (string.IsNullOrEmpty(text))
                    {
                        return false.ToString();
                    }
                    break;

                case "contains":
                    // Ordinal, case-sensitive match: "contains:AB" is false for "xaby".
                    if (!text.Contains(ExpectedValue))
                    {
                        return false.ToString();
                    }
                    break;

                case "notcontains":
                    if (text.Contains(ExpectedValue))
                    {
                        return false.ToString();
                    }
                    break;

                case "startswith":
                    // StartsWith and EndsWith with a string argument compare using the current
                    // culture, unlike Contains.
                    if (!text.StartsWith(ExpectedValue))
                    {
                        return false.ToString();
                    }
                    break;

                case "endswith":
                    if (!text.EndsWith(ExpectedValue))
                    {
                        return false.ToString();
                    }
                    break;

                default:
                    return false.ToString();
            }
            return true.ToString();
        }
    }
}
