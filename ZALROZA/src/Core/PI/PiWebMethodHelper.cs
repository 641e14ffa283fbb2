/*
 * Builds the XML request messages for the PI service. Most public methods fill one schema object
 * from a Voucher, Invoice or Customer, add the version and terminal/merchant data read from
 * settings at call time, and hand the object to Utilities to serialize into an XmlDocument or a
 * string. Every message carries the client version from SettingManager.PIVersion and the terminal
 * ID and merchant ID from SettingManager.Instance.Local. Those settings must be loaded before any
 * call, and MerchandID must parse as an int or every builder throws. The string overloads and
 * extension wrappers route back into the XmlDocument builders. GroupLineItemsByVat turns invoice
 * lines into per-rate totals for the refund amount request.
 */
using System;
using System.Linq;
using System.Xml;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI.Helper;
using System.Collections.Generic;

using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Core.PI
{
    /// <summary>
    /// Static and stateless: each call builds a new schema object and reads settings at that
    /// moment. A settings change between calls therefore shows up in the next message built, with
    /// nothing cached here. Being a static top-level class is also what lets it declare the
    /// extension methods further down.
    /// </summary>
    public static class PiWebMethodHelper
    {



        /// <summary>
        /// Builds the card authorization request, with the site ID from local settings standing in
        /// as operator_id. A null, empty or whitespace ccNumber sends card_number 0 with
        /// card_numberSpecified false. Otherwise the text goes through long.Parse, so spaces,
        /// dashes or more than 19 digits throw before any XML is built. startDate and expDate are
        /// copied through as text without any format check.
        /// </summary>
        public static XmlDocument GetAuthorizeCreditCardRequest(string ccNumber, string startDate, string expDate)
        {
            // merchant_id is parsed to int and turned back into text, which normalizes it (for
            // example "00123" becomes "123") and throws FormatException for non-numeric settings.
            // Most builders below repeat this. Country_Code goes through ushort.Parse, so it must
            // lie in 0..65535. The encryption block sends encrypted flag 0 marked unspecified and
            // a null certificate subject.
            var _XmlObject = new authorize_credit_card
            {
                xml_message_type = "CS Authorize Credit Card",
                version = new authorize_credit_cardVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = authorize_credit_cardVersionXml_version.Item20
                },
                terminal = new authorize_credit_cardTerminal
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new authorize_credit_cardOperator_info
                {
                    operator_id = SettingManager.Instance.Local.SiteID
                },
                card_details = new authorize_credit_cardCard_details
                {
                    card_number = string.IsNullOrWhiteSpace(ccNumber) ? 0 : long.Parse(ccNumber),
                    card_numberSpecified = !string.IsNullOrWhiteSpace(ccNumber),
                    start_date = startDate,
                    expiry_date = expDate
                },
                encryption_method_detail = new authorize_credit_cardEncryption_method_detail
                {
                    credit_card_number_encrypted = 0,
                    credit_card_number_encryptedSpecified = false,
                    encryption_cert_subject = null
                }

            };
            // Serialization is left to Utilities. This builder returns an XmlDocument, whereas the
            // BRT, country and store config builders return strings.
            return Utilities.SerializeToXml(_XmlObject);
        }
        /// <summary>
        /// Builds the refund amount request for a voucher. voucher.Operator, voucher.Invoices and
        /// voucher.RefundOption are dereferenced without null checks, so all three must be set. The
        /// VAT items come from GroupLineItemsByVat, so only eligible, non-refunded lines across all
        /// the voucher's invoices count.
        /// </summary>
        public static XmlDocument GetPIGetRefundAmountXml(Voucher voucher)
        {
            // The nested parts are created empty here and filled one field at a time below. Each
            // must exist before its members are assigned, or those assignments throw
            // NullReferenceException.
            ClientRefundData _XmlObject = new ClientRefundData
            {
                xml_message_type = "Get Refund Amount",
                version = new ClientRefundDataVersion(),
                operator_info = new ClientRefundDataOperator_info(),
                voucher_info = new ClientRefundDataVoucher_info()
            };
            // Here xml_version is copied from settings; the other builders choose a fixed
            // schema-version value.
            _XmlObject.version.client_version = SettingManager.PIVersion.ClientVersion;
            _XmlObject.version.pos_application_version = SettingManager.PIVersion.PosAplicationVesion;
            _XmlObject.version.xml_version = SettingManager.PIVersion.XmlVersion;
            // operator_name is created separately because the initializer above left it null, and
            // the name assignments that follow need it.
            _XmlObject.operator_info.operator_name = new ClientRefundDataOperator_infoOperator_name();
            _XmlObject.operator_info.operator_id = voucher.Operator.ID;
            _XmlObject.operator_info.operator_name.operator_title = voucher.Operator.Title;
            _XmlObject.operator_info.operator_name.operator_first_name = voucher.Operator.FirstName;
            // operator_last_name is taken from Operator.Name, the same mapping every builder in
            // this class uses.
            _XmlObject.operator_info.operator_name.operator_last_name = voucher.Operator.Name;

            // The voucher formula is passed through unchanged.
            _XmlObject.voucher_info.voucher_formula = voucher.VoucherFormula;
            // Unlike most builders, merchant_id here is the parsed int itself rather than its text
            // form.
            _XmlObject.terminal = new ClientRefundDataTerminal
            {
                terminal_id = SettingManager.Instance.Local.TerminalID,
                merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID),
                merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
            };
            // Each VAT-rate group becomes one vat_item, and every item carries the voucher's
            // single refund option code. All amounts are rounded through ToDecimalTwoPlaces and
            // flagged as specified. Example: eligible lines of 60 and 60 gross at 20% on two
            // invoices yield one item with gross 120, net 100, VAT 20 and rate 20. When no line
            // qualifies, vat_items is an empty array.
            _XmlObject.vat_items = voucher.Invoices.GroupLineItemsByVat().Select(li => new ClientRefundDataVat_item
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
            }).ToArray();
            // Serialized like the other XmlDocument builders.
            return Utilities.SerializeToXml(_XmlObject);
        }

        /// <summary>
        /// Overload for callers holding only identifiers: wraps them in a new Voucher and returns
        /// the serialized text via OuterXml. The empty default for voucherNumber lets a barcode
        /// alone identify the voucher.
        /// </summary>
        public static string GetRetrieveVoucherXml(string voucherBarcode, string voucherNumber = "")
        {
            // Goes through the GetRetrieveVoucherRequestXml extension wrapper, which calls the
            // Voucher overload below.
            return GetRetrieveVoucherRequestXml(new Voucher { Barcode = voucherBarcode, Number = voucherNumber }).OuterXml;
        }

        /// <summary>
        /// Builds the retrieve voucher request with schema version PISCHEMA_V30. Whether expired
        /// and voided vouchers may be returned comes from SettingManager.PIRetrieveVoucherOption,
        /// not from the caller. voucher.Operator must be non-null because its fields are read
        /// directly.
        /// </summary>
        public static XmlDocument GetRetrieveVoucherXml(Voucher voucher)
        {
            // Number and barcode are both sent as given, so either may be empty.
            var _XmlObject = new retrieve_voucher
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
            // Serialized into an XmlDocument.
            return Utilities.SerializeToXml(_XmlObject);
        }

        /// <summary>
        /// Like the retrieve overload, but it also wraps invoiceBarcode in a one-invoice list. That
        /// lets the void builder fall back to the invoice barcode when no voucher identifier is
        /// given.
        /// </summary>
        public static string GetVoidVoucherXml(string voucherBarcode, string voucherNumber = "", string invoiceBarcode = "")
        {
            // Routes through GetVoidVoucherRequestXml to the Voucher overload and returns
            // OuterXml.
            return GetVoidVoucherRequestXml(new Voucher { Barcode = voucherBarcode, Number = voucherNumber, Invoices = new List<Invoice> { new Invoice { BarCode = invoiceBarcode } } }).OuterXml;
        }

        /// <summary>
        /// Builds the void voucher request. The voucher's FiscalNumber becomes
        /// void_document_number, and the operator data is read directly from voucher.Operator.
        /// </summary>
        public static XmlDocument GetVoidVoucherXml(Voucher voucher)
        {
            var _XmlObject = new void_voucher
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

            // Fallback: only when both the voucher barcode and number are null or empty is the
            // voucher identified through an invoice barcode. For example, GetVoidVoucherXml("",
            // "", "INV1") sends invoice_barcode "INV1". Passing any voucher barcode or number
            // leaves invoice_barcode unset.
            if (string.IsNullOrEmpty(voucher.Barcode) && string.IsNullOrEmpty(voucher.Number))
            {
                // FirstOrDefault takes the first invoice's barcode, giving null for an empty list.
                // Invoices itself must not be null when this branch runs.
                _XmlObject.invoice_barcode = voucher.Invoices.Select(i => i.BarCode).FirstOrDefault();
            }
            // Serialized after the optional invoice barcode is set, so the fallback is included in
            // the output.
            return Utilities.SerializeToXml(_XmlObject);
        }

        /// <summary>
        /// Identifier-only reprint overload. If the new voucher's VoucherStatus is null, the
        /// reprint builder picks schema VERSION_V1.
        /// </summary>
        public static string GetReprintVoucherXml(string voucherBarcode, string voucherNumber = "")
        {
            // Returns the serialized text through the reprint extension wrapper.
            return GetReprintVoucherRequestXml(new Voucher { Barcode = voucherBarcode, Number = voucherNumber }).OuterXml;
        }
        /// <summary>
        /// Builds the reprint voucher request. Number and barcode are copied as given, and the
        /// operator data is read directly from voucher.Operator.
        /// </summary>
        public static XmlDocument GetReprintVoucherXml(Voucher voucher)
        {
            // The schema version depends on void status: VERSION_V2 when VoucherStatus.IsVoided is
            // true, and VERSION_V1 when it is false or VoucherStatus is null, through the ?. and
            // ?? false chain.
            var _XmlObject = new reprint_voucher
            {
                xml_message_type = reprint_voucherXml_message_type.CSreprintvoucher,
                voucher_number = voucher.Number,
                voucher_barcode = voucher.Barcode,
                version = new reprint_voucherVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = (voucher.VoucherStatus?.IsVoided ?? false) ? reprint_voucherVersionXml_version.VERSION_V2 : reprint_voucherVersionXml_version.VERSION_V1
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
            // Serialized into an XmlDocument.
            return Utilities.SerializeToXml(_XmlObject);
        }

        /// <summary>
        /// Serialize and deserializae from xml/string to insert_invoice(...) object.
        /// </summary>
        public static XmlDocument GetInsertInvoiceXml(Invoice invoice)
        {
            // Only lines with Eligible set are sent, while number_of_items comes from
            // invoice.NumberOfLineItems. Operator fields use ?., so a null OperatorDetails yields
            // empty operator data. Only the first original invoice is sent (null if there are
            // none); its date flags are false for default(DateTime) and its value flag false when
            // gross is 0 or less. Quantities are sent as absolute values, so -2 becomes 2.
            // discount_amount is the two-place value times 100 (1.25 gives 125) with its flag
            // false. markdown is flagged only when positive.
            var _XmlObject = new taxfree_transaction_data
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
                original_invoice = invoice.OriginalInvoices.Select(oi => new taxfree_transaction_dataOriginal_invoice
                {
                    original_invoice_barcode_data = oi.BarCode,
                    original_invoice_dateSpecified = oi.InvoiceDateTime != default(DateTime),
                    original_invoice_timeSpecified = oi.InvoiceDateTime != default(DateTime),
                    original_invoice_date = oi.InvoiceDateTime,
                    original_invoice_time = oi.InvoiceDateTime,
                    original_invoice_number = oi.Number,
                    original_invoice_valueSpecified = oi.GrossAmount > 0,
                    original_invoice_value = oi.GrossAmount.ToDecimalTwoPlaces()
                }).FirstOrDefault(),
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
                        merchandise_category_description = li.MerchandiseCategoryDescription,
                    },
                    original_invoice_barcode_data = string.Empty
                }).ToArray(),
                transaction_totals = new taxfree_transaction_dataTransaction_totals
                {
                    transaction_gross_amount = invoice.GrossAmount.ToDecimalTwoPlaces(),
                    transaction_net_amount = invoice.NetAmount.ToDecimalTwoPlaces(),
                    transaction_vat_amount = invoice.VatAmount.ToDecimalTwoPlaces()
                },
                payment_method_details = invoice.PaymentDetails.Select(pmd => new taxfree_transaction_dataPayment_method_detail
                {
                    payment_method = Convert.ToByte(pmd.Method),
                    amount = pmd.Amount.ToDecimalTwoPlaces()
                }).ToArray(),
                encryption_method_detail = new taxfree_transaction_dataEncryption_method_detail
                {
                    credit_card_number_encryptedSpecified = false,
                    encryption_cert_subject = string.Empty
                },
                customer_data = InsertInvoiceData.GetInvoiceCustomerInfo(invoice.Customer)
            };
            // Besides the parsing in the initializer, Convert.ToByte on the invoice type and the
            // ushort.Parse calls throw on values beyond their ranges, such as a type above 255.
            return Utilities.SerializeToXml(_XmlObject);
        }

        /// <summary>
        /// Serialize and deserializae from xml/string to insert_invoice(...) object.
        /// </summary>
        public static XmlDocument GetInsertInvoiceXml(Invoice invoice, Voucher voucher)
        {
            // Same message as the single-argument overload, with these differences: every line
            // item is sent, eligible or not, with line_item_eligible telling them apart.
            // OperatorDetails is dereferenced without ?., so it must be non-null. discount_amount
            // is the two-place value unscaled. No customer_data is set.
            var _XmlObject = new taxfree_transaction_data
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
                original_invoice = invoice.OriginalInvoices.Select(oi => new taxfree_transaction_dataOriginal_invoice
                {
                    original_invoice_barcode_data = oi.BarCode,
                    original_invoice_dateSpecified = oi.InvoiceDateTime != default(DateTime),
                    original_invoice_timeSpecified = oi.InvoiceDateTime != default(DateTime),
                    original_invoice_date = oi.InvoiceDateTime,
                    original_invoice_time = oi.InvoiceDateTime,
                    original_invoice_number = oi.Number,
                    original_invoice_valueSpecified = oi.GrossAmount > 0,
                    original_invoice_value = oi.GrossAmount.ToDecimalTwoPlaces()
                }).FirstOrDefault(),
                invoice_line_items = invoice.LineItems.Select(li => new taxfree_transaction_dataLine_item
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
                        merchandise_category_description = li.MerchandiseCategoryDescription,
                    },
                    original_invoice_barcode_data = string.Empty
                }).ToArray(),
                transaction_totals = new taxfree_transaction_dataTransaction_totals
                {
                    transaction_gross_amount = invoice.GrossAmount.ToDecimalTwoPlaces(),
                    transaction_net_amount = invoice.NetAmount.ToDecimalTwoPlaces(),
                    transaction_vat_amount = invoice.VatAmount.ToDecimalTwoPlaces()
                },
                payment_method_details = invoice.PaymentDetails.Select(pmd => new taxfree_transaction_dataPayment_method_detail
                {
                    payment_method = Convert.ToByte(pmd.Method),
                    amount = pmd.Amount.ToDecimalTwoPlaces()
                }).ToArray(),
                encryption_method_detail = new taxfree_transaction_dataEncryption_method_detail
                {
                    credit_card_number_encryptedSpecified = false,
                    encryption_cert_subject = string.Empty
                }
            };
            // Serialized into an XmlDocument like the other insert builder.
            return Utilities.SerializeToXml(_XmlObject);
        }




        /// <summary>
        /// Builds the create voucher request. sales_date is flagged only when VoucherDate is not
        /// default(DateTime). number_of_invoices counts all invoices, and barcodes lists each
        /// invoice barcode in list order. Customer data and refund details are built by
        /// CreateVoucherData, and RefundOption must be non-null because its RefundCode is read
        /// directly.
        /// </summary>
        public static XmlDocument GetCreateVoucherXml(Voucher voucher)
        {
            // Convert.ToUInt32 on the invoice count cannot fail here, because a list count is
            // never negative.
            var _XmlObject = new create_voucher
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
                    xml_version = create_voucherVersionXml_version.Item20,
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
                    operator_name = new create_voucherOperator_infoOperator_name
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

            // Serialized into an XmlDocument.
            return Utilities.SerializeToXml(_XmlObject);
        }

        /// <summary>
        /// Builds the insert voucher request. Here the message type and xml_version "2.0" are plain
        /// strings and training_mode is a bool. Only invoices with CandAddInvoice set go to
        /// InsertVoucherData.GetInvoicesInfo, while customer info is built from the whole voucher.
        /// </summary>
        public static XmlDocument GetInsertVoucherXml(Voucher voucher)
        {
            // Refund details, formula and fiscal number are grouped under voucher_data, with
            // RefundOption dereferenced directly.
            var _XmlObject = new insert_voucher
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
            // Serialized into an XmlDocument.
            return Utilities.SerializeToXml(_XmlObject);
        }

        /// <summary>
        /// Builds the BRT search request and returns text via SerializeToString. RefundCode
        /// defaults to "0000". TerminalID goes through uint.Parse here, so a non-numeric terminal
        /// ID throws in the two BRT builders but not elsewhere. The operator is fixed as "0" with
        /// an empty name. A null cardNumber throws on the ToString call.
        /// </summary>
        public static string GetPerformBrtXml(string cardNumber, string RefundCode = "0000")
        {
            // respond_in_language is sent as 0 and training_mode as 0, matching the other
            // builders.
            var _XmlObject = new BRTSearchRequest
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
            // Returned as a string rather than an XmlDocument.
            return Utilities.SerializeToString(_XmlObject);
        }

        /// <summary>
        /// Identical to GetPerformBrtXml except for schema version VERSION_V1 instead of
        /// PISCHEMA_V30. The rest of the body is duplicated, so a field change must be made in
        /// both.
        /// </summary>
        public static string GetPerformBrtXmlWithLegacy(string cardNumber, string RefundCode = "0000")
        {
            // Same fields, parsing and exceptions as the newer BRT request.
            var _XmlObject = new BRTSearchRequest
            {
                xml_message_type = "CS Perform BRT Search",
                card_number = cardNumber.ToString(),
                respond_in_language = 0,
                refund_option_code = RefundCode,
                version = new BRTSearchRequestVersion
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = BRTSearchRequestVersionXml_version.VERSION_V1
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
            // Returned as a string.
            return Utilities.SerializeToString(_XmlObject);
        }

        /// <summary>
        /// Builds the country search request for the given ISO code. The (ushort) cast does not
        /// check range: in the default unchecked context, 70000 wraps to 4464 and -1 to 65535. The
        /// version block has no pos_application_version, xml_version is the literal "1.0", and
        /// merchant_id is the parsed int.
        /// </summary>
        public static string GetPerformCountrySearch(int touristIso)
        {
            // The operator is fixed as "0" with an empty name, as in the BRT requests.
            var _XmlObject = new CountrySearchRequest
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
            // Returned as a string.
            return Utilities.SerializeToString(_XmlObject);
        }

        /// <summary>
        /// Private extension that builds the get invoice object without serializing it, so the
        /// string and XmlDocument variants send the same content. OperatorDetails is read without
        /// ?., so callers must supply one.
        /// </summary>
        private static get_invoice ToGet_Invoice(this Invoice invoice)
        {
            // Barcode and invoice number are both copied as given, with schema version
            // PISCHEMA_V30.
            var _XmlObject = new get_invoice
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
                    operator_name = new get_invoiceOperator_infoOperator_name
                    {
                        operator_first_name = invoice.OperatorDetails.FirstName,
                        operator_last_name = invoice.OperatorDetails.Name,
                        operator_title = invoice.OperatorDetails.Title
                    }
                }

            };
            // Returns the unserialized object and leaves the output format to the caller.
            return _XmlObject;
        }

        /// <summary>
        /// String form of the get invoice request.
        /// </summary>
        public static string GetGetInvoiceString(Invoice invoice)
        {
            // Serializes the object from ToGet_Invoice to text.
            return Utilities.SerializeToString(ToGet_Invoice(invoice));
        }

        /// <summary>
        /// XmlDocument form of the get invoice request.
        /// </summary>
        public static XmlDocument GetGetInvoiceXml(Invoice invoice)
        {
            // Serializes the object from ToGet_Invoice to an XmlDocument.
            return Utilities.SerializeToXml(ToGet_Invoice(invoice));
        }

        /// <summary>
        /// Identifier-only overload. It supplies new Operator() because ToGet_Invoice reads
        /// OperatorDetails fields directly and would otherwise throw NullReferenceException. The
        /// operator fields then hold whatever that new instance defaults to.
        /// </summary>
        public static XmlDocument GetGetInvoiceXml(string invoiceBarcode, string invoiceNumber = "")
        {
            // Barcode and number go into the invoice; invoiceNumber defaults to empty.
            return GetGetInvoiceXml(new Invoice { Number = invoiceNumber, BarCode = invoiceBarcode, OperatorDetails = new Operator() });
        }

        /// <summary>
        /// Builds the customer search request, using the site ID from settings as the operator.
        /// </summary>
        public static XmlDocument GetSearchCustomerXml(Customer customer)
        {
            // Each ISO field falls back to the other: origin uses CountryOfOrigin, else
            // Nationality, else 0, and nationality uses the reverse order. Each flag is false when
            // its chosen code is 0. Example: Nationality 826 with CountryOfOrigin null sets both
            // fields to 826 with both flags true. premier_pass_id is flagged only when non-zero.
            var _XmlObject = new search_customer()
            {
                xml_message_type = search_customerXml_message_type.CSSearchCustomer,
                version = new search_customerVersion()
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = search_customerVersionXml_version.Item20,
                },
                terminal = new search_customerTerminal()
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new search_customerOperator_info()
                {
                    operator_id = SettingManager.Instance.Local.SiteID
                },
                search_parameters = new search_customerSearch_parameters
                {
                    passport_number = customer.PassportNumber,
                    premier_pass_idSpecified = customer.PremierPassId != 0,
                    premier_pass_id = customer.PremierPassId,
                    customs_registration_number = customer.CustomsRegistrationNumber,
                    iso_country_of_originSpecified = (customer.CountryOfOrigin != null ? customer.CountryOfOrigin.Iso : customer.Nationality != null ? customer.Nationality.Iso : 0) != 0,
                    iso_country_of_origin = customer.CountryOfOrigin != null ? customer.CountryOfOrigin.Iso : customer.Nationality != null ? customer.Nationality.Iso : 0,
                    iso_nationality = customer.Nationality != null ? customer.Nationality.Iso : customer.CountryOfOrigin != null ? customer.CountryOfOrigin.Iso : 0,
                    iso_nationalitySpecified = (customer.Nationality != null ? customer.Nationality.Iso : customer.CountryOfOrigin != null ? customer.CountryOfOrigin.Iso : 0) != 0
                }
            };

            // Serialized into an XmlDocument.
            return Utilities.SerializeToXml(_XmlObject);
        }

        /// <summary>
        /// Builds the store config request. force sets every filter flag to the same value: true
        /// asks for all seven sections, and the default false leaves them all false. config_version
        /// sends the locally held version, or "0" when none is stored. The request is returned as
        /// text.
        /// </summary>
        public static string GetGetStoreConfigRequest(bool force = false)
        {
            // Operator ID is the site ID from settings, as in the other terminal-level requests.
            var _XmlObject = new get_store_config()
            {
                xml_message_type = "CS Get Store Config",
                version = new get_store_configVersion()
                {
                    client_version = SettingManager.PIVersion.ClientVersion,
                    pos_application_version = SettingManager.PIVersion.PosAplicationVesion,
                    xml_version = get_store_configVersionXml_version.PISCHEMA_V30
                },
                terminal = new get_store_configTerminal()
                {
                    terminal_id = SettingManager.Instance.Local.TerminalID,
                    training_mode = 0,
                    merchant_id = int.Parse(SettingManager.Instance.Local.MerchandID).ToString(),
                    merchant_vat_number = SettingManager.Instance.Local.VatNumber,
                    merchant_country_code = ushort.Parse(SettingManager.Instance.Local.Country_Code)
                },
                operator_info = new get_store_configOperator_info()
                {
                    operator_id = SettingManager.Instance.Local.SiteID
                },
                filters = new get_store_configFilters()
                {
                    products = force,
                    charges = force,
                    refund_options = force,
                    rules = force,
                    voucher_layouts = force,
                    app_settings = force,
                    countries = force
                },
                config_version = SettingManager.Instance.Local.Version ?? "0"
            };
            // Returned as a string.
            return Utilities.SerializeToString(_XmlObject);
        }

        /// <summary>
        /// Extension alias so callers can write voucher.GetRefundAmountRequestXml(); it adds no
        /// logic of its own.
        /// </summary>
        public static XmlDocument GetRefundAmountRequestXml(this Voucher vdata)
        {
            // Forwards to the refund amount builder.
            return GetPIGetRefundAmountXml(vdata);
        }
        /// <summary>
        /// The identifier-only retrieve overload goes through this wrapper.
        /// </summary>
        public static XmlDocument GetRetrieveVoucherRequestXml(this Voucher vdata)
        {
            // Forwards to the Voucher overload of GetRetrieveVoucherXml.
            return GetRetrieveVoucherXml(vdata);
        }
        /// <summary>
        /// The identifier-only reprint overload goes through this wrapper.
        /// </summary>
        public static XmlDocument GetReprintVoucherRequestXml(this Voucher vdata)
        {
            // Forwards to the Voucher overload of GetReprintVoucherXml.
            return GetReprintVoucherXml(vdata);
        }
        /// <summary>
        /// The identifier-only void overload goes through this wrapper, so the invoice barcode
        /// fallback applies.
        /// </summary>
        public static XmlDocument GetVoidVoucherRequestXml(this Voucher vdata)
        {
            // Forwards to the Voucher overload of GetVoidVoucherXml.
            return GetVoidVoucherXml(vdata);
        }
        /// <summary>
        /// Extension alias for the insert voucher builder.
        /// </summary>
        public static XmlDocument GetInsertVoucherRequestXml(this Voucher vdata)
        {
            // Forwards without adding anything.
            return GetInsertVoucherXml(vdata);
        }

        /// <summary>
        /// Serialize and deserializae from xml/string to insert_invoice(...) object.
        /// </summary>
        public static XmlDocument GetInsertInvoiceRequestXml(this Invoice idata)
        {
            // Forwards to the single-argument insert builder, so only eligible lines are sent and
            // customer data is included.
            return GetInsertInvoiceXml(idata);
        }
        /// <summary>
        /// Extension alias for the create voucher builder.
        /// </summary>
        public static XmlDocument GetCreateVoucherRequestXml(this Voucher vdata)
        {
            // Forwards without adding anything.
            return GetCreateVoucherXml(vdata);
        }
        /// <summary>
        /// Extension alias on Customer for the customer search builder.
        /// </summary>
        public static XmlDocument GetSearchCustomerRequestXml(this Customer cData)
        {
            // Forwards without adding anything.
            return GetSearchCustomerXml(cData);
        }

        /// <summary>
        /// Flattens the lines of every invoice, keeps only lines that are eligible and not
        /// refunded, and sums gross amounts per VAT rate. It then derives net and VAT from each
        /// total. Each invoice's LineItems must be non-null for SelectMany.
        /// </summary>
        public static IEnumerable<LineItem> GroupLineItemsByVat(this IEnumerable<Invoice> invList)
        {
            // Keyed by rate. Decimal equality ignores scale, so rates 20 and 20.00 share one
            // entry.
            var vatTotal = new Dictionary<decimal, decimal> { };
            // The loop runs while the method executes, so the totals are fixed before it returns.
            foreach (LineItem liTmp in invList.SelectMany(i => i.LineItems).Where(li => li.Eligible && !li.IsRefundedItem))
            {
                // A line is skipped only when its gross and its rate are both zero or negative. A
                // 0% line with positive gross is kept under rate 0, giving net equal to gross and
                // VAT 0. A negative gross at a positive rate is kept and lowers that rate's total.
                if ((liTmp.GrossAmount <= 0) && (liTmp.VatRate <= 0)) continue;
                // Rates already seen accumulate into their existing total.
                if (vatTotal.ContainsKey(liTmp.VatRate))
                {
                    // Adds this line's gross to its rate's running sum.
                    vatTotal[liTmp.VatRate] += liTmp.GrossAmount;
                }
                else
                {
                    // The first line at a new rate starts that rate's total.
                    vatTotal.Add(liTmp.VatRate, liTmp.GrossAmount);
                }
            }
            // Net is the total gross divided by 1 + rate/100, and VAT is gross minus the unrounded
            // net. Each is rounded separately to two places with Math.Round's default banker's
            // rounding. Example: 120 at rate 20 gives 120 / 1.2 = 100 net and 20 VAT. The result
            // lines carry only rate, amounts and Eligible = true.
            var retVat = vatTotal.Select(li => new LineItem()
            {
                VatRate = li.Key,
                GrossAmount = li.Value,
                VatAmount = Math.Round(li.Value - (li.Value / (1 + (li.Key / 100))), 2),
                NetAmount = Math.Round(li.Value / (1 + (li.Key / 100)), 2),
                Eligible = true
            });
            // Deferred Select: each enumeration builds fresh LineItem objects from the same
            // totals, in dictionary enumeration order, which is not guaranteed.
            return retVat;
        }


    }
}
