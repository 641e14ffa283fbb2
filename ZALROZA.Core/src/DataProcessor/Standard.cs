/*
 * Turns one tax-free transaction XML document into an Invoice by overriding the DataProcessor hook
 * that receives an XmlReader. ProcessData loads the whole document once and then reads its
 * sections in a fixed order: customer, header, operator, original invoices, line items, totals and
 * payments. It then calls the invoice's own recalculation methods and finally reads the refund
 * option and refund details. It relies on shared state in SettingManager.Instance: local settings
 * decide dummy-customer handling and whether negative lines are allowed, and the country list
 * resolves ISO numeric codes. IsCardRefund decides whether card details are read for the chosen
 * refund method.
 */
namespace ZALROZA.Core.DataProcessor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.XPath;

    using ZALROZA.Core;
    using ZALROZA.Core.Configuration;

    /// <summary>
    /// The standard transaction file.
    /// </summary>
    internal class Standard : DataProcessor
    {
        /// <summary>
        /// Reads XmlReader and builds Invoice object.
        /// </summary>
        /// <param name="xr">XmlReader to process.</param>
        /// <returns>Built Invoice object.</returns>
        protected override Invoice ProcessData(XmlReader xr)
        {
            // XPathDocument reads the entire reader into a read-only in-memory tree, so every
            // later absolute XPath query from nav can revisit any section regardless of the order
            // of elements in the file.
            XPathDocument doc = new XPathDocument(xr);
            XPathNavigator nav = doc.CreateNavigator();
            // A single navigator variable is reused for each section node in turn, so it always
            // points at the section most recently selected.
            XPathNavigator item;
            Invoice invoice = new Invoice();

            // The customer_data section is optional; when it is absent, no Customer is assigned
            // here and parsing continues with the header.
            XPathNavigator xCustomer = nav.SelectSingleNode("/taxfree_transaction_data/customer_data");
            if (xCustomer != null)
            {
                // A customer counts as a dummy only when a dummy ID is configured and matches
                // customer_id exactly; with no configured ID, every customer is read in full.
                bool isDummyCustomer = !string.IsNullOrEmpty(SettingManager.Instance.Local.DummyCustomerID)
                                       && xCustomer.GetNodeValue("customer_id") == SettingManager.Instance.Local.DummyCustomerID;
                if (isDummyCustomer)
                {
                    // For a dummy customer only the ID is copied, so none of the personal, address
                    // or passport fields are filled from the file.
                    invoice.Customer = new Customer { ID = xCustomer.GetNodeValue("customer_id") };
                }
                else
                {
                    // The three country fields are resolved by comparing each Country.Iso in the
                    // configured list with the numeric value in the file, and the node value is
                    // re-read for every country compared. FirstOrDefault yields null when no
                    // country carries that code, for example a code that does not appear in the
                    // list.
                    invoice.Customer = new Customer
                                           {
                                               ID = xCustomer.GetNodeValue("customer_id"),
                                               Title = xCustomer.GetNodeValue("customer_name/customer_title"),
                                               LastName = xCustomer.GetNodeValue("customer_name/customer_last_name"),
                                               FirstName = xCustomer.GetNodeValue("customer_name/customer_first_name"),
                                               AddressLine1 = xCustomer.GetNodeValue("customer_address/customer_address_line_one"),
                                               AddressLine2 = xCustomer.GetNodeValue("customer_address/customer_address_line_two"),
                                               AddressLine3 = xCustomer.GetNodeValue("customer_address/customer_address_line_three"),
                                               AddressLine4 = xCustomer.GetNodeValue("customer_address/customer_address_line_four"),
                                               AddressLine5 = xCustomer.GetNodeValue("customer_address/customer_address_line_five"),
                                               ZipCode = xCustomer.GetNodeValue("zip_code"),
                                               PassportNumber = xCustomer.GetNodeValue("passport_number"),
                                               PremierPassId = xCustomer.GetNodeValue<Int64>("premier_pass_id", false, 0),
                                               PassportIssuedBy = xCustomer.GetNodeValue("issued_by_government"),
                                               MobileNumber = xCustomer.GetNodeValue("mobile_no"),
                                               Gender = xCustomer.GetNodeValue("gender"),
                                               Email = xCustomer.GetNodeValue("email"),
                                               FiscalCode = xCustomer.GetNodeValue("fiscal_code"),
                                               CityOfBirth = xCustomer.GetNodeValue("city_of_birth"),
                                               DateOfBirth = xCustomer.GetNodeValue<DateTime>("date_of_birth"),
                                               Age = xCustomer.GetNodeValue<int>("age"),
                                               TouristDocument = xCustomer.GetNodeValue("tourist_document"),
                                               CountryOfOrigin = SettingManager.Instance.CountryList.Countries
                                                   .Where(
                                                       ct =>
                                                       ct.Iso
                                                       == xCustomer.GetNodeValue(
                                                           "iso_country_of_origin", false, 0)).FirstOrDefault(),
                                               Nationality = SettingManager.Instance.CountryList.Countries
                                                   .Where(ct => ct.Iso == xCustomer.GetNodeValue("nationality", false, 0))
                                                   .FirstOrDefault(),
                                               CountryOfBirth = SettingManager.Instance.CountryList.Countries
                                                   .Where(
                                                       ct =>
                                                       ct.Iso
                                                       == xCustomer.GetNodeValue(
                                                           "iso_country_of_birth", false, 0)).FirstOrDefault()
                                           };
                }
            }

            item = nav.SelectSingleNode("/taxfree_transaction_data/transaction_header");
            var transactionType = item.GetNodeValue<int>("transaction_type");
            // Only transaction_type 2 maps to Refund; any other value, such as 1 or 0, is treated
            // as an ordinary Invoice.
            invoice.Type = transactionType == 2 ? TransactionType.Refund : TransactionType.Invoice;
            invoice.Number = item.GetNodeValue("invoice_number", true);
            invoice.BarCode = item.GetNodeValue("barcode_data", true);
            invoice.NumberOfLineItems = item.GetNodeValue<int>("number_of_items", false, 0);
            invoice.FiscalNumber = item.GetNodeValue("fiscal_number", false);
            invoice.FiscalRegisterNumber = item.GetNodeValue("fiscal_register_number", false);
            string customerDate = item.GetNodeValue("transaction_date", false);
            string customerTime = item.GetNodeValue("transaction_time", false);
            // Date and time arrive as two separate strings and are combined into one DateTime by
            // Utilities.ParseDatetime.
            invoice.InvoiceDateTime = Utilities.ParseDatetime(customerDate, customerTime);

            item = nav.SelectSingleNode("/taxfree_transaction_data/operator_info");
            invoice.OperatorDetails = new Operator
                                          {
                                              ID = item.GetNodeValue("operator_id"),
                                              Title = item.GetNodeValue("operator_name/operator_title"),
                                              Name = item.GetNodeValue("operator_name/operator_last_name"),
                                              FirstName = item.GetNodeValue("operator_name/operator_first_name")
                                          };

            // Original invoices can come from a single original_invoice element and from an
            // original_invoices list. Both sources feed the same list, the single element first
            // and then the list entries in document order.
            XPathNavigator xpOriginal = nav.SelectSingleNode("/taxfree_transaction_data/original_invoice");
            invoice.OriginalInvoices = new List<Invoice>();
            if (xpOriginal != null)
            {
                // An entry without an invoice number is skipped entirely, even if its other fields
                // are present.
                if (!string.IsNullOrEmpty(xpOriginal.GetNodeValue("original_invoice_number", false)))
                {
                    invoice.OriginalInvoices.Add(
                        new Invoice
                            {
                                Number = xpOriginal.GetNodeValue("original_invoice_number", false),
                                BarCode = xpOriginal.GetNodeValue("original_invoice_barcode_data", false),
                                GrossAmount =
                                    xpOriginal.GetNodeValue<decimal>("original_invoice_value", false),
                                InvoiceDateTime =
                                    Utilities.ParseDatetime(
                                        xpOriginal.GetNodeValue("original_invoice_date", false),
                                        xpOriginal.GetNodeValue("original_invoice_time", false))
                            });
                }
            }

            // The plural section is optional. Each child original_invoice is handled exactly like
            // the single element above, including the rule that skips entries with no number.
            item = nav.SelectSingleNode("/taxfree_transaction_data/original_invoices");
            if (item != null)
            {
                foreach (XPathNavigator oInv in item.Select("original_invoice"))
                {
                    if (!string.IsNullOrEmpty(oInv.GetNodeValue("original_invoice_number", false)))
                    {
                        invoice.OriginalInvoices.Add(
                            new Invoice
                                {
                                    Number = oInv.GetNodeValue("original_invoice_number", false),
                                    BarCode = oInv.GetNodeValue("original_invoice_barcode_data", false),
                                    GrossAmount =
                                        oInv.GetNodeValue<decimal>("original_invoice_value", false),
                                    InvoiceDateTime =
                                        Utilities.ParseDatetime(
                                            oInv.GetNodeValue("original_invoice_date", false),
                                            oInv.GetNodeValue("original_invoice_time", false))
                                });
                    }
                }
            }

            // Each line_item becomes one LineItem, added in document order.
            item = nav.SelectSingleNode("/taxfree_transaction_data/invoice_line_items");
            foreach (XPathNavigator xLine in item.Select("line_item"))
            {
                LineItem li;
                // The refunded flag comes from a second read of item_gross_amount. For example, a
                // gross amount of -25.00 gives IsRefundedItem true, while a gross amount of 0 does
                // not.
                li = new LineItem
                         {
                             Number = xLine.GetNodeValue<int>("item_number", true, 0), 
                             Description = xLine.GetNodeValue("item_description"), 
                             VatRate = xLine.GetNodeValue<decimal>("item_vat_rate", true), 
                             VatAmount = xLine.GetNodeValue<decimal>("item_vat_amount"), 
                             GrossAmount = xLine.GetNodeValue<decimal>("item_gross_amount", true),
                             IndividualItemValue = xLine.GetNodeValue<decimal>("individual_item_value"), 
                             NetAmount = xLine.GetNodeValue<decimal>("item_net_amount"), 
                             Quantity = xLine.GetNodeValue<int>("item_quantity", false), 
                             Eligible = xLine.GetNodeValue<bool>("line_item_eligible", false, true),
                             DepartmentID = xLine.GetNodeValue("department_id"),
                             DepartmentName = xLine.GetNodeValue("department_name"),
                             IsRefundedItem = xLine.GetNodeValue<decimal>("item_gross_amount", true) < 0m,
                         };
                // Eligibility keeps the value read from the file, but a line with negative gross
                // amount is never eligible.
                li.Eligible = li.Eligible && !li.IsRefundedItem;

                // When refunded items are not allowed, the first negative line aborts the whole
                // parse with an exception, so no invoice is returned for that file.
                if (li.IsRefundedItem && !SettingManager.Instance.Local.AllowRefundedInvoice)
                    throw new ZalrozaException("Refunded invoice are not allowed", ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS);

                // Extra info
                foreach (XPathNavigator xInfo in xLine.Select("extra_information"))
                {
                    // Every field is assigned inside the loop, so when a line has several
                    // extra_information elements, the values from the last one win.
                    li.HasExtraInformation = true;
                    li.ArticleCode = xInfo.GetNodeValue("article_code");

                    // Adding Family/Brand .. etc to support the version 4.0 of tax free file
                    li.FamilyCode = xInfo.GetNodeValue("family/code");
                    li.FamilyDescription = xInfo.GetNodeValue("family/description");
                    li.BrandCode = xInfo.GetNodeValue("brand/code");
                    li.BrandDescription = xInfo.GetNodeValue("brand/description");
                    li.ProductGroupCode = xInfo.GetNodeValue("product_group/code");
                    li.ProductGroupDescription = xInfo.GetNodeValue("product_group/description");
                    li.FashionDescription = xInfo.GetNodeValue("fashion_description");
                    li.FashionCode = xInfo.GetNodeValue("fashion");

                    li.VatCode = xInfo.GetNodeValue("vat_code");
                    li.MerchandiseCategory = xInfo.GetNodeValue("merchandise_category");
                    li.MerchandiseCategoryDescription = xInfo.GetNodeValue("merchandise_category_description");
                    li.Salesgroup = xInfo.GetNodeValue("sales_group");
                    li.MarkDown = xInfo.GetNodeValue<int>("markdown", false, 0);
                    li.DiscountAmount = xInfo.GetNodeValue<decimal>("discount_amount");
                    // A line is marked discounted only for a strictly positive discount; a zero or
                    // negative discount leaves it undiscounted.
                    li.IsDiscounted = li.DiscountAmount > 0m;
                    li.SerialNumber = xInfo.GetNodeValue("serial_number");
                }

                // The line is added only after its extra information has been applied, so the
                // stored item is complete.
                invoice.LineItems.Add(li);
            }

            // Transaction totals are taken as given in the file here. The recalculation calls
            // further down run after them.
            item = nav.SelectSingleNode("/taxfree_transaction_data/transaction_totals");
            invoice.GrossAmount = item.GetNodeValue<decimal>("transaction_gross_amount");
            invoice.NetAmount = item.GetNodeValue<decimal>("transaction_net_amount");
            invoice.VatAmount = item.GetNodeValue<decimal>("transaction_vat_amount");
            invoice.DiscountAmount = item.GetNodeValue<decimal>("transaction_discount_amount", false, 0m);
            invoice.DiscountAmountIsPercentage = item.GetNodeValue<bool>("transaction_discount_is_percentage", false, false);
            // As with line items, the transaction counts as discounted only when the discount
            // amount is above zero.
            invoice.IsDiscounted = invoice.DiscountAmount > 0m;

            // The payment section is optional. When it is present, each payment_method_detail adds
            // one PaymentDetail in document order.
            item = nav.SelectSingleNode("/taxfree_transaction_data/payment_method_details");
            if (item != null)
            {
                foreach (XPathNavigator xPaymentDetails in item.Select("payment_method_detail"))
                {
                    PaymentDetail detail = new PaymentDetail
                                               {
                                                   Method = xPaymentDetails.GetNodeValue<int>("payment_method"), 
                                                   Amount = xPaymentDetails.GetNodeValue<decimal>("amount"),
                                                   CardType = xPaymentDetails.GetNodeValue<byte>("card_type"),
                                                   CreditCardNumber = xPaymentDetails.GetNodeValue("credit_card_number"),
                                                   CreditCardToken = xPaymentDetails.GetNodeValue("card_token"),
                                                   CreditCardTokenProvider = xPaymentDetails.GetNodeValue("card_token_provider"),
                                                   CreditCardExpiryDate = xPaymentDetails.GetNodeValue("credit_card_expiry_date"),
                                               };
                    invoice.PaymentDetails.Add(detail);
                }
            }

            // These calls come only after the line items, totals and payments are all loaded, so
            // any recalculation works on the complete invoice. Refund data is read afterwards.
            invoice.UpdateDiscountAmount();
            invoice.RefreshAmounts(true);
            // The refund option is read with an absolute path from the document root. A Refund is
            // created only for a non-empty code, and its method is derived from that code through
            // PISettingData.
            string refundOption = nav.GetNodeValue<string>("/taxfree_transaction_data/refund_option", false);
            if (!string.IsNullOrEmpty(refundOption))
                invoice.Refund = new Refund { RefundCode = refundOption, Method = PISettingData.GetRefundMethodFromRefundCode(refundOption) };

            item = nav.SelectSingleNode("/taxfree_transaction_data/refund_details");
            // Refund details are ignored unless a refund option produced a Refund. Each method
            // check below is independent and reads paths relative to refund_details.
            if (item != null && invoice.Refund != null)
            {
                // Card-style methods read their data from the card_details subnode. When that node
                // is missing, the card fields stay unset and no error is raised.
                if (IsCardRefund(invoice.Refund.Method))
                {
                    var item1 = item.SelectSingleNode("card_details");
                    if (item1 != null)
                    {
                        invoice.Refund.CardType = item1.GetNodeValue<string>("type");
                        invoice.Refund.CardBrand = item1.GetNodeValue<string>("brand");
                        invoice.Refund.CardNumber = item1.GetNodeValue<string>("card_number");
                        invoice.Refund.CardNumberMasked = item1.GetNodeValue<string>("card_number_masked");
                        invoice.Refund.CardStartDate = item1.GetNodeValue<string>("start_date");
                        invoice.Refund.CardExpiryDate = item1.GetNodeValue<string>("expiry_date");
                        invoice.Refund.CardAuthaurisationCode = item1.GetNodeValue<string>("authorisation_code");
                        invoice.Refund.CardToken = item1.GetNodeValue<string>("card_token");
                        invoice.Refund.CardTokenProvider = item1.GetNodeValue<string>("card_token_provider");
                    }
                }
                if (invoice.Refund.Method == RefundMethod.ALIPAY)
                {
                    // The AliPay mobile number is read directly under refund_details, not inside a
                    // nested node.
                    invoice.Refund.AliPayMobileNo = item.GetNodeValue<Int64>("mobile_no", false, 0L);
                }
                if (invoice.Refund.Method == RefundMethod.BANK_TRANSFER)
                {
                    // IBAN and BIC are read from bank_details only for bank-transfer refunds.
                    invoice.Refund.Iban = item.GetNodeValue<string>("bank_details/iban");
                    invoice.Refund.Bic = item.GetNodeValue<string>("bank_details/bic");
                }
                if (invoice.Refund.Method == RefundMethod.CHEQUE)
                {
                    // The cheque amount and currency code come from the cheque subnode.
                    invoice.Refund.ChequeAmount = item.GetNodeValue<decimal>("cheque/amount", false);
                    invoice.Refund.ChequeCurrency = item.GetNodeValue<int>("cheque/currency", false);
                }
                if (invoice.Refund.Method == RefundMethod.LOYALTY_CARD)
                {
                    // Only the card number is read for loyalty card refunds.
                    invoice.Refund.LoyaltyCardNumber = item.GetNodeValue<string>("loyalty_card_details/card_number");
                }
            }
            
            return invoice;
        }

        
        /// <summary>
        /// Classifies refund methods that carry card details. Exactly four methods count as card
        /// refunds, and any other method returns false. For example, ALIPAY returns false, so its
        /// card_details node is never read even if the file contains one.
        /// </summary>
        private bool IsCardRefund(RefundMethod method)
        {
            switch (method)
            {
                case RefundMethod.CREDIT_CARD:
                case RefundMethod.TOPOS:
                case RefundMethod.VAT_OFF:
                case RefundMethod.FAST_REFUND:
                    return true;
            }
            return false;
        }                    
    }
}
