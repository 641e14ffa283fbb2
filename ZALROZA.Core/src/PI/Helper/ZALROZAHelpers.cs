/*
 * Turns service response objects and an XML sales document into the application's Customer,
 * Voucher, Invoice and LineItem objects. Customer details map straight onto a Customer, and a
 * retrieved voucher is rebuilt with its header, operator, customer, status, invoices and refund
 * option. A separate helper derives the amount still to pay and regroups flat voucher line items
 * under their invoices. The XML processor reads the customer, the document key, each row and the
 * totals through XPath. Every country lookup goes through SettingManager.Instance.CountryList:
 * numeric Iso codes for service data and Alpha2 codes for the XML document.
 */
using System;
using System.Linq;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.Interfaces;
using ZALROZA.Core.PI.XSD.Classes;
using ZALROZA.Core.Pluggin;
using ZALROZA.Core.DataProcessor;


namespace ZALROZA.Core.PI.Helper
{
    /// <summary>
    /// Stateless helpers; both methods read or write only what they are given, apart from the
    /// shared country list used by GetCustomerData.
    /// </summary>
    public static class MiscData
    {
        #region CustomerData Methods
        /// <summary>
        /// Copies cust.customer_data field by field into a new Customer, so customer_data,
        /// customer_name and customer_address must all be non-null. Date of birth is taken only
        /// when date_of_birthSpecified is set, otherwise null. For the two country lookups an unset
        /// Specified flag substitutes -1 as the Iso to match, so the result is null unless some
        /// configured country carries -1.
        /// </summary>
        public static Customer GetCustomerData(cs_sc_customer_details cust)
        {
            return new Customer
            {
                ID = cust.customer_data.customer_id,
                LastName = cust.customer_data.customer_name.customer_last_name,
                FirstName = cust.customer_data.customer_name.customer_first_name,
                Title = cust.customer_data.customer_name.customer_title,
                AddressLine1 = cust.customer_data.customer_address.customer_address_line_one,
                AddressLine2 = cust.customer_data.customer_address.customer_address_line_two,
                AddressLine3 = cust.customer_data.customer_address.customer_address_line_three,
                AddressLine4 = cust.customer_data.customer_address.customer_address_line_four,
                AddressLine5 = cust.customer_data.customer_address.customer_address_line_five,
                AddressLine6 = cust.customer_data.customer_address.customer_address_line_six,
                DateOfBirth = cust.customer_data.date_of_birthSpecified ? (DateTime?)cust.customer_data.date_of_birth : null,
                Email = cust.customer_data.email,
                CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == (cust.customer_data.iso_country_of_originSpecified ? cust.customer_data.iso_country_of_origin : -1)).FirstOrDefault(),
                Nationality = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == (cust.customer_data.nationalitySpecified ? cust.customer_data.nationality:-1)).FirstOrDefault(),
                ZipCode = cust.customer_data.zip_code,
                PassportNumber = cust.customer_data.passport_number,
                PassportIssuedBy = cust.customer_data.issued_by_government,
                PremierPassId = cust.customer_data.premier_pass_id,
                TouristDocument = cust.customer_data.tourist_document
            };
        }
        #endregion
        #region VoucherInfo Methods
        /// <summary>
        /// Extension that fills derived parts of the voucher in place: AmountToPay is PriceInclVat
        /// minus RefundData.Amount (120 minus 18 gives 102). Each invoice then gets the
        /// voucher-level line items whose InvoiceNumber equals its Number. Any existing LineItems
        /// array is replaced, so running it twice gives the same result. An item whose invoice
        /// number matches no invoice is attached nowhere, and invoices sharing a number each
        /// receive the same items.
        /// </summary>
        public static void UpdateTaxFreeVoucherDataStructure(this TaxfreeVoucherData tfvData)
        {
            tfvData.VoucherData.RefundData.AmountToPay = tfvData.VoucherData.PriceInclVat - tfvData.VoucherData.RefundData.Amount;

            foreach (var inv in tfvData.VoucherData.Invoices)
            {
                var lst = tfvData.VoucherData.LineItems.Where(li => li.InvoiceNumber == inv.Number).ToList();
                // The array is sized to the matching count first, so an invoice with no matching
                // items ends up with an empty array rather than null.
                inv.LineItems = new TaxfreeVoucherDataLineItem[lst.Count()];
                for (int i = 0; i < inv.LineItems.Count(); i++)
                {
                    inv.LineItems[i] = lst[i];
                }
            }
        }
        #endregion
    }
     
    /// <summary>
    /// Builds a Voucher from a retrieve-voucher response.
    /// </summary>
    internal static class RetrieveVoucherData
    {
        /// <summary>
        /// Steps run in order: guard the required parts, build the header with operator, customer
        /// and status, map invoices and their line items, refresh invoice amounts, then set the
        /// refund option and copy any method-specific details. Only customer_data and invoices are
        /// checked up front; merchant_data, customer_data.name and customer_data.address are
        /// dereferenced directly, so they must be present too.
        /// </summary>
        public static Voucher GetZALROZAVoucher(this retrieve_voucher_details retrieveResponse)
        {
            // Make sure we actually got data from PI
            if (retrieveResponse.customer_data == null || retrieveResponse.invoices == null)
                throw new ZalrozaException("Returned voucher info cannot be null !", ZalrozaErrorCode.RETRIEVE_VOUCHER_ERROR, "");
            
            // IsNew is false and SequenceNumber is 0 for a retrieved voucher, while the VAT number
            // and shop number come from local settings rather than the response. EligibleAmount
            // repeats the price including VAT, ToposAmount repeats the refund amount, and the
            // fiscal fields start empty. Operator fields each fall back to an empty string when
            // operator_info is absent. Every VoucherStatus flag defaults to false and every date
            // to null when voucher_status is missing; IsRejected and RejectedDate come from
            // is_debited and debit_date.
            var vc = new Voucher
            {
                IsNew = false,
                VoucherDate = retrieveResponse.voucher_date,
                Barcode = retrieveResponse.voucher_barcode,
                Number = retrieveResponse.voucher_number,
                NumberofInvoice = retrieveResponse.invoices.Count(),
                SequenceNumber = 0,
                MerchantVatNumber = SettingManager.Instance.Local.VatNumber,
                RetailerShopId = retrieveResponse.merchant_data.store_id,
                VelvivelShopNumber = SettingManager.Instance.Local.MerchandID,
                SalesDate = retrieveResponse.sales_date,
                PriceIncludingVat = retrieveResponse.price_incl_vat,
                PriceExcludingVat = retrieveResponse.price_excl_vat,
                EligibleAmount = retrieveResponse.price_incl_vat,
                VatAmount = retrieveResponse.vat_amount,
                AdminFee = retrieveResponse.admin_fee,
                RefundAmount = retrieveResponse.refund_amount,
                ToposAmount = retrieveResponse.refund_amount,
                FiscalNumber = "",
                FiscalRegisteredNumber = "",
                Operator = new Operator
                {
                    ID = retrieveResponse.operator_info != null ? retrieveResponse.operator_info.operator_id.ToString() : string.Empty,
                    Title = retrieveResponse.operator_info != null ? retrieveResponse.operator_info.operator_title : string.Empty,
                    Name = retrieveResponse.operator_info != null ? retrieveResponse.operator_info.operator_last_name : string.Empty,
                    FirstName = retrieveResponse.operator_info != null ? retrieveResponse.operator_info.operator_first_name : string.Empty
                },
                Customer = new Customer
                {
                    ID = retrieveResponse.customer_data.id,
                    Title = retrieveResponse.customer_data.name.title,
                    FirstName = retrieveResponse.customer_data.name.first_name,
                    LastName = retrieveResponse.customer_data.name.last_name,
                    Gender = retrieveResponse.customer_data.gender,
                    AddressLine1 = retrieveResponse.customer_data.address.line_one,
                    AddressLine2 = retrieveResponse.customer_data.address.line_two,
                    AddressLine3 = retrieveResponse.customer_data.address.line_three,
                    AddressLine4 = retrieveResponse.customer_data.address.line_four,
                    AddressLine5 = retrieveResponse.customer_data.address.line_five,
                    AddressLine6 = retrieveResponse.customer_data.address.line_six,
                    ZipCode = retrieveResponse.customer_data.address.line_three,
                    MobileNumber = retrieveResponse.customer_data.mobile_no,
                    Email = retrieveResponse.customer_data.email,
                    PassportIssuedBy = retrieveResponse.customer_data.nationality?.name,
                    PassportNumber = retrieveResponse.customer_data.passport_number,
                    PremierPassId = retrieveResponse.customer_data.premier_pass_id,
                    FiscalCode = retrieveResponse.customer_data.fiscal_code,
                    CityOfBirth = retrieveResponse.customer_data.city_of_birth,
                    DateOfBirth = retrieveResponse.customer_data.date_of_birth,
                    CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == retrieveResponse.customer_data.country_of_origin?.iso).FirstOrDefault(),
                    Nationality = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == retrieveResponse.customer_data.nationality?.iso).FirstOrDefault(),
                    CountryOfBirth = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == retrieveResponse.customer_data.country_of_birth?.iso).FirstOrDefault()
                },
                VoucherStatus = new VoucherStatus
                {
                    IsVoided = retrieveResponse.voucher_status?.is_voided ?? false,
                    VoidedDate = retrieveResponse.voucher_status?.voided_date,
                    IsStamped = retrieveResponse.voucher_status?.is_stamped ?? false,
                    StampedDate = retrieveResponse.voucher_status?.stamped_date,
                    IsRefunded = retrieveResponse.voucher_status?.is_refunded ?? false,
                    RefundedDate = retrieveResponse.voucher_status?.refunded_date,
                    IsRejected = retrieveResponse.voucher_status?.is_debited ?? false,
                    RejectedDate = retrieveResponse.voucher_status?.debit_date
                }
            };
            // Each response invoice becomes an Invoice flagged IsAddedPI, with both AddedDatetime
            // and InvoiceDateTime set from the transaction date. All invoices reference the
            // voucher's single Customer instance, so a change made through one invoice is seen by
            // all. transaction_header and invoice_line_items must be non-null.
            vc.Invoices = retrieveResponse.invoices.Select(inv => new Invoice
            {
                BarCode = inv.transaction_header.barcode_data,
                Number = inv.transaction_header.invoice_number,
                IsAddedPI = true,
                AddedDatetime = inv.transaction_header.transaction_date,
                InvoiceDateTime = inv.transaction_header.transaction_date,
                Customer = vc.Customer,
                LineItems = inv.invoice_line_items.Select(sdl => GetLineItemInfo(sdl)).ToList()
            }).ToList();
            // Called only after the projection above has attached every invoice's line items.
            foreach (var inv in vc.Invoices) inv.RefreshAmounts(false);

            // The method is looked up from the refund option code, and the raw code is kept
            // alongside it in RefundCode.
            vc.RefundOption = new Refund { Method = PISettingData.GetRefundMethodFromRefundCode(retrieveResponse.refund_option_code), RefundCode = retrieveResponse.refund_option_code };
            // Only the card-style methods, cheque and bank transfer copy extra details; every
            // other method keeps just Method and RefundCode. In those branches refund_details
            // itself is dereferenced without a check, so it must exist, while its card, cheque or
            // bank sub-objects are each null-checked.
            switch (vc.RefundOption.Method)
            {
                case RefundMethod.UNKNOWN:
                    break;
                case RefundMethod.CREDIT_CARD:
                case RefundMethod.TOPOS:
                case RefundMethod.VAT_OFF:
                case RefundMethod.FAST_REFUND:
                    if (retrieveResponse.refund_details.card_details != null)
                    {
                        // CardNumber and CardNumberMasked both receive the masked number; brand
                        // and type are stored as their ToString text.
                        vc.RefundOption.CardAuthaurisationCode = retrieveResponse.refund_details.card_details.authorisation_code;
                        vc.RefundOption.CardBrand = retrieveResponse.refund_details.card_details.brand.ToString();
                        vc.RefundOption.CardNumber = retrieveResponse.refund_details.card_details.card_number_masked;
                        vc.RefundOption.CardNumberMasked = retrieveResponse.refund_details.card_details.card_number_masked;
                        vc.RefundOption.CardStartDate = retrieveResponse.refund_details.card_details.start_date;
                        vc.RefundOption.CardType = retrieveResponse.refund_details.card_details.type.ToString();
                        vc.RefundOption.CardExpiryDate = retrieveResponse.refund_details.card_details.expiry_date;
                    }
                    break;
                case RefundMethod.CHEQUE:
                    if (retrieveResponse.refund_details.cheque != null)
                    {
                        // Only the cheque amount and currency are carried over.
                        vc.RefundOption.ChequeAmount = retrieveResponse.refund_details.cheque.amount;
                        vc.RefundOption.ChequeCurrency = retrieveResponse.refund_details.cheque.currency;
                    }
                    break;
                case RefundMethod.CITY_CENTRE_REFUND:
                    break;
                case RefundMethod.LOCAL_REFUND:
                    break;
                case RefundMethod.CASH_AIRPORT:
                    break;
                case RefundMethod.ALIPAY:
                    break;
                case RefundMethod.BANK_TRANSFER:
                    if (retrieveResponse.refund_details.bank_details != null)
                    {
                        // The bank name is the only bank detail copied.
                        vc.RefundOption.BankName = retrieveResponse.refund_details.bank_details.bank_name;
                    }
                    break;
                default:
                    break;
            }
            return vc;
        }
        /// <summary>
        /// Maps one response line item. If item_quantity is a decimal or double, Convert.ToInt32
        /// rounds a fractional quantity to the nearest whole number with halves going to even (2.5
        /// becomes 2) rather than truncating. Department fields are always empty. SerialNumber uses
        /// a null-conditional read because extra_information is optional, and HasExtraInformation
        /// records whether it was present.
        /// </summary>
        private static LineItem GetLineItemInfo(retrieve_voucher_detailsInvoiceLine_item sdl)
        {
            var li = new LineItem
            {
                Number = sdl.item_number,
                GrossAmount = sdl.item_gross_amount,
                NetAmount = sdl.item_net_amount,
                VatAmount = sdl.item_vat_amount,
                VatRate = sdl.item_vat_rate,
                IndividualItemValue = sdl.individual_item_value,
                Quantity = Convert.ToInt32(sdl.item_quantity),
                OriginalQuantity = sdl.item_original_quantity,
                SerialNumber = sdl.extra_information?.serial_number,
                DepartmentID = string.Empty,
                DepartmentName = string.Empty,
                Eligible = sdl.line_item_eligible,
                Description = sdl.item_description,
                MerchandiseGroup = sdl.merchandise_group,
                HasExtraInformation = sdl.extra_information != null
            };
            // Extra fields are read only when extra_information exists. Missing family or brand
            // groups give empty strings, and the product group is always empty. Markdown and
            // discount use their Specified flags, defaulting to 0 and decimal.Zero; markdown also
            // passes through Convert.ToInt32.
            if (li.HasExtraInformation)
            {
                li.ArticleCode = sdl.extra_information.article_code;
                li.FamilyCode = sdl.extra_information.family != null ? sdl.extra_information.family.code : string.Empty;
                li.FamilyDescription = sdl.extra_information.family != null ? sdl.extra_information.family.description : string.Empty;
                li.BrandCode = sdl.extra_information.brand != null ? sdl.extra_information.brand.code : string.Empty;
                li.BrandDescription = sdl.extra_information.brand != null ? sdl.extra_information.brand.description : string.Empty;
                li.ProductGroupCode = string.Empty;
                li.ProductGroupDescription = string.Empty;
                li.FashionDescription = sdl.extra_information.fashion_description;
                li.FashionCode = sdl.extra_information.fashion;
                li.VatCode = sdl.extra_information.vat_code;
                li.MerchandiseCategory = sdl.extra_information.merchandise_category;
                li.MerchandiseCategoryDescription = sdl.extra_information.merchandise_category_description;
                li.Salesgroup = sdl.extra_information.sales_group;
                li.MarkDown = sdl.extra_information.markdownSpecified ? Convert.ToInt32(sdl.extra_information.markdown) : 0;
                li.DiscountAmount = sdl.extra_information.discount_amountSpecified ? sdl.extra_information.discount_amount : decimal.Zero;
            }
            return li;
        }

    }

}

namespace ZALROZA.Core.DataProcessor 
{
    /// <summary>
    /// This class is used to process Invoices used by ARS file format, used for Italy
    /// </summary>
    internal class ArsTaxFree : DataProcessor
    {
        /// <summary>
        /// Loads the whole reader into an XPathDocument, then reads an optional /Document/Customer
        /// node, the /Document/key header, every /Document/Row and the /Document/Totals node. The
        /// key and Totals nodes are used without null checks, so a document lacking either fails.
        /// </summary>
        protected override Invoice ProcessData(System.Xml.XmlReader xr)
        {
            var xmlnav = new System.Xml.XPath.XPathDocument(xr);
            var invNav = xmlnav.CreateNavigator();
            
            var xCustomer = invNav.SelectSingleNode("/Document/Customer");
            var inv = new Invoice();

            // Without a Customer node, inv.Customer keeps whatever new Invoice() gave it.
            if (xCustomer != null)
            {
                // A customer counts as the dummy only when DummyCustomerID is configured and
                // non-empty and the Code equals it. An empty setting therefore disables the check,
                // and an empty Code never matches. The dummy customer carries only its ID.
                bool isDummyCustomer = !string.IsNullOrEmpty(SettingManager.Instance.Local.DummyCustomerID) &&  xCustomer.GetNodeValue("Code", false) == SettingManager.Instance.Local.DummyCustomerID;
                if (isDummyCustomer)
                {
                    inv.Customer = new Customer
                    {
                        ID = xCustomer.GetNodeValue("Code", false)
                    };
                }
                else
                {
                    inv.Customer = new Customer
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
                        CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Alpha2 == xCustomer.GetNodeValue("Country", false)).FirstOrDefault(),
                        Nationality = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Alpha2 == xCustomer.GetNodeValue("Country", false)).FirstOrDefault()
                    };
                }
            }

            var T = invNav.SelectSingleNode("/Document/key");
            inv.Type = TransactionType.Sale;
            inv.FiscalNumber = T.GetNodeValue("DocNumber", false);
            // DocNote passes through GetItalianFiscalNumber only when the configured country code
            // is "380"; otherwise it is stored unchanged.
            inv.FiscalRegisterNumber = SettingManager.Instance.Country.Country_Code == "380" ? InvoiceUtilities.GetItalianFiscalNumber(T.GetNodeValue("DocNote", false)) : T.GetNodeValue("DocNote", false);
            // Formatting the date as ddMMyy and parsing it back keeps only the day, month and
            // two-digit year, so a 15:40 timestamp loses its time of day.
            inv.InvoiceDateTime =  Utilities.ParseDatetime(T.GetNodeValue<DateTime>("DocDate", false).ToString("ddMMyy"), "", "ddMMyy");
            // DocNumber feeds FiscalNumber, the barcode and the invoice number, each through its
            // own conversion.
            inv.BarCode = InvoiceUtilities.FormatInvoiceBarcode( T.GetNodeValue("DocNumber", true));
            inv.Number = InvoiceUtilities.GetArsInvoiceNumber(T.GetNodeValue("DocNumber", true));
            // The document has no operator data, so the operator is blank.
            inv.OperatorDetails = new Operator 
            { 
                ID = string.Empty,
                Name = string.Empty
            };

            // The path is absolute, so it selects every Row under Document regardless of the key
            // node it is called on.
            foreach (var n in T.Select("/Document/Row"))
            {
                // GrossAmount is FinalPrice times Qty, and NetAmount subtracts the row's Vat from
                // that gross. For example, FinalPrice 12.20, Qty 3 and Vat 6.60 give gross 36.60
                // and net 30.00, so FinalPrice is used as a VAT-inclusive unit price and Vat as
                // the whole row's tax. ArticleCode is taken from the digits of the original Descr,
                // before any override is applied.
                var li = new LineItem
                {
                    Number = n.GetNodeValue<int>("RowNo", false),
                    Description = n.GetNodeValue("Descr", false),
                    VatRate = n.GetNodeValue<decimal>("VatPerc", true),
                    NetAmount = (n.GetNodeValue<decimal>("FinalPrice", false) * n.GetNodeValue<int>("Qty", true)) - (n.GetNodeValue<decimal>("Vat", false)),
                    VatAmount = n.GetNodeValue<decimal>("Vat", false),
                    GrossAmount = n.GetNodeValue<decimal>("FinalPrice", false) * n.GetNodeValue<int>("Qty", true),
                    IndividualItemValue = n.GetNodeValue<decimal>("FinalPrice", true),
                    Quantity = n.GetNodeValue<int>("Qty", true),
                    Eligible = true,
                    DepartmentID = n.GetNodeValue("PackType", false),
                    DepartmentName = n.GetNodeValue("PackDescr", false),
                    HasExtraInformation = true,
                    ArticleCode = n.GetNodeValue("Descr", false).GetNumericalPartFromString()
                };
                var x = li;
                // Every override whose OldValue appears in the description replaces the whole
                // description with NewValue. Because Where is evaluated lazily while the loop
                // assigns, each later override is tested against the already replaced text.
                if (SettingManager.Instance.Country.OverrideArticleDescription)
                {
                    foreach (var ov in SettingManager.Instance.Country.Overrides.Where(ovd => x.Description.Contains(ovd.OldValue)))
                        x.Description = ov.NewValue;
                    
                }
                inv.LineItems.Add(x);
            }
            // NumberOfLineItems sums quantities rather than counting rows, so rows with Qty 2 and
            // 3 give 5. Invoice totals come from the Totals node rather than from the rows, and
            // RefreshAmounts(true) is called only after those totals are set.
            T = invNav.SelectSingleNode("/Document/Totals");
            inv.NumberOfLineItems = inv.LineItems.Select(li => li.Quantity).Sum();
            inv.GrossAmount = T.GetNodeValue<decimal>("TotalFinalPrice", false);
            inv.NetAmount = T.GetNodeValue<decimal>("TotalNet", false);
            inv.VatAmount = T.GetNodeValue<decimal>("TotalVat", false);
            inv.RefreshAmounts(true);
            return inv;
        }
    }
}
