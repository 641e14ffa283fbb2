// Stand-in for an outside invoice plug-in (transaction format FROM_PLUGGIN): where a till's own system would
// give the sale document of an invoice identifier, this one reads it from a folder of sale documents kept in
// the STANDARD transaction file layout.
using System.IO;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Core.Pluggin.ExternalInvoice
{
    public class FolderInvoiceProcessor : IExternalInvoiceProcessor, IPluggin
    {
        public string PlugginName => "ZALROZA.Core.Pluggin.ExternalInvoice";

        /// <summary>
        /// The identifier is the path of the sale document (-FileName and the invoice entry give the full path of
        /// the file in the country's TaxFree_Folder), or a bare name looked up there as it is or with ".xml".
        /// </summary>
        public string ProcessInvoice(string invoiceIdentifier)
        {
            var folder = SettingManager.Instance.Country.TaxFree_Folder ?? System.Environment.CurrentDirectory;
            foreach (var path in new[] { invoiceIdentifier, Path.Combine(folder, invoiceIdentifier), Path.Combine(folder, invoiceIdentifier + ".xml") })
            {
                if (File.Exists(path))
                {
                    return File.ReadAllText(path);
                }
            }
            throw new FileNotFoundException($"No sale document for invoice {invoiceIdentifier} in {Path.GetFullPath(folder)}", invoiceIdentifier);
        }
    }
}
