/*
 * Loads a ticket as XML from a configured SQL database and maps it onto an Invoice. ProcessInvoice
 * runs the configured query with the identifier bound to @IdTicket and passes the XML to
 * ProcessData. ProcessData reads the Ticket root, turns each LigneTicket into a line item, and
 * records one payment equal to the invoice gross total. A refunded line aborts the read unless
 * refunds are allowed in local settings.
 */
namespace ZALROZA.Core.DataProcessor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.IO;
    using System.Xml;
    using System.Xml.XPath;

    using ZALROZA.Core.DataAccess;
    using ZALROZA.Core.Configuration;

    /// <summary>
    /// Allows to read data from external DB    
    /// </summary>    
    internal class ExternalDbData : DataProcessor
    {
        /// <summary>
        /// Processes the ticket.
        /// </summary>
        /// <param name="xr">The xr.</param>
        /// <returns></returns>
        /// <remarks>
        /// The following paymentTypes codes are used by the till system
        /// 1|Especes
        /// 2|Cheque
        /// 3|Carte Bancaire
        /// 7|Bon Cadeau
        /// </remarks>
        protected override Invoice ProcessData(XmlReader xr)
        {
            XPathDocument document = new XPathDocument(xr);
            XPathNavigator node = document.CreateNavigator();

            XPathNavigator nodeInfo = null;
            Invoice invoice = new Invoice();
            invoice.Customer = new Customer();
            invoice.OperatorDetails = new Operator();

            // Get ticket node
            nodeInfo = node.SelectSingleNode("/Ticket");
            // The ticket ID is used as both the bar code and the invoice number.
            invoice.BarCode = nodeInfo.GetNodeValue("IDTicket", true);
            invoice.Number = invoice.BarCode;

            // Invoice date
            var date = nodeInfo.GetNodeValue<DateTime>("DateTicket", false).ToString("yyyy-MM-dd");
            // DateTicket is reformatted to yyyy-MM-dd, so any time of day is dropped before
            // ParseDatetime sees it.
            invoice.InvoiceDateTime = Utilities.ParseDatetime(date, "", "");

            // Get line items
            foreach (XPathNavigator lineNode in nodeInfo.Select("LigneTicket"))
            {
                // Here VatRate is already a percentage such as 20, not hundredths, and PrixNet is
                // taken as the gross amount.
                var li = new LineItem()
                {
                    Number = lineNode.GetNodeValue<int>("LineID", true),
                    Description = lineNode.GetNodeValue("Libelle", false),
                    VatRate = lineNode.GetNodeValue<decimal>("VATrate", true),
                    GrossAmount = lineNode.GetNodeValue<decimal>("PrixNet", true),
                    Quantity = lineNode.GetNodeValue<int>("Qte", false),
                    Eligible = true,
                    HasExtraInformation = true,
                    ArticleCode = lineNode.GetNodeValue("CodeArticle", false),
                    IsRefundedItem = lineNode.GetNodeValue<int>("TypeLigne", true) == (int)ZalrozaCore.Common.PIItemType.Remboursement
                };
                li.VatAmount = decimal.Round(li.GrossAmount - (li.GrossAmount / (decimal.One + (li.VatRate / 100))), 2);
                li.NetAmount = decimal.Round(li.GrossAmount / (decimal.One + (li.VatRate / 100)), 2);
                // A zero Qte gives a unit value of zero instead of dividing.
                li.IndividualItemValue = li.Quantity != 0 ? li.GrossAmount / li.Quantity : decimal.Zero;
                li.IsExportable = !string.IsNullOrEmpty(li.Description.Trim()); // Only exportable if there's a description
                // This overwrites the Eligible set in the initializer. A line is eligible only
                // when it is not a refund and has a non-blank description.
                li.Eligible = !li.IsRefundedItem && li.IsExportable;

                // Refunded items are not allowed then stop process
                if (li.IsRefundedItem && !SettingManager.Instance.Local.AllowRefundedInvoice)
                {
                    throw new ZalrozaException("Refunded invoice are not allowed", ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS, string.Empty);
                }

                invoice.LineItems.Add(li);
                // Totals are refreshed after each line, so GrossAmount covers every line once the
                // loop ends, which the payment below relies on.
                invoice.RefreshAmounts(true);
            }

            // Payment details
            node = node.SelectSingleNode("/Ticket/LigneTicket"); // Payment detail is under the first LigneTicket
            // The mode is read only from the first LigneTicket. Codes 3 and 7 both map to
            // Carte_Bleue, and any code other than 1, 2, 3 or 7 maps to Other.
            var paymentMethod = node.GetNodeValue<int>("ModePaiement", false);
            var pd = new PaymentDetail();

            switch (paymentMethod)
            {
                case 1:
                    {
                        pd.Method = (int)ZalrozaCore.Common.ZALROZAPaymentType.Especes;
                        break;
                    }

                case 2:
                    {
                        pd.Method = (int)ZalrozaCore.Common.ZALROZAPaymentType.Cheque;
                        break;
                    }

                case 3:
                case 7:
                    {
                        pd.Method = (int)ZalrozaCore.Common.ZALROZAPaymentType.Carte_Bleue;
                        break;
                    }

                default:
                    {
                        pd.Method = (int)ZalrozaCore.Common.ZALROZAPaymentType.Other;
                        break;
                    }
            }


            // A single payment covers the whole gross amount, however many lines the ticket has.
            pd.Amount = invoice.GrossAmount;
            invoice.PaymentDetails.Add(pd);

            return invoice;
        }

        /// <summary>
        /// Processes the invoice.
        /// </summary>
        /// <param name="invoiceIdentifier">The invoice identifier.</param>
        /// <returns></returns>
        public override Invoice ProcessInvoice(string invoiceIdentifier)
        {
            // The base file-name step for the invoice number is not applied on this path.
            var ticketXml = SqlDao.GetTicketInfoXml(
                SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString,
                SettingManager.Instance.Local.TicketDatabaseSettings.SqlQuery,
                new List<SqlParameter> { new SqlParameter("@IdTicket", invoiceIdentifier) });

            // The XML is parsed with XmlResolver null, as in the base text path.
            using (var xmlTextReader = new XmlTextReader(new StringReader(ticketXml)) { XmlResolver = null })
            {
                return this.ProcessData(xmlTextReader);
            }

        }
    }
}
