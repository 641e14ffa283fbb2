/*
 * Maps an XML document's Customer, FiscalDocument and Transaction sections, all under /Document,
 * onto a new Invoice. ProcessData loads the reader into an XPathDocument and queries each section
 * on its own, so a missing section is skipped and leaves its invoice fields unset. Country codes
 * and product category codes are looked up in lists held by the SettingManager singleton, and item
 * descriptions may be replaced by country overrides. RefreshAmounts runs last, after all line
 * items and payments have been added.
 */
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

namespace ZALROZA.Core.DataProcessor
{
    class NewArsTaxFree : DataProcessor
    {
        protected override Invoice ProcessData(System.Xml.XmlReader xr)
        {
            var doc = new XPathDocument(xr);
            var xpnav = doc.CreateNavigator();
            var Invoice = new Invoice();
            var node = xpnav.SelectSingleNode("/Document/Customer");
            if (node != null)
            {
                // FirstOrDefault gives null when no country has a matching Alpha2 code, so
                // AddressLine5 falls back to an empty string and CountryOfOrigin stays null.
                var country = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Alpha2 == node.GetNodeValue("Country")).FirstOrDefault();
                Invoice.Customer = new Customer
                {
                    ID = string.Empty,
                    Title = string.Empty,
                    FirstName = node.GetNodeValue("Name"),
                    LastName = node.GetNodeValue("Surname"),
                    AddressLine1 = node.GetNodeValue("Address"),
                    AddressLine2 = node.GetNodeValue("City"),
                    AddressLine3 = node.GetNodeValue("State"),
                    AddressLine4 = node.GetNodeValue("ZipCode"),
                    AddressLine5 = country?.Name ?? string.Empty,
                    ZipCode = node.GetNodeValue("ZipCode"),
                    TouristDocument = node.GetNodeValue("TypeOfDocument"),
                    PassportNumber = node.GetNodeValue("DocNumber"),
                    Email = node.GetNodeValue("Email"),
                    FiscalCode = node.GetNodeValue("FiscalCode"),
                    CountryOfOrigin = country,
                    Nationality = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Alpha2 == node.GetNodeValue("DocNationality")).FirstOrDefault(),
                    CountryOfBirth = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Alpha2 == node.GetNodeValue("BirthPlace")).FirstOrDefault()
                };
                // The date is converted only when the text is non-blank, so a missing or empty
                // BirthDate leaves DateOfBirth unset.
                if (!string.IsNullOrWhiteSpace(node.GetNodeValue("BirthDate")))
                    Invoice.Customer.DateOfBirth = node.GetNodeValue<DateTime>("BirthDate");
                if (!string.IsNullOrWhiteSpace(node.GetNodeValue("DocExpirationDate")))
                    Invoice.Customer.PassportExpirationDate = node.GetNodeValue<DateTime>("DocExpirationDate");
            }

            node = xpnav.SelectSingleNode("/Document/FiscalDocument");
            if (node != null)
            {
                // Both the fiscal number and the fiscal register number come from the same
                // FiscalDocumentNumber element.
                Invoice.FiscalNumber = node.GetNodeValue("FiscalDocumentNumber");
                Invoice.FiscalRegisterNumber = node.GetNodeValue("FiscalDocumentNumber");
                Invoice.ControlCode = node.GetNodeValue("DigitalSignature");
            }

            node = xpnav.SelectSingleNode("/Document/Transaction");
            if (node != null)
            {
                Invoice.OperatorDetails = new Operator()
                {
                    ID = node.GetNodeValue("Cashier"),
                };

                Invoice.Number = node.GetNodeValue("SaleTicketNumber", true);
                // The barcode is built from the same SaleTicketNumber text that gives
                // Invoice.Number.
                Invoice.BarCode = InvoiceUtilities.FormatInvoiceBarcode(node.GetNodeValue("SaleTicketNumber"));
                DateTime taxFreeDate = node.GetNodeValue<DateTime>("SaleDate");
                // Formatting as "ddMMyy" keeps only the day, the month and a two-digit year, so
                // the time of day in SaleDate is not passed to ParseDatetime.
                Invoice.InvoiceDateTime = Utilities.ParseDatetime(taxFreeDate.ToString("ddMMyy"), "", "ddMMyy");
                Invoice.LineItems = new System.Collections.Generic.List<LineItem>();
                // Italian culture uses a comma as the decimal separator, so a value such as
                // "22,00" is read as 22 by the decimal reads that receive ci.
                var ci = System.Globalization.CultureInfo.CreateSpecificCulture("it");
                foreach (XPathNavigator saleItem in node.Select("Items/Item"))
                {
                    // The element names do not line up with the property names: NetAmount is read
                    // from ItemTaxableAmount and GrossAmount from ItemNetAmount.
                    var item = new LineItem()
                    {
                        Description = saleItem.GetNodeValue("ItemDescription"),
                        VatRate = saleItem.GetNodeValue<decimal>("ItemVatRate", true, 0, ci),
                        NetAmount = saleItem.GetNodeValue<decimal>("ItemTaxableAmount", false, 0, ci),
                        VatAmount = saleItem.GetNodeValue<decimal>("ItemVatAmount", false, 0, ci),
                        GrossAmount = saleItem.GetNodeValue<decimal>("ItemNetAmount", true, 0, ci),
                        IndividualItemValue = saleItem.GetNodeValue<decimal>("ItemSellPrice", false, 0, ci),
                        Quantity = saleItem.GetNodeValue<int>("ItemQuantity", true, 0),
                        Eligible = true,
                        FamilyCode = saleItem.GetNodeValue("ItemAEATCategory"),
                        FamilyDescription = SettingManager.Instance.PISettings.Products.Where(p => p.Code == saleItem.GetNodeValue("ItemAEATCategory")).FirstOrDefault()?.Description,
                        HasExtraInformation = true,
                        ArticleCode = saleItem.GetNodeValue("ItemID"),
                        SerialNumber = saleItem.GetNodeValue("ItemSerialNumber")
                    };

                    if (SettingManager.Instance.Country.OverrideArticleDescription)
                    {
                        // The first override whose OldValue occurs anywhere in the description
                        // replaces the whole description, for example OldValue "SHOE" turns "RED
                        // SHOE 42" into NewValue.
                        var newDesc = SettingManager.Instance.Country.Overrides.Where(ovd => item.Description.Contains(ovd.OldValue)).FirstOrDefault();
                        if (newDesc != null)
                        {
                            item.Description = newDesc.NewValue;
                        }
                    }

                    Invoice.LineItems.Add(item);

                }

                Invoice.PaymentDetails = new System.Collections.Generic.List<PaymentDetail>();
                // Each payment keeps only its PaymentMethod code.
                foreach (XPathNavigator payment in node.Select("Payments/Payment"))
                {
                    Invoice.PaymentDetails.Add(new PaymentDetail()
                    {
                        Method = payment.GetNodeValue<int>("PaymentMethod", true, 0)
                    });
                }

            }

            // This runs even when none of the three sections were found, so a document without
            // them still yields an Invoice.
            Invoice.RefreshAmounts(true);
            return Invoice;
        }
    }
}
