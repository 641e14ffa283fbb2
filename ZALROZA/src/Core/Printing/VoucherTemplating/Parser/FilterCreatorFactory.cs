/*
 * Supplies the shared FilterCreator instance as the default filter creator.
 */
namespace ZALROZA.Core.Printing.VoucherTemplating.Parser
{
    public static class FilterCreatorFactory
    {
        public static IFilterCreator Create()
        {
            return FilterCreator.Instance;
        }
    }
}
