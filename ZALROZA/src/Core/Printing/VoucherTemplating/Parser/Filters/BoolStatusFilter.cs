/*
 * Checks text against a boolean condition and answers "True" or "False": "istrue" and "true" pass
 * true text, while "isfalse" and "false" pass false text.
 */
namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class BoolStatusFilter : AbstractFilter
    {
        public BoolStatusFilter(string filter) : base(filter)
        {

        }

        public override string ApplyFilter(string text)
        {
            bool value;
            // bool.TryParse ignores case and surrounding whitespace, so " FALSE " passes
            // "isfalse"; text that is not a boolean gives "False" under any name.
            if (bool.TryParse(text, out value))
            {
                switch (Name)
                {
                    case "istrue":
                    case "true":
                        if (!value)
                        {
                            return false.ToString();
                        }
                        break;
                    case "isfalse":
                    case "false":
                        if (value)
                        {
                            return false.ToString();
                        }
                        break;
                    default:
                        return false.ToString();
                }
                return true.ToString();
            }
            return false.ToString();
        }
    }
}
