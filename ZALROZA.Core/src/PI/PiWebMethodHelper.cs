/*
 * Builds the XML request messages sent to PI for voucher, invoice, customer, card-search,
 * country-search and store-configuration calls, by filling generated schema classes and
 * serializing them. The builders copy terminal and merchant identity from
 * SettingManager.Instance.Local and version fields from SettingManager.PIVersion, then add
 * operation data taken from a Voucher, Invoice or Customer model. The overloads that take plain
 * strings build a minimal model and go through the extension wrappers near the end of the class,
 * which forward back to the builders that take a model. Refund-amount requests reduce the eligible
 * line items of all of a voucher's invoices to one gross total per VAT rate via
 * GroupLineItemsByVat, which derives the net and VAT parts from that total.
 */
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI.Helper;
using ZALROZA.Core.PI.Interface;
using ZALROZA.Core.PI.XSD.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Customer = ZALROZA.Core.Model.Customer;
using Invoice = ZALROZA.Core.Model.Invoice;
using Voucher = ZALROZA.Core.Model.Voucher;

namespace ZALROZA.Core.PI
{
    /// <summary>
    /// Helper class for web method handling
    /// </summary>
    public static class PiWebMethodHelper
    {
        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to calculate the refund amount of a voucher.
        /// </summary>
        public static XmlDocument GetPIGetRefundAmountXml(Voucher voucher)
        {
            // The message type is a plain string here, not an enum member. The operator and
            // voucher sections start empty and are filled in the statements below.
            // voucher.Operator, voucher.RefundOption and voucher.Invoices are dereferenced without
            // null checks, so all three must be set before calling.
            var requestData = new ClientRefundData
            {
                xml_message_type = "Get Refund Amount",
                version = new ClientRefundDataVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = SettingManager.PIVersion.XmlVersion
                },
                operator_info = new ClientRefundDataOperator_info
                {
                    operator_name = new ClientRefundDataOperator_infoOperator_name()
                },
                voucher_info = new ClientRefundDataVoucher_info()
            };

            // Setting the operator info
            requestData.operator_info.operator_id = voucher.Operator.ID;
            requestData.operator_info.operator_name.operator_title = voucher.Operator.Title;
            requestData.operator_info.operator_name.operator_first_name = voucher.Operator.FirstName;
            // The last-name element takes Operator.Name. Every builder in this class that sends an
            // operator name maps it the same way.
            requestData.operator_info.operator_name.operator_last_name = voucher.Operator.Name;

            // refund amount
            requestData.voucher_info.voucher_formula = voucher.VoucherFormula;

            // Settign terminal info
            requestData.terminal = new ClientRefundDataTerminal
            {
                terminal_id = SettingManager.Instance.Local.TerminalID,
                merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID),
                merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
            };

            // Setting the vat items
            requestData.vat_items = voucher.Invoices
                .GroupLineItemsByVat()
                .Select(li => new ClientRefundDataVat_item
                {
                    refund_option_code = voucher.RefundOption.RefundCode,
                    vat_gross_amount = li.GrossAmount.ToDecimalTwoPlaces(),
                    vat_gross_amountSpecified = true,
                    vat_net_amount = li.NetAmount.ToDecimalTwoPlaces(),
                    vat_net_amountSpecified = true,
                    vat_rate = li.VatRate.ToDecimalTwoPlaces(),
                    vat_rateSpecified = true,
                    vat_vat_amount = li.VatAmount.ToDecimalTwoPlaces(),
                    vat_vat_amountSpecified = true
                })
                .ToArray();
            // By this point vat_items holds one entry per distinct VAT rate, and every entry
            // carries the same refund option code. Example: two eligible, unrefunded lines of
            // 50.00 and 70.00 at rate 20 become one item with gross 120.00, net 100.00 and VAT
            // 20.00. Every amount is rounded to two places and flagged as specified.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to retrieve a voucher.
        /// </summary>
        public static string GetRetrieveVoucherXml(string voucherBarcode, string voucherNumber = "")
        {
            // Only the barcode and number are set. Every other property, Operator included, is
            // whatever a newly constructed Voucher holds, and the builder then reads it.
            var voucher = new Voucher
            {
                Barcode = voucherBarcode,
                Number = voucherNumber
            };

            // GetRetrieveVoucherRequestXml is the extension wrapper that calls the Voucher
            // overload of GetRetrieveVoucherXml. Because the argument is a Voucher and not a
            // string, that overload is chosen and this one is not called again. OuterXml turns the
            // resulting document into the returned string.
            return GetRetrieveVoucherRequestXml(voucher).OuterXml;
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to retrieve a voucher.
        /// </summary>
        public static XmlDocument GetRetrieveVoucherXml(Voucher voucher)
        {
            // Whether expired and voided vouchers are returned comes from settings, not from the
            // caller. merchant_id goes through int.Parse and then ToString, which normalizes it: a
            // setting of "007" is sent as "7". A non-numeric MerchandID or Country_Code makes
            // int.Parse or ushort.Parse throw before any XML is built.
            var requestData = new retrieve_voucher
            {
                xml_message_type = retrieve_voucherXml_message_type.CSretrievevoucher,
                voucher_number = voucher.Number,
                voucher_barcode = voucher.Barcode,
                retrieve_expired_voucher = SettingManager.PIRetrieveVoucherOption.RetrieExpiredVoucher,
                retrieve_voided_voucher = SettingManager.PIRetrieveVoucherOption.RetrieveVoidedVoucher,
                version = new retrieve_voucherVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = retrieve_voucherVersionXml_version.PISCHEMA_V30
                },
                terminal = new retrieve_voucherTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new retrieve_voucherOperator_info
                {
                    operator_id = voucher.Operator.ID,
                    operator_name = new retrieve_voucherOperator_infoOperator_name
                    {
                        operator_first_name = voucher.Operator.FirstName,
                        operator_last_name = voucher.Operator.Name,
                        operator_title = voucher.Operator.Title
                    }
                }
            };
            // The document is produced from the filled request object by the SerializeToXml
            // helper.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to void a voucher.
        /// </summary>
        public static string GetVoidVoucherXml(string voucherBarcode, string voucherNumber = "", string invoiceBarcode = "")
        {
            // invoiceBarcode is wrapped in a one-element invoice list so the void builder has a
            // barcode to fall back on. With the default argument, that single invoice carries an
            // empty barcode.
            var voucher = new Voucher
            {
                Barcode = voucherBarcode,
                Number = voucherNumber,
                Invoices = new List<Invoice> { new Invoice { BarCode = invoiceBarcode } }
            };
            // GetVoidVoucherRequestXml forwards to the Voucher overload of GetVoidVoucherXml, and
            // the document is returned as its OuterXml string.
            return GetVoidVoucherRequestXml(voucher).OuterXml;
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to void a voucher.
        /// </summary>
        public static XmlDocument GetVoidVoucherXml(Voucher voucher)
        {
            // void_document_number comes from the voucher's FiscalNumber. The version element uses
            // PISCHEMA_V30, as the retrieve request does.
            var requestData = new void_voucher
            {
                xml_message_type = void_voucherXml_message_type.CSvoidvoucher,
                voucher_barcode = voucher.Barcode,
                voucher_number = voucher.Number,
                void_document_number = voucher.FiscalNumber,
                version = new void_voucherVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = void_voucherVersionXml_version.PISCHEMA_V30
                },
                terminal = new void_voucherTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new void_voucherOperator_info
                {
                    operator_id = voucher.Operator.ID,
                    operator_name = new void_voucherOperator_infoOperator_name
                    {
                        operator_first_name = voucher.Operator.FirstName,
                        operator_last_name = voucher.Operator.Name,
                        operator_title = voucher.Operator.Title
                    }
                }
            };
            // Fallback identification: the first invoice's barcode is sent only when the voucher
            // has neither a barcode nor a number. Example: with Barcode "" and Number null,
            // invoice_barcode gets the first invoice's BarCode. An empty Invoices list yields null
            // through FirstOrDefault, while a null Invoices list makes Select throw.
            if (string.IsNullOrEmpty(voucher.Barcode) && string.IsNullOrEmpty(voucher.Number))
                requestData.invoice_barcode = voucher.Invoices.Select(i => i.BarCode).FirstOrDefault();
            // When either a barcode or a number is present, invoice_barcode is left unset no
            // matter which invoices the voucher holds.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to reprint a voucher.
        /// </summary>
        public static string GetReprintVoucherXml(string voucherBarcode, string voucherNumber = "")
        {
            // Same minimal model as the retrieve overload: only the barcode and number are filled.
            var voucher = new Voucher
            {
                Barcode = voucherBarcode,
                Number = voucherNumber
            };
            // The call goes through the reprint extension wrapper, which selects the Voucher
            // overload below. The serialized document is returned as a string.
            return GetReprintVoucherRequestXml(voucher).OuterXml;
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to reprint a voucher.
        /// </summary>
        public static XmlDocument GetReprintVoucherXml(Voucher voucher)
        {
            // Unlike retrieve and void, the version element here uses the Item20 member. An
            // encryption section is always included, with card-number encryption marked not
            // specified and an empty certificate subject.
            var requestData = new reprint_voucher
            {
                xml_message_type = reprint_voucherXml_message_type.CSreprintvoucher,
                voucher_number = voucher.Number,
                voucher_barcode = voucher.Barcode,
                version = new reprint_voucherVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = reprint_voucherVersionXml_version.Item20
                },
                terminal = new reprint_voucherTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                encryption_method_detail = new reprint_voucherEncryption_method_detail
                {
                    credit_card_number_encryptedSpecified = false,
                    encryption_cert_subject = string.Empty
                },
                operator_info = new reprint_voucherOperator_info
                {
                    operator_id = voucher.Operator.ID,
                    operator_name = new reprint_voucherOperator_infoOperator_name
                    {
                        operator_first_name = voucher.Operator.FirstName,
                        operator_last_name = voucher.Operator.Name,
                        operator_title = voucher.Operator.Title
                    }
                }
            };
            // The filled reprint request is serialized to an XmlDocument.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to insert an invoice.
        /// It includes only the data that is requiredfor insert invoice call
        /// </summary>
        public static XmlDocument GetInsertInvoiceXml(Invoice invoice)
        {
            // The operator fields use null-conditional access, so an invoice without
            // OperatorDetails still serializes, with null operator fields. Only eligible line
            // items are sent. Only the first original invoice is kept, and none gives null; its
            // date, time and value count as specified only for a non-default date or a positive
            // gross. Quantities are sent as absolute values, so -2 becomes 2. The Type,
            // number-of-items and markdown conversions throw unless the values fit a byte, a
            // ushort and a uint. The rounded discount is multiplied by 100 and flagged not
            // specified.
            var requestData = new taxfree_transaction_data
            {
                xml_message_type = taxfree_transaction_dataXml_message_type.CStaxfreetransactionobject,
                version = new taxfree_transaction_dataVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = taxfree_transaction_dataVersionXml_version.Item20
                },
                merchant_data = new taxfree_transaction_dataMerchant_data
                {
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                terminal = new taxfree_transaction_dataTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0
                },
                operator_info = new taxfree_transaction_dataOperator_info
                {
                    operator_id = invoice.OperatorDetails?.ID,
                    operator_name = new taxfree_transaction_dataOperator_infoOperator_name
                    {
                        operator_first_name = invoice.OperatorDetails?.FirstName,
                        operator_last_name = invoice.OperatorDetails?.Name,
                        operator_title = invoice.OperatorDetails?.Title
                    }
                },
                transaction_header = new taxfree_transaction_dataTransaction_header
                {
                    transaction_type = Convert.ToByte((int)invoice.Type),
                    transaction_date = invoice.InvoiceDateTime,
                    transaction_time = invoice.InvoiceDateTime,
                    invoice_number = invoice.Number,
                    barcode_data = invoice.BarCode,
                    fiscal_number = invoice.FiscalNumber,
                    fiscal_register_number = invoice.FiscalRegisterNumber,
                    number_of_items = ushort.Parse(invoice.NumberOfLineItems.ToString())
                },
                original_invoice = invoice.OriginalInvoices
                    .Select(oi => new taxfree_transaction_dataOriginal_invoice
                    {
                        original_invoice_barcode_data = oi.BarCode,
                        original_invoice_dateSpecified = oi.InvoiceDateTime != default(DateTime),
                        original_invoice_timeSpecified = oi.InvoiceDateTime != default(DateTime),
                        original_invoice_date = oi.InvoiceDateTime,
                        original_invoice_time = oi.InvoiceDateTime,
                        original_invoice_number = oi.Number,
                        original_invoice_valueSpecified = oi.GrossAmount > 0m,
                        original_invoice_value = oi.GrossAmount.ToDecimalTwoPlaces()
                    })
                    .FirstOrDefault(),
                invoice_line_items = invoice.LineItems
                    .Where(li => li.Eligible)
                    .Select(li => new taxfree_transaction_dataLine_item
                    {
                        item_number = ushort.Parse(li.Number.ToString()),
                        item_description = li.Description,
                        item_vat_rate = li.VatRate.ToDecimalTwoPlaces(),
                        item_net_amount = li.NetAmount.ToDecimalTwoPlaces(),
                        item_gross_amount = li.GrossAmount.ToDecimalTwoPlaces(),
                        item_vat_amount = li.VatAmount.ToDecimalTwoPlaces(),
                        individual_item_value = li.IndividualItemValue.ToDecimalTwoPlaces(),
                        item_quantity = ushort.Parse(Math.Abs(li.Quantity).ToString()),
                        department_id = li.DepartmentID,
                        merchandise_group = li.MerchandiseGroup,
                        line_item_eligibleSpecified = true,
                        line_item_eligible = li.Eligible,
                        extra_information = new taxfree_transaction_dataLine_itemExtra_information
                        {
                            article_code = li.ArticleCode,
                            family = new taxfree_transaction_dataLine_itemExtra_informationFamily
                            {
                                code = li.FamilyCode,
                                description = li.FamilyDescription
                            },
                            brand = new taxfree_transaction_dataLine_itemExtra_informationBrand
                            {
                                code = li.BrandCode,
                                description = li.BrandDescription
                            },
                            discount_amountSpecified = false,
                            discount_amount = li.DiscountAmount.ToDecimalTwoPlaces() * 100,
                            vat_code = li.VatCode,
                            sales_group = li.Salesgroup,
                            markdownSpecified = li.MarkDown > 0,
                            markdown = uint.Parse(li.MarkDown.ToString()),
                            fashion = li.FashionCode,
                            fashion_description = li.FamilyDescription,
                            merchandise_category = li.MerchandiseCategory,
                            merchandise_category_description = li.MerchandiseCategoryDescription
                        },
                        original_invoice_barcode_data = string.Empty
                    })
                    .ToArray(),
                transaction_totals = new taxfree_transaction_dataTransaction_totals
                {
                    transaction_gross_amount = invoice.GrossAmount.ToDecimalTwoPlaces(),
                    transaction_net_amount = invoice.NetAmount.ToDecimalTwoPlaces(),
                    transaction_vat_amount = invoice.VatAmount.ToDecimalTwoPlaces()
                },
                payment_method_details = invoice.PaymentDetails
                    .Select(pmd => new taxfree_transaction_dataPayment_method_detail
                    {
                        payment_method = Convert.ToByte(pmd.Method),
                        amount = pmd.Amount.ToDecimalTwoPlaces()
                    })
                    .ToArray(),
                encryption_method_detail = new taxfree_transaction_dataEncryption_method_detail
                {
                    credit_card_number_encryptedSpecified = false,
                    encryption_cert_subject = string.Empty
                },
                customer_data = InsertInvoiceData.GetInvoiceCustomerInfo(invoice.Customer)
            };
            // Customer data is built by InsertInvoiceData.GetInvoiceCustomerInfo from
            // invoice.Customer. The whole request is then serialized to an XmlDocument.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to insert an invoice.
        /// It includes all line items and no customer data.
        /// </summary>
        public static XmlDocument GetInsertInvoiceXml(Invoice invoice, Voucher voucher)
        {
            // Unlike the single-argument overload, this one sends every line item, eligible or
            // not, and relies on line_item_eligible to tell them apart. OperatorDetails is
            // dereferenced directly, so it must be non-null. The discount is only rounded here,
            // not multiplied by 100, and no customer_data element is set.
            var requestData = new taxfree_transaction_data
            {
                xml_message_type = taxfree_transaction_dataXml_message_type.CStaxfreetransactionobject,
                version = new taxfree_transaction_dataVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = taxfree_transaction_dataVersionXml_version.Item20
                },
                merchant_data = new taxfree_transaction_dataMerchant_data
                {
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                terminal = new taxfree_transaction_dataTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0
                },
                operator_info = new taxfree_transaction_dataOperator_info
                {
                    operator_id = invoice.OperatorDetails.ID,
                    operator_name = new taxfree_transaction_dataOperator_infoOperator_name
                    {
                        operator_first_name = invoice.OperatorDetails.FirstName,
                        operator_last_name = invoice.OperatorDetails.Name,
                        operator_title = invoice.OperatorDetails.Title
                    }
                },
                transaction_header = new taxfree_transaction_dataTransaction_header
                {
                    transaction_type = Convert.ToByte((int)invoice.Type),
                    transaction_date = invoice.InvoiceDateTime,
                    transaction_time = invoice.InvoiceDateTime,
                    invoice_number = invoice.Number,
                    barcode_data = invoice.BarCode,
                    fiscal_number = invoice.FiscalNumber,
                    fiscal_register_number = invoice.FiscalRegisterNumber,
                    number_of_items = ushort.Parse(invoice.NumberOfLineItems.ToString())
                },
                original_invoice = invoice.OriginalInvoices
                    .Select(oi => new taxfree_transaction_dataOriginal_invoice
                    {
                        original_invoice_barcode_data = oi.BarCode,
                        original_invoice_dateSpecified = oi.InvoiceDateTime != default(DateTime),
                        original_invoice_timeSpecified = oi.InvoiceDateTime != default(DateTime),
                        original_invoice_date = oi.InvoiceDateTime,
                        original_invoice_time = oi.InvoiceDateTime,
                        original_invoice_number = oi.Number,
                        original_invoice_valueSpecified = oi.GrossAmount > 0m,
                        original_invoice_value = oi.GrossAmount.ToDecimalTwoPlaces()
                    })
                    .FirstOrDefault(),
                invoice_line_items = invoice.LineItems
                    .Select(li => new taxfree_transaction_dataLine_item
                    {
                        item_number = ushort.Parse(li.Number.ToString()),
                        item_description = li.Description,
                        item_vat_rate = li.VatRate.ToDecimalTwoPlaces(),
                        item_net_amount = li.NetAmount.ToDecimalTwoPlaces(),
                        item_gross_amount = li.GrossAmount.ToDecimalTwoPlaces(),
                        item_vat_amount = li.VatAmount.ToDecimalTwoPlaces(),
                        individual_item_value = li.IndividualItemValue.ToDecimalTwoPlaces(),
                        item_quantity = ushort.Parse(Math.Abs(li.Quantity).ToString()),
                        department_id = li.DepartmentID,
                        merchandise_group = li.MerchandiseGroup,
                        line_item_eligibleSpecified = true,
                        line_item_eligible = li.Eligible,
                        extra_information = new taxfree_transaction_dataLine_itemExtra_information
                        {
                            article_code = li.ArticleCode,
                            family = new taxfree_transaction_dataLine_itemExtra_informationFamily
                            {
                                code = li.FamilyCode,
                                description = li.FamilyDescription
                            },
                            brand = new taxfree_transaction_dataLine_itemExtra_informationBrand
                            {
                                code = li.BrandCode,
                                description = li.BrandDescription
                            },
                            discount_amountSpecified = false,
                            discount_amount = li.DiscountAmount.ToDecimalTwoPlaces(),
                            vat_code = li.VatCode,
                            sales_group = li.Salesgroup,
                            markdownSpecified = li.MarkDown > 0,
                            markdown = uint.Parse(li.MarkDown.ToString()),
                            fashion = li.FashionCode,
                            fashion_description = li.FamilyDescription,
                            merchandise_category = li.MerchandiseCategory,
                            merchandise_category_description = li.MerchandiseCategoryDescription
                        },
                        original_invoice_barcode_data = string.Empty
                    })
                    .ToArray(),
                transaction_totals = new taxfree_transaction_dataTransaction_totals
                {
                    transaction_gross_amount = invoice.GrossAmount.ToDecimalTwoPlaces(),
                    transaction_net_amount = invoice.NetAmount.ToDecimalTwoPlaces(),
                    transaction_vat_amount = invoice.VatAmount.ToDecimalTwoPlaces()
                },
                payment_method_details = invoice.PaymentDetails
                    .Select(pmd => new taxfree_transaction_dataPayment_method_detail
                    {
                        payment_method = Convert.ToByte(pmd.Method),
                        amount = pmd.Amount.ToDecimalTwoPlaces()
                    })
                    .ToArray(),
                encryption_method_detail = new taxfree_transaction_dataEncryption_method_detail
                {
                    credit_card_number_encryptedSpecified = false,
                    encryption_cert_subject = string.Empty
                }
            };
            // The filled transaction object is serialized to an XmlDocument, just as in the
            // single-argument overload.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to create a new voucher.
        /// </summary>
        public static XmlDocument GetCreateVoucherXml(Voucher voucher)
        {
            // sales_date counts as specified only when VoucherDate differs from default(DateTime).
            // number_of_invoices is the invoice count, and barcodes lists each invoice's barcode
            // in list order, so the two always agree. Customer data and refund details come from
            // CreateVoucherData, and voucher.RefundOption must be non-null because RefundCode is
            // read from it directly.
            var requestData = new create_voucher
            {
                xml_message_type = create_voucherXml_message_type.CScreatevoucher,
                sales_dateSpecified = voucher.VoucherDate != default(DateTime),
                sales_date = voucher.VoucherDate,

                number_of_invoices = Convert.ToUInt32(voucher.Invoices.Count),
                voucher_fiscal_number = voucher.FiscalNumber,
                fiscal_register_number = voucher.FiscalRegisteredNumber,
                version = new create_voucherVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = create_voucherVersionXml_version.Item20
                },
                terminal = new create_voucherTerminal
                {
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code),
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0
                },
                encryption_method_detail = new create_voucherEncryption_method_detail
                {
                    credit_card_number_encryptedSpecified = false,
                    encryption_cert_subject = string.Empty
                },
                operator_info = new create_voucherOperator_info
                {
                    operator_id = voucher.Operator.ID,
                    operator_name = new create_voucherOperator_infoOperator_name()
                    {
                        operator_first_name = voucher.Operator.FirstName,
                        operator_last_name = voucher.Operator.Name,
                        operator_title = voucher.Operator.Title
                    }
                },
                voucher_info = new create_voucherVoucher_info
                {
                    voucher_formula = voucher.VoucherFormula,
                    voucher_comments = string.Empty,
                    barcodes = voucher.Invoices.Select(i => i.BarCode).ToArray()
                },
                customer_data = CreateVoucherData.GetVoucherCustomerInfo(voucher.Customer),
                refund_option = voucher.RefundOption.RefundCode,
                refund_details = CreateVoucherData.GetRefundDetails(voucher.RefundOption)
            };
            // The create-voucher request is serialized to an XmlDocument for sending to PI.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to insert a voucher.
        /// </summary>
        public static XmlDocument GetInsertVoucherXml(Voucher voucher)
        {
            // Here the message type and xml_version are literal strings, and training_mode is a
            // bool rather than the 0 used elsewhere. Only invoices whose CandAddInvoice is true
            // are passed to InsertVoucherData.GetInvoicesInfo. The refund option code, refund
            // details, formula and fiscal number are grouped under voucher_data instead of the top
            // level.
            var requestData = new insert_voucher
            {
                xml_message_type = "CS Insert Voucher",
                version = new insert_voucherVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = "2.0"
                },
                merchant_data = new insert_voucherMerchant_data
                {
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                terminal = new insert_voucherTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = false
                },
                operator_info = new insert_voucherOperator_info
                {
                    operator_id = voucher.Operator.ID,
                    operator_name = new insert_voucherOperator_infoOperator_name
                    {
                        operator_first_name = voucher.Operator.FirstName,
                        operator_last_name = voucher.Operator.Name,
                        operator_title = voucher.Operator.Title
                    }
                },

                customer_data = InsertVoucherData.GetCustomerInfo(voucher),
                invoices = InsertVoucherData.GetInvoicesInfo(voucher.Invoices.Where(i => i.CandAddInvoice).ToList()).ToArray(),
                voucher_data = new insert_voucherVoucher_data
                {
                    refund_option_code = voucher.RefundOption.RefundCode,
                    refund_details = InsertVoucherData.GetRefundDetails(voucher.RefundOption),
                    voucher_formula = voucher.VoucherFormula,
                    voucher_fiscal_number = voucher.FiscalNumber
                }
            };

            // The insert-voucher request is serialized to an XmlDocument.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Get BRT by card number Request
        /// </summary>
        public static string GetPerformBrtXml(string cardNumber, string RefundCode = "0000")
        {
            // The card search sends operator id "0" with an empty name, since no operator model is
            // passed in. terminal_id is parsed as a uint, so this request alone needs a numeric
            // TerminalID setting. RefundCode defaults to "0000" when the caller gives none.
            // Calling ToString on a null cardNumber throws.
            var requestData = new BRTSearchRequest
            {
                xml_message_type = "CS Perform BRT Search",
                card_number = cardNumber.ToString(),
                respond_in_language = 0,
                refund_option_code = RefundCode,
                version = new BRTSearchRequestVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = BRTSearchRequestVersionXml_version.PISCHEMA_V30
                },
                terminal = new BRTSearchRequestTerminal
                {
                    terminal_id = uint.Parse(SettingManager.Instance.Local.TerminalID),
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new BRTSearchRequestOperator_info
                {
                    operator_id = "0",
                    operator_name = new BRTSearchRequestOperator_infoOperator_name()
                }
            };
            // The result is returned as a string through SerializeToString, not as an XmlDocument.
            return requestData.SerializeToString();
        }

        /// <summary>
        /// Sends the country search request.
        /// </summary>
        public static string GetPerformCountrySearch(int touristIso)
        {
            // The tourist's country code is narrowed to ushort with a cast rather than parsed. The
            // version element carries only the client version and the literal "1.0", with no POS
            // application version.
            var request = new CountrySearchRequest
            {
                xml_message_type = "CS Perform Country Search",
                customer_country_code = (ushort)touristIso,
                version = new CountrySearchRequestVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    xml_version = "1.0"
                },
                terminal = new CountrySearchRequestTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new CountrySearchRequestOperator_info
                {
                    operator_id = "0",
                    operator_name = new CountrySearchRequestOperator_infoOperator_name()
                }
            };

            // The country search request is serialized to a string.
            return request.SerializeToString();
        }

        /// <summary>
        /// Gets a conveter to XSD get_invoice request item from an invoice object
        /// </summary>
        private static get_invoice ToGet_Invoice(this Invoice invoice)
        {
            // This shared converter feeds both get-invoice outputs below. It reads
            // invoice.OperatorDetails without null checks, so callers must supply an operator
            // object, even an empty one.
            return new get_invoice
            {
                xml_message_type = get_invoiceXml_message_type.CSgetinvoice,
                barcode_data = invoice.BarCode,
                invoice_number = invoice.Number,
                version = new get_invoiceVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = get_invoiceVersionXml_version.PISCHEMA_V30
                },
                terminal = new get_invoiceTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new get_invoiceOperator_info
                {
                    operator_id = invoice.OperatorDetails.ID,
                    operator_name = new get_invoiceOperator_infoOperator_name()
                    {
                        operator_first_name = invoice.OperatorDetails.FirstName,
                        operator_last_name = invoice.OperatorDetails.Name,
                        operator_title = invoice.OperatorDetails.Title
                    }
                }
            };
        }

        /// <summary>
        /// Gets the string XML representation of a get_invoice XSD request item 
        /// </summary>
        public static string GetGetInvoiceString(Invoice invoice)
        {
            // String form of the get-invoice request, built by the shared converter.
            return ToGet_Invoice(invoice).SerializeToString();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to retrieve a invoice.
        /// </summary>
        public static XmlDocument GetGetInvoiceXml(Invoice invoice)
        {
            // XmlDocument form of the same get-invoice request.
            return ToGet_Invoice(invoice).SerializeToXml();
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to retrieve a invoice.
        /// </summary>
        public static XmlDocument GetGetInvoiceXml(string invoiceBarcode, string invoiceNumber = "")
        {
            // invoiceNumber defaults to an empty string, so when only a barcode is given, the
            // number element carries an empty value.
            var invoice = new Invoice
            {
                Number = invoiceNumber,
                BarCode = invoiceBarcode,
                OperatorDetails = new Model.Operator() // avoid a null reference exception in the converter, if any
            };
            // The call resolves to the Invoice overload, which uses ToGet_Invoice.
            return GetGetInvoiceXml(invoice);
        }

        /// <summary>
        /// Returns the request XML that needs to be send to PI, in order to search customer info.
        /// </summary>
        public static XmlDocument GetSearchCustomerXml(Customer customer)
        {
            // The operator id comes from the site id setting, not from an operator model, and no
            // operator name is sent. Only the passport number and the premier pass id are used as
            // search parameters.
            var requestData = new search_customer
            {
                xml_message_type = search_customerXml_message_type.CSSearchCustomer,
                version = new search_customerVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = search_customerVersionXml_version.Item20
                },
                terminal = new search_customerTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new search_customerOperator_info
                {
                    operator_id = SettingManager.Instance.Local.SiteID
                },
                search_parameters = new search_customerSearch_parameters
                {
                    passport_number = customer.PassportNumber,
                    premier_pass_id = customer.PremierPassId
                }
            };
            // The customer search request is serialized to an XmlDocument.
            return requestData.SerializeToXml();
        }

        /// <summary>
        /// Gets the get store config xml request
        /// </summary>
        public static string GetGetStoreConfigRequest(bool force = false)
        {
            // The single force flag turns all six configuration filters on or off together.
            // config_version falls back to "0" only when the stored Version is null; an empty
            // string is sent as it is.
            var requestData = new get_store_config
            {
                xml_message_type = "CS Get Store Config",
                version = new get_store_configVersion()
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = get_store_configVersionXml_version.PISCHEMA_V30
                },
                terminal = new get_store_configTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new get_store_configOperator_info
                {
                    operator_id = SettingManager.Instance.Local.SiteID
                },
                filters = new get_store_configFilters
                {
                    products = force,
                    charges = force,
                    refund_options = force,
                    rules = force,
                    voucher_layouts = force,
                    app_settings = force
                },
                config_version = SettingManager.Instance.Local.Version ?? "0"
            };
            // The store configuration request is returned as a serialized string.
            return requestData.SerializeToString();
        }

        /// <summary>
        /// Converts a voucher to its pi Refund amount (get_refund_amount) xml request representation
        /// </summary>
        /// <returns>XmlDocument with the refund amount request</returns>
        public static XmlDocument GetRefundAmountRequestXml(this Voucher vdata)
        {
            // Extension form, so a voucher can call vdata.GetRefundAmountRequestXml(). It only
            // forwards to the refund-amount builder.
            return PiWebMethodHelper.GetPIGetRefundAmountXml(vdata);
        }

        /// <summary>
        /// Converts a voucher to its pi retrieve voucher (retrieve_voucher) xml request representation
        /// </summary>
        /// <returns>XmlDocument with the voucher retrieval request</returns>
        public static XmlDocument GetRetrieveVoucherRequestXml(this Voucher vdata)
        {
            // This forwarder is what lets GetRetrieveVoucherXml(string, string) reach the Voucher
            // overload without recursing into itself.
            return PiWebMethodHelper.GetRetrieveVoucherXml(vdata);
        }

        /// <summary>
        /// Converts a voucher to its pi reprint voucher (reprint_voucher) xml request representation
        /// </summary>
        /// <returns>XmlDocument with the reprint voucher request</returns>
        public static XmlDocument GetReprintVoucherRequestXml(this Voucher vdata)
        {
            // Used by the string overload of GetReprintVoucherXml to reach the Voucher overload.
            return PiWebMethodHelper.GetReprintVoucherXml(vdata);
        }

        /// <summary>
        /// Converts a voucher to its pi void voucher (void_voucher) xml request representation
        /// </summary>
        /// <returns>XmlDocument with the void voucher request</returns>
        public static XmlDocument GetVoidVoucherRequestXml(this Voucher vdata)
        {
            // Used by the string overload of GetVoidVoucherXml, so its one-invoice list reaches
            // the barcode fallback.
            return PiWebMethodHelper.GetVoidVoucherXml(vdata);
        }

        /// <summary>
        /// Converts a voucher to its pi insert voucher (insert_voucher) xml request representation
        /// </summary>
        /// <returns>XmlDocument with the insert voucher request</returns>
        public static XmlDocument GetInsertVoucherRequestXml(this Voucher vdata)
        {
            // Forwards to GetInsertVoucherXml, which keeps only the invoices flagged
            // CandAddInvoice.
            return PiWebMethodHelper.GetInsertVoucherXml(vdata);
        }

        /// <summary>
        /// Converts an invoice to its pi insert invoice (taxfree_transaction_data) xml request representation
        /// </summary>
        /// <returns>XmlDocument with the insert invoice request</returns>
        public static XmlDocument GetInsertInvoiceRequestXml(this Invoice idata)
        {
            // Forwards to the single-argument GetInsertInvoiceXml, so the request holds only
            // eligible line items plus customer data.
            return PiWebMethodHelper.GetInsertInvoiceXml(idata);
        }

        /// <summary>
        /// Converts a voucher to its pi create voucher (create_voucher) xml request representation
        /// </summary>
        /// <returns>XmlDocument with the create voucher request</returns>
        public static XmlDocument GetCreateVoucherRequestXml(this Voucher vdata)
        {
            // Forwards to GetCreateVoucherXml. RefundOption, Operator and Invoices must be set on
            // the voucher.
            return PiWebMethodHelper.GetCreateVoucherXml(vdata);
        }

        /// <summary>
        /// Converts a customer data to its pi search customer (search_customer) xml request representation
        /// </summary>
        /// <returns>XmlDocument with the search customer request</returns>
        public static XmlDocument GetSearchCustomerRequestXml(this Customer cData)
        {
            // Forwards to GetSearchCustomerXml, which sends only the passport number and premier
            // pass id.
            return PiWebMethodHelper.GetSearchCustomerXml(cData);
        }

        /// <summary>
        /// Gets the line items for the vat amount calculation related to the remaining invoices for void
        /// </summary>
        public static IEnumerable<LineItem> GroupLineItemsByVat(this IEnumerable<Invoice> invList)
        {
            // Maps each VAT rate, as a percentage, to the running gross total of the lines at that
            // rate.
            var vatLines = new Dictionary<decimal, decimal>();
            // Lines from all invoices are pooled, and only eligible lines not already refunded are
            // counted.
            foreach (var li in invList
                              .SelectMany(i => i.LineItems)
                              .Where(li => li.Eligible && !li.IsRefundedItem))
            {
                // Lines with both zero gross and zero rate are skipped. A negative gross at a
                // positive rate still passes and lowers that rate's total.
                if (li.GrossAmount > 0m || li.VatRate > 0m)
                {
                    // Decimal keys compare by value, so rates 20 and 20.00 land in the same
                    // bucket. Example: 50 then 70 at rate 20 gives a total of 120.
                    if (vatLines.ContainsKey(li.VatRate))
                        vatLines[li.VatRate] += li.GrossAmount;
                    else
                        vatLines.Add(li.VatRate, li.GrossAmount);
                }
            }

            // Net is gross divided by (1 + rate/100), and VAT is gross minus the unrounded net;
            // each is then rounded to two places with decimal.Round's default to-even midpoint
            // rule. Example: rate 21, gross 10: net 8.2644... becomes 8.26, VAT 1.7355... becomes
            // 1.74, and they add back to 10.00.
            var ret = vatLines
                .Select(li => new LineItem
                {
                    VatRate = li.Key,
                    GrossAmount = li.Value,
                    VatAmount = decimal.Round(li.Value - (li.Value / (1 + (li.Key / 100))), 2),
                    NetAmount = decimal.Round(li.Value / (1 + (li.Key / 100)), 2),
                    Eligible = true
                });
            // The Select is deferred, so new LineItem objects are created on each enumeration from
            // the dictionary filled above. Their order follows the dictionary's enumeration, which
            // is not defined. GetPIGetRefundAmountXml enumerates the sequence once, with ToArray.
            return ret;
        }
    }
}
