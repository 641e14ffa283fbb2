namespace ZALROZA.Core.Printing.VoucherTemplating.Parser
{
    /// <summary>
    /// Kind of template expression: "{{ Property }}" reads the voucher data, "[{ Name }]" or
    /// "[[ Name ]]" reads a layout data item.
    /// </summary>
    public enum ExpressionType
    {
        Mustache,
        LayoutData
    }

    /// <summary>
    /// Gives the value of an expression in the current data context.
    /// </summary>
    public delegate object DataFunc(ExpressionObject expression);

    /// <summary>
    /// Makes the filter named in a filter string ("name:params").
    /// </summary>
    public interface IFilterCreator
    {
        Filters.IFilter CreateFilter(string filter);
    }
}
