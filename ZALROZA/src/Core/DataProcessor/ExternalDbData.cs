/*
 * Builds an Invoice from ticket data fetched from a SQL database as XML. ProcessInvoice derives
 * the ticket id from the identifier, runs the configured query through SqlDao.GetTicketInfoXml and
 * streams the returned XML into ProcessData. ProcessData maps the Ticket element to invoice fields
 * and each LigneTicket to a line item. It maps the first line's payment mode to a single
 * PaymentDetail covering the invoice's gross amount.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.DataAccess;

namespace ZALROZA.Core.DataProcessor
{
    class ExternalDbData : DataProcessor
    {
        protected override Invoice ProcessData(XmlReader xr)
        {
            XPathDocument xpathdoc = new XPathDocument(xr);
            XPathNavigator navigator = xpathdoc.CreateNavigator();
            Invoice inv = new Invoice();
            inv.Customer = new Customer();
            inv.OperatorDetails = new Operator();
            XPathNavigator invoiceNav = navigator.SelectSingleNode("/Ticket");
            inv.BarCode = invoiceNav.GetNodeValue("IDTicket",true);
            inv.Number = inv.BarCode;

            // Formatting to yyyy-MM-dd and parsing back keeps only the date, dropping any time of
            // day.
            string invoiceDate = invoiceNav.GetNodeValue<DateTime>("DateTicket").ToString("yyyy-MM-dd");
            inv.InvoiceDateTime = Utilities.ParseDatetime(invoiceDate, "","");

            foreach (XPathNavigator lineItem in invoiceNav.Select("LigneTicket"))
            {
                // TypeLigne 2 marks a refunded line. The Eligible = true set here is overwritten
                // below.
                LineItem dtLineItem = new LineItem()
                {
                    Number = lineItem.GetNodeValue<int>("LineID", true),
                    Description = lineItem.GetNodeValue("Libelle"),
                    VatRate = lineItem.GetNodeValue<decimal>("VATrate", true),
                    GrossAmount = lineItem.GetNodeValue<decimal>("PrixNet", true),
                    Quantity = lineItem.GetNodeValue<int>("Qte"),
                    Eligible = true,
                    HasExtraInformation = true,
                    ArticleCode = lineItem.GetNodeValue("CodeArticle"),
                    IsRefundedItem = lineItem.GetNodeValue<int>("TypeLigne", true) == 2
                };
                // Gross 120.00 at VATrate 20 gives 100.00 net and 20.00 VAT, each rounded to two
                // places.
                dtLineItem.VatAmount = decimal.Round(((dtLineItem.GrossAmount) - (dtLineItem.GrossAmount / (decimal.One + dtLineItem.VatRate / 100))), 2);
                dtLineItem.NetAmount = decimal.Round(dtLineItem.GrossAmount / (decimal.One + dtLineItem.VatRate / 100), 2);
                dtLineItem.IndividualItemValue = dtLineItem.Quantity != 0 ? dtLineItem.GrossAmount / dtLineItem.Quantity : 0;
                // A blank description makes the line non-exportable, and refunded or
                // non-exportable lines are ineligible.
                dtLineItem.IsExportable = !string.IsNullOrEmpty(dtLineItem.Description.Trim());
                dtLineItem.Eligible = !dtLineItem.IsRefundedItem && dtLineItem.IsExportable;
                // One refunded line aborts the whole invoice when the local settings forbid
                // refunds, and nothing here catches the exception.
                if (dtLineItem.IsRefundedItem && !SettingManager.Instance.Local.AllowRefundedInvoice)
                {
                    throw new ZalrozaException("Refunded invoice are not allowed", ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS);
                }
                inv.LineItems.Add(dtLineItem);

                // Runs after each added line, so its last call sees every line. With no
                // LigneTicket elements it is never called.
                inv.RefreshAmounts(true);


            }
            // SelectSingleNode returns the first LigneTicket, so only that line's payment mode is
            // used for the whole ticket.
            invoiceNav = navigator.SelectSingleNode("/Ticket/LigneTicket");
            int paymentMethod = invoiceNav.GetNodeValue<int>("ModePaiement");
            PaymentDetail paymentDetail = new PaymentDetail();
            // 1 maps to Cash, 2 to ChargeCard, 3 and 7 to Cheque, and any other value to
            // CashCoupon.
            switch (paymentMethod)
            {
                case 1:
                    paymentDetail.Method = (int)PaymentMethod.Cash;
                    break;
                case 2:
                    paymentDetail.Method = (int)PaymentMethod.ChargeCard;
                    break;
                case 3:
                case 7:
                    paymentDetail.Method = (int)PaymentMethod.Cheque;
                    break;
                default:
                    paymentDetail.Method = (int)PaymentMethod.CashCoupon;
                    break;
            }
            // The single payment entry takes inv.GrossAmount as it stands after the loop.
            paymentDetail.Amount = inv.GrossAmount;
            inv.PaymentDetails.Add(paymentDetail);
            return inv;
        }

        public override Invoice ProcessInvoice(string invoiceIdentifier /*documentName*/)
        {
            string connectionStr = SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString;
            string sqlQuery = SettingManager.Instance.Local.TicketDatabaseSettings.SqlQuery;
            List<System.Data.SqlClient.SqlParameter> sqlParams = new List<System.Data.SqlClient.SqlParameter>();
            // The ticket id is the file name without folder and extension (-FileName gives the path of
            // <id>.txt; the invoice entry form gives the bare id).
            sqlParams.Add(new System.Data.SqlClient.SqlParameter("@IdTicket", System.IO.Path.GetFileNameWithoutExtension(invoiceIdentifier)));
            string xml = SqlDao.GetTicketInfoXml(connectionStr, sqlQuery, sqlParams);
            using (XmlTextReader xr = new XmlTextReader(new System.IO.StringReader(xml)))
            {
                // A DOCTYPE in the returned XML makes the reader throw instead of processing it.
                xr.DtdProcessing = DtdProcessing.Prohibit;
                return ProcessData(xr);
            }

        }

    }
}
