namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    /// <summary>
    /// A template filter: turns the text of an expression into the text printed.
    /// </summary>
    public interface IFilter
    {
        string ApplyFilter(string text);
    }
}
