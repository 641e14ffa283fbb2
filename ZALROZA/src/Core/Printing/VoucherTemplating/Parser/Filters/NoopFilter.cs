/*
 * Returns text unchanged; FilterCreator falls back to it for any filter name it does not
 * recognise.
 */
namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class NoopFilter : AbstractFilter
    {
        public NoopFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
        }

        public override string ApplyFilter(string text)
        {
            return text;
        }
    }
}
