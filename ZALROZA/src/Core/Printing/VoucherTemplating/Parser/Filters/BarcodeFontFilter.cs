/*
 * Runs numeric text through PrintingHelper.ConvertStringTo2OF5I when the name is "code25i"; any
 * other text or name is returned unchanged.
 */
namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class BarcodeFontFilter : AbstractFilter
    {
        public BarcodeFontFilter(string filter) : base(filter)
        {
        }

        public override string ApplyFilter(string text)
        {
            if (text.IsNumeric() && this.Name == "code25i")
            {
                return PrintingHelper.ConvertStringTo2OF5I(text, false);
            }
            return text;
        }
    }
}
