namespace ZALROZA.Core.Pluggin
{
    /// <summary>
    /// Gives the sale document of an invoice as XML in the STANDARD transaction file layout
    /// (transaction format FROM_PLUGGIN).
    /// </summary>
    public interface IExternalInvoiceProcessor
    {
        string ProcessInvoice(string invoiceIdentifier);
    }
}
