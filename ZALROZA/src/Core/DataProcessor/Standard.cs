using ZALROZA.Core.Configuration;
using ZALROZA.Core.Pluggin;
using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

namespace ZALROZA.Core.DataProcessor
{
    /// <summary>
    /// Reads the taxfree_transaction_data layout, covering customer, header, operator, original
    /// invoices, lines, totals, payments and refund details.
    /// </summary>
    class Standard : DataProcessor
    {
        protected override Invoice ProcessData(XmlReader xr)
        {
            var doc = new XPathDocument(xr);
            var xpnav = doc.CreateNavigator();
            XPathNavigator node;
            var Invoice = new Invoice();
            XPathNavigator xCustomer = xpnav.SelectSingleNode("/taxfree_transaction_data/customer_data");
            if (xCustomer != null)
            {
                //get customer info if not default shop
                if (!string.IsNullOrEmpty(SettingManager.Instance.Local.DummyCustomerID) && xCustomer.GetNodeValue("customer_id") == SettingManager.Instance.Local.DummyCustomerID)
                {
                    Invoice.Customer = new Customer
                    {
                        ID = xCustomer.GetNodeValue("customer_id")
                    };
                }
                else
                {
                    Invoice.Customer = new Customer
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
                        PremierPassId = xCustomer.GetNodeValue<long>("premier_pass_id"),
                        PassportIssuedBy = xCustomer.GetNodeValue("issued_by_government"),
                        PassportExpirationDate = xCustomer.GetNodeValue<DateTime>("passport_expiration_date"),
                        MobileNumber = xCustomer.GetNodeValue("mobile_no"),
                        Gender = xCustomer.GetNodeValue("gender"),
                        Email = xCustomer.GetNodeValue("email"),
                        FiscalCode = xCustomer.GetNodeValue("fiscal_code"),
                        CityOfBirth = xCustomer.GetNodeValue("city_of_birth"),
                        DateOfBirth = xCustomer.GetNodeValue<DateTime>("date_of_birth"),
                        Age = xCustomer.GetNodeValue<int>("age"),
                        TouristDocument = xCustomer.GetNodeValue("tourist_document"),
                        CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == xCustomer.GetNodeValue<int>("iso_country_of_origin")).FirstOrDefault(),
                        Nationality = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == xCustomer.GetNodeValue<int>("nationality")).FirstOrDefault(),
                        CountryOfBirth = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == xCustomer.GetNodeValue<int>("iso_country_of_birth")).FirstOrDefault()
                    };
                }
            }

            node = xpnav.SelectSingleNode("/taxfree_transaction_data/transaction_header");

            // The header, operator, line items and totals sections are read without a null check,
            // so the document must contain each of them.
            var transactionType = node.GetNodeValue<int>("transaction_type");

            // Transaction type 2 marks a refund; any other value, including a missing one, is read
            // as a normal invoice.
            Invoice.Type = transactionType == 2 ? TransactionType.Refund : TransactionType.Invoice;
            Invoice.Number = node.GetNodeValue("invoice_number", true);
            Invoice.ControlCode = node.GetNodeValue("invoice_control_code");
            Invoice.BarCode = node.GetNodeValue("barcode_data", true);
            Invoice.NumberOfLineItems = node.GetNodeValue<int>("number_of_items");
            Invoice.FiscalNumber = node.GetNodeValue("fiscal_number");
            Invoice.FiscalRegisterNumber = node.GetNodeValue("fiscal_register_number");
            string taxFreeDate = node.GetNodeValue("transaction_date");
            string taxFreeTime = node.GetNodeValue("transaction_time");
            Invoice.InvoiceDateTime = Utilities.ParseDatetime(taxFreeDate, taxFreeTime);
            Invoice.ControlCode = node.GetNodeValue("invoice_control_code");

            node = xpnav.SelectSingleNode("/taxfree_transaction_data/operator_info");
            Invoice.OperatorDetails = new Operator
            {
                ID = node.GetNodeValue("operator_id"),
                Title = node.GetNodeValue("operator_name/operator_title"),
                Name = node.GetNodeValue("operator_name/operator_last_name"),
                FirstName = node.GetNodeValue("operator_name/operator_first_name")
            };

            //get original invoice
            node = xpnav.SelectSingleNode("/taxfree_transaction_data/original_invoice");
            // The list is always created, so callers get an empty list rather than null when no
            // original invoice is given.
            Invoice.OriginalInvoices = new System.Collections.Generic.List<Invoice>();
            // A single original_invoice and a list under original_invoices may both be present;
            // entries from both are added, the single one first, and any entry without a number is
            // skipped.
            if (node != null && !string.IsNullOrEmpty(node.GetNodeValue("original_invoice_number")))
            {
                Invoice.OriginalInvoices.Add(new Invoice
                {
                    Number = node.GetNodeValue("original_invoice_number"),
                    BarCode = node.GetNodeValue("original_invoice_barcode_data"),
                    GrossAmount = node.GetNodeValue<decimal>("original_invoice_value"),
                    InvoiceDateTime = Utilities.ParseDatetime(node.GetNodeValue("original_invoice_date"), node.GetNodeValue("original_invoice_time"))
                });
            }

            //get original invoices
            node = xpnav.SelectSingleNode("/taxfree_transaction_data/original_invoices");
            if (node != null)
                foreach (XPathNavigator originalInvoice in node.Select("original_invoice"))
                {
                    if (!string.IsNullOrEmpty(originalInvoice.GetNodeValue("original_invoice_number")))
                    {
                        Invoice.OriginalInvoices.Add(new Invoice
                        {
                            Number = originalInvoice.GetNodeValue("original_invoice_number"),
                            BarCode = originalInvoice.GetNodeValue("original_invoice_barcode_data"),
                            GrossAmount = originalInvoice.GetNodeValue<decimal>("original_invoice_value"),
                            InvoiceDateTime = Utilities.ParseDatetime(originalInvoice.GetNodeValue("original_invoice_date"), originalInvoice.GetNodeValue("original_invoice_time"))
                        });
                    }
                }

            node = xpnav.SelectSingleNode("/taxfree_transaction_data/invoice_line_items");

            // Items are added to the list created by Invoice, so an empty invoice_line_items
            // section yields no lines.
            foreach (XPathNavigator saleItem in node.Select("line_item"))
            {
                var item = new LineItem
                {
                    Number = saleItem.GetNodeValue<int>("item_number", true),
                    Description = saleItem.GetNodeValue("item_description"),
                    VatRate = saleItem.GetNodeValue<decimal>("item_vat_rate", true),
                    VatAmount = saleItem.GetNodeValue<decimal>("item_vat_amount"),
                    GrossAmount = saleItem.GetNodeValue<decimal>("item_gross_amount", true),
                    IndividualItemValue = saleItem.GetNodeValue<decimal>("individual_item_value"),
                    NetAmount = saleItem.GetNodeValue<decimal>("item_net_amount"),
                    Quantity = saleItem.GetNodeValue<int>("item_quantity"),
                    Eligible = saleItem.GetNodeValue<bool>("line_item_eligible", false, true),
                    DepartmentID = saleItem.GetNodeValue("department_id"),
                    DepartmentName = saleItem.GetNodeValue("department_name"),
                    IsRefundedItem = saleItem.GetNodeValue<decimal>("item_gross_amount", true) < 0
                };

                if (SettingManager.Instance.Country.OverrideArticleDescription)
                {
                    var newDesc = SettingManager.Instance.Country.Overrides.Where(ovd => item.Description.Contains(ovd.OldValue)).FirstOrDefault();
                    if (newDesc != null)
                    {
                        item.Description = newDesc.NewValue;
                    }
                }

                //item is eligible only if not a refund
                item.Eligible = item.Eligible && !item.IsRefundedItem;

                // One returned line rejects the whole invoice unless refunded invoices are allowed
                // in local settings.
                if (item.IsRefundedItem && !SettingManager.Instance.Local.AllowRefundedInvoice)
                {
                    throw new ZalrozaException("Refunded invoice are not allowed", ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS);
                }

                // With several extra_information blocks, each overwrites the previous values, so
                // the last block wins.
                foreach (XPathNavigator extraInfo in saleItem.Select("extra_information"))
                {
                    item.HasExtraInformation = true;
                    item.ArticleCode = extraInfo.GetNodeValue("article_code");
                    item.FamilyCode = extraInfo.GetNodeValue("family/code");
                    item.FamilyDescription = extraInfo.GetNodeValue("family/description");
                    item.BrandCode = extraInfo.GetNodeValue("brand/code");
                    item.BrandDescription = extraInfo.GetNodeValue("brand/description");
                    item.ProductGroupCode = extraInfo.GetNodeValue("product_group/code");
                    item.ProductGroupDescription = extraInfo.GetNodeValue("product_group/description");
                    item.FashionDescription = extraInfo.GetNodeValue("fashion_description");
                    item.FashionCode = extraInfo.GetNodeValue("fashion");
                    item.VatCode = extraInfo.GetNodeValue("vat_code");
                    item.MerchandiseCategory = extraInfo.GetNodeValue("merchandise_category");
                    item.MerchandiseCategoryDescription = extraInfo.GetNodeValue("merchandise_category_description");

                    item.Salesgroup = extraInfo.GetNodeValue("sales_group");
                    item.MarkDown = extraInfo.GetNodeValue<int>("markdown");
                    item.DiscountAmount = extraInfo.GetNodeValue<decimal>("discount_amount");
                    // Only a positive discount counts, so zero or negative amounts leave the item
                    // undiscounted.
                    item.IsDiscounted = item.DiscountAmount > 0;
                    item.SerialNumber = extraInfo.GetNodeValue("serial_number");
                }

                Invoice.LineItems.Add(item);

            }


            node = xpnav.SelectSingleNode("/taxfree_transaction_data/transaction_totals");
            Invoice.GrossAmount = node.GetNodeValue<decimal>("transaction_gross_amount");
            Invoice.NetAmount = node.GetNodeValue<decimal>("transaction_net_amount");
            Invoice.VatAmount = node.GetNodeValue<decimal>("transaction_vat_amount");
            Invoice.DiscountAmount = node.GetNodeValue<decimal>("transaction_discount_amount");
            Invoice.DiscountAmountIsPercentage = node.GetNodeValue<bool>("transaction_discount_is_percentage");
            // Discounted is set only from a positive discount amount, whether it is stated as a
            // value or a percentage.
            Invoice.IsDiscounted = Invoice.DiscountAmount > 0;

            node = xpnav.SelectSingleNode("/taxfree_transaction_data/payment_method_details");
            if (node != null)
                foreach (XPathNavigator paymentDetail in node.Select("payment_method_detail"))
                {
                    var payment = new PaymentDetail
                    {
                        Method = paymentDetail.GetNodeValue<int>("payment_method"),
                        Amount = paymentDetail.GetNodeValue<decimal>("amount"),
                        CardType = paymentDetail.GetNodeValue<byte>("card_type"),
                        CreditCardNumber = paymentDetail.GetNodeValue("credit_card_number"),
                        MaskedCreditCardNumber = paymentDetail.GetNodeValue("credit_card_number"),
                        CreditCardToken = paymentDetail.GetNodeValue("card_token"),
                        CreditCardTokenProvider = paymentDetail.GetNodeValue("card_token_provider"),
                        CreditCardExpiryDate = paymentDetail.GetNodeValue("card_expiry_date"),
                        PosEntryMode = paymentDetail.GetNodeValue("pos_entry_mode"),
                        PaymentMethodName = paymentDetail.GetNodeValue("other_payment_description"),
                        RequesterLocationId = paymentDetail.GetNodeValue("requester_location_id")
                    };

                    // A token without a named provider falls back to the configured default
                    // provider, so the token can still be resolved later.
                    if (!string.IsNullOrWhiteSpace(payment.CreditCardToken) && string.IsNullOrWhiteSpace(payment.CreditCardTokenProvider))
                    {
                        payment.CreditCardTokenProvider = SettingManager.Instance.Local.DefaultTokenProvider;
                    }
                    Invoice.PaymentDetails.Add(payment);
                }

            // Discounts are applied before the totals are recomputed, so the recalculated amounts
            // include them.
            Invoice.UpdateDiscountAmount();
            Invoice.RefreshAmounts(true);

            // The refund option is read from the navigator at document level, using a path
            // under taxfree_transaction_data.
            string refund_option = xpnav.GetNodeValue<string>("taxfree_transaction_data/refund_option");
            if (!string.IsNullOrEmpty(refund_option))
            {
                // The refund method is derived from the code; refund details are read only when a
                // refund option was given.
                Invoice.Refund = new Refund()
                {
                    RefundCode = refund_option,
                    Method = PISettingData.GetRefundMethodFromRefundCode(refund_option)
                };
            }

            node = xpnav.SelectSingleNode("/taxfree_transaction_data/refund_details");
            if (node != null && Invoice.Refund != null)
            {
                // Credit card, TOPOS, VAT off and fast refund all take their details from the
                // card_details block.
                if (IsCardRefund(Invoice.Refund.Method))
                {
                    var card_details = node.SelectSingleNode("card_details");
                    if (card_details != null)
                    {
                        Invoice.Refund.CardType = card_details.GetNodeValue<string>("type");
                        Invoice.Refund.CardBrand = card_details.GetNodeValue<string>("brand");
                        Invoice.Refund.CardNumber = card_details.GetNodeValue<string>("card_number");
                        Invoice.Refund.CardNumberMasked = card_details.GetNodeValue<string>("card_number_masked");
                        Invoice.Refund.CardStartDate = card_details.GetNodeValue<string>("start_date");
                        Invoice.Refund.CardExpiryDate = card_details.GetNodeValue<string>("expiry_date");
                        Invoice.Refund.CardAuthaurisationCode = card_details.GetNodeValue<string>("authorisation_code");
                        Invoice.Refund.CardToken = card_details.GetNodeValue<string>("card_token");
                        Invoice.Refund.CardTokenProvider = card_details.GetNodeValue<string>("card_token_provider");
                    }
                }

                // Each refund method reads only its own sub-block, so data for other methods in
                // refund_details is ignored.
                if (Invoice.Refund.Method == RefundMethod.ALIPAY)
                {
                    Invoice.Refund.AliPayMobileNo = node.GetNodeValue<long>("mobile_no");
                }

                if (Invoice.Refund.Method == RefundMethod.BANK_TRANSFER)
                {
                    Invoice.Refund.Iban = node.GetNodeValue<string>("bank_details/iban");
                    Invoice.Refund.Bic = node.GetNodeValue<string>("bank_details/bic");
                }

                if (Invoice.Refund.Method == RefundMethod.CHEQUE)
                {
                    Invoice.Refund.ChequeAmount = node.GetNodeValue<decimal>("cheque/amount");
                    Invoice.Refund.ChequeCurrency = node.GetNodeValue<int>("cheque/currency");
                }

                if (Invoice.Refund.Method == RefundMethod.LOYALTY_CARD)
                {
                    Invoice.Refund.LoyaltyCardNumber = node.GetNodeValue<string>("loyalty_card_details/card_number");
                }
            }

            return Invoice;
        }

        /// <summary>
        /// True for the refund methods that pay back to a card and so need card details.
        /// </summary>
        bool IsCardRefund(RefundMethod method)
        {
            switch (method)
            {
                case RefundMethod.CREDIT_CARD:
                case RefundMethod.TOPOS:
                case RefundMethod.VAT_OFF:
                case RefundMethod.FAST_REFUND:
                    return true;
                default:
                    return false;
                }
        }
    }
}
