/*
 * Builds an Invoice from an XML transaction document. An optional /Document/Customer node supplies
 * the buyer, /Document/key the header fields, each /Document/Row one line item, and
 * /Document/Totals the invoice amounts. ArsTaxFree overrides only the XmlReader overload of
 * DataProcessor, so the base class's string and file entry points both end up here. Several values
 * come from SettingManager.Instance, so local settings, country overrides and the country list
 * must be loaded before parsing.
 */
namespace ZALROZA.Core.DataProcessor
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.XPath;

    using ZALROZA.Core.Configuration;

    internal class ArsTaxFree : DataProcessor
    {
        protected override Invoice ProcessData(XmlReader xr)
        {
            XPathDocument xpd = new XPathDocument(xr);
            XPathNavigator xNav = xpd.CreateNavigator();
            XPathNavigator xCustomer = xNav.SelectSingleNode("/Document/Customer");

            var invoice = new Invoice();
            // With no Customer node, invoice.Customer stays as the Invoice constructor left it.
            if (xCustomer != null)
            {
                // A dummy customer ID that is configured and matches Code yields a customer
                // carrying only that ID. An empty setting turns the check off.
                if (!string.IsNullOrEmpty(SettingManager.Instance.Local.DummyCustomerID) && xCustomer.GetNodeValue("Code", false) == SettingManager.Instance.Local.DummyCustomerID)
                {
                    invoice.Customer = new Customer { ID = xCustomer.GetNodeValue("Code", false) };
                }
                else
                {
                    // Zip goes to both AddressLine4 and ZipCode. The single Country code feeds
                    // AddressLine5 as a name, and also CountryOfOrigin and Nationality, which
                    // match Alpha2 exactly and are null when no country matches.
                    invoice.Customer = new Customer
                                           {
                                               ID = xCustomer.GetNodeValue("Code", false),
                                               Title = xCustomer.GetNodeValue("Title", false),
                                               FirstName = xCustomer.GetNodeValue("Name", false),
                                               LastName = xCustomer.GetNodeValue("Surname", false),
                                               AddressLine1 = xCustomer.GetNodeValue("Address", false),
                                               AddressLine2 = xCustomer.GetNodeValue("City", false),
                                               AddressLine3 = xCustomer.GetNodeValue("State", false),
                                               AddressLine4 = xCustomer.GetNodeValue("Zip", false),
                                               AddressLine5 = SettingManager.Instance.CountryList.GetCountryName(xCustomer.GetNodeValue("Country", false)),
                                               ZipCode = xCustomer.GetNodeValue("Zip", false),
                                               PassportNumber = xCustomer.GetNodeValue("IdNumber", false),
                                               CountryOfOrigin =
                                                   SettingManager.Instance.CountryList.Countries.Where(
                                                       ct => ct.Alpha2 == xCustomer.GetNodeValue("Country", false)).FirstOrDefault(),
                                               Nationality =
                                                   SettingManager.Instance.CountryList.Countries.Where(
                                                       ct => ct.Alpha2 == xCustomer.GetNodeValue("Country", false)).FirstOrDefault(),
                                           };
                }
            }

            XPathNavigator xInfo = xNav.SelectSingleNode("/Document/key");
            invoice.Type = TransactionType.Sale;
            invoice.FiscalNumber = xInfo.GetNodeValue("DocNumber", false);
            // When the local Country_Code setting is "380", DocNote is passed through
            // InvoiceUtilities.GetItalianFiscalNumber; otherwise it is stored as read.
            invoice.FiscalRegisterNumber = SettingManager.Instance.Local.Country_Code == "380" ? InvoiceUtilities.GetItalianFiscalNumber(xInfo.GetNodeValue("DocNote", false)) : xInfo.GetNodeValue("DocNote", false);
            // DocDate is reduced to a ddMMyy string and parsed back with an empty time, so only
            // day, month and two-digit year reach the invoice. A missing DocDate falls back to
            // default(DateTime), which formats as "010101".
            invoice.InvoiceDateTime = Utilities.ParseDatetime(xInfo.GetNodeValue("DocDate", false, default(DateTime)).ToString("ddMMyy"), "", "ddMMyy");
            invoice.BarCode = InvoiceUtilities.FormatInvoiceBarcode(xInfo.GetNodeValue("DocNumber", true));
            invoice.Number = InvoiceUtilities.GetArsInvoiceNumber(xInfo.GetNodeValue("DocNumber", true), "");
            invoice.ControlCode = xInfo.GetNodeValue("ControlCode", false);
            invoice.OperatorDetails = new Operator { ID = "", Name = "" };

            foreach (XPathNavigator item in xInfo.Select("/Document/Row"))
            {
                // NetAmount is FinalPrice times Qty minus the row's Vat, while VatAmount is the
                // row's Vat as given. For example, FinalPrice 10.00, Qty 3 and Vat 5.00 give gross
                // 30.00, net 25.00 and VAT 5.00. ArticleCode is taken from the description before
                // any override replaces it.
                var li = new LineItem
                             {
                                 Number = item.GetNodeValue("RowNo", false, 0),
                                 Description = item.GetNodeValue("Descr", false),
                                 VatRate = item.GetNodeValue("VatPerc", true, 0.00M),
                                 NetAmount = (item.GetNodeValue("FinalPrice", false, 0.00M) * item.GetNodeValue("Qty", true, 0)) - item.GetNodeValue("Vat", false, 0.00M),
                                 VatAmount = item.GetNodeValue("Vat", false, 0.00M),
                                 GrossAmount = item.GetNodeValue("FinalPrice", false, 0.00M) * item.GetNodeValue("Qty", true, 0),
                                 IndividualItemValue = item.GetNodeValue("FinalPrice", true, 0.00M),
                                 Quantity = item.GetNodeValue("Qty", true, 0),
                                 Eligible = true,
                                 DepartmentID = item.GetNodeValue("PackType", false),
                                 DepartmentName = item.GetNodeValue("PackDescr", false),
                                 HasExtraInformation = true,
                                 ArticleCode = Utilities.GetNumericalPartFromString(item.GetNodeValue("Descr", false))
                             };

                // apply overriden article descriptions if any
                if (SettingManager.Instance.Country.OverrideArticleDescription)
                {
                    // Each matching override replaces the whole description, so when several
                    // OldValues occur, the last match in Overrides order wins.
                    foreach (var ovd in
                        SettingManager.Instance.Country.Overrides.Where(ovd => li.Description.Contains(ovd.OldValue)))
                    {
                        li.Description = ovd.NewValue;
                    }
                }

                invoice.LineItems.Add(li);
            }

            xInfo = xNav.SelectSingleNode("/Document/Totals");
            // Counts units, not rows: two rows with Qty 2 and 3 give 5.
            invoice.NumberOfLineItems = invoice.LineItems.Sum(li => li.Quantity);
            // Header amounts are taken as stated in Totals, not summed from the rows.
            invoice.GrossAmount = xInfo.GetNodeValue("TotalFinalPrice", false, 0.00M);
            invoice.NetAmount = xInfo.GetNodeValue("TotalNet", false, 0.00M);
            invoice.VatAmount = xInfo.GetNodeValue("TotalVat", false, 0.00M);

            invoice.RefreshAmounts(true);

            return invoice;
        }
    }
}
