/*
 * Converts a retrieve_voucher_details response, built from the PI XSD classes, into the Voucher
 * model through the extension method GetZALROZAVoucher. It copies header, operator, customer and
 * status fields, then maps each returned invoice and its lines through GetLineItemInfo. After that
 * it recomputes each invoice's amounts and fills the refund option from the refund code. The
 * merchant VAT number, the merchant ID and the country list used to resolve ISO codes come from
 * SettingManager.Instance rather than the response.
 */
using System.Linq;

namespace ZALROZA.Core.PI.Helper
{
    using System;

    using ZALROZA.Core.Configuration;
    using ZALROZA.Core.PI.XSD.Classes;

    internal static class RetrieveVoucherData
    {
        /// <summary>
        /// The returned voucher's invoices all share the voucher's Customer instance.
        /// </summary>
        public static Voucher GetZALROZAVoucher(this retrieve_voucher_details retrieveResponse)
        {
            // Missing customer data or a missing invoice list raises RETRIEVE_VOUCHER_ERROR before
            // any mapping starts.
            if (retrieveResponse.customer_data == null || retrieveResponse.invoices == null)
            {
                throw new ZalrozaException("Returned voucher info cannot be null !", ZalrozaErrorCode.RETRIEVE_VOUCHER_ERROR, "");
            }

            // The voucher is marked not new, with sequence number 0 and empty fiscal fields.
            // EligibleAmount repeats price_incl_vat and ToposAmount repeats refund_amount.
            // Operator fields become empty strings without operator_info. ZipCode comes from
            // address line three and PassportIssuedBy from the nationality name. Each country
            // lookup uses ISO 0 when its reference is missing and yields null without a match.
            // Status flags default to false without voucher_status, and IsRejected and
            // RejectedDate come from is_debited and debit_date.
            Voucher vc = new Voucher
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
                                                    CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == (retrieveResponse.customer_data.country_of_origin?.iso ?? 0)).FirstOrDefault(),
                                                    Nationality = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == (retrieveResponse.customer_data.nationality?.iso ?? 0)).FirstOrDefault(),
                                                    CountryOfBirth = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == (retrieveResponse.customer_data.country_of_birth?.iso ?? 0)).FirstOrDefault()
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
                                     RejectedDate = retrieveResponse.voucher_status?.debit_date,
                                 },
                             };

            // Each response invoice becomes an Invoice flagged IsAddedPI, with the transaction
            // date used for both AddedDatetime and InvoiceDateTime. It is given the voucher's own
            // Customer object, so a change to one invoice's customer shows on every invoice and on
            // the voucher.
            vc.Invoices = retrieveResponse.invoices.Select(
                inv =>
                    {
                        var invoice = new Invoice
                                          {
                                              BarCode = inv.transaction_header.barcode_data,
                                              Number = inv.transaction_header.invoice_number,
                                              IsAddedPI = true,
                                              AddedDatetime = inv.transaction_header.transaction_date,
                                              InvoiceDateTime = inv.transaction_header.transaction_date,
                                              Customer = vc.Customer,
                                              LineItems = inv.invoice_line_items.Select(GetLineItemInfo).ToList()
                                          };

                        return invoice;
                    }).ToList();

            // RefreshAmounts(false) runs after LineItems are assigned, so it sees each invoice's
            // complete line list.
            foreach (var invoice in vc.Invoices)
            {
                invoice.RefreshAmounts(false);
            }

            // The refund method is derived from refund_option_code through PISettingData, and the
            // raw code is kept alongside it.
            vc.RefundOption = new Refund { Method = PISettingData.GetRefundMethodFromRefundCode(retrieveResponse.refund_option_code), RefundCode = retrieveResponse.refund_option_code };
            // Card-style methods, cheque and bank transfer copy extra details, and each branch
            // skips copying when its detail block is absent. Any other method keeps just Method
            // and RefundCode.
            switch (vc.RefundOption.Method)
            {
                case RefundMethod.CREDIT_CARD:
                case RefundMethod.TOPOS:
                case RefundMethod.VAT_OFF:
                case RefundMethod.FAST_REFUND:
                    if (retrieveResponse.refund_details.card_details != null)
                    {
                        vc.RefundOption.CardAuthaurisationCode = retrieveResponse.refund_details.card_details.authorisation_code;
                        vc.RefundOption.CardBrand = retrieveResponse.refund_details.card_details.brand.ToString();
                        // CardNumber and CardNumberMasked both receive the masked number, so the
                        // voucher holds no other form of it.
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
                        vc.RefundOption.ChequeAmount = retrieveResponse.refund_details.cheque.amount;
                        vc.RefundOption.ChequeCurrency = retrieveResponse.refund_details.cheque.currency;
                    }

                    break;
                case RefundMethod.BANK_TRANSFER:
                    if (retrieveResponse.refund_details.bank_details != null)
                    {
                        // Only the bank name is copied from the bank details.
                        vc.RefundOption.BankName = retrieveResponse.refund_details.bank_details.bank_name;
                    }

                    break;
            }

            return vc;
        }

        /// <summary>
        /// Maps one returned line to a LineItem. Department and product group fields are set to
        /// empty strings here, and HasExtraInformation records whether an extra_information block
        /// was present.
        /// </summary>
        private static LineItem GetLineItemInfo(retrieve_voucher_detailsInvoiceLine_item sdl)
        {
            // Quantity is converted to int with Convert.ToInt32, while OriginalQuantity is copied
            // as given. SerialNumber is read with ?. so it is null without extra information.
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
            // The remaining fields come from extra_information, so they are filled only when that
            // block exists. Family and brand fields become empty strings when their sub-blocks are
            // missing.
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
                // The Specified flags record whether the optional element was present; without it,
                // MarkDown and DiscountAmount are set to 0.
                li.MarkDown = sdl.extra_information.markdownSpecified ? Convert.ToInt32(sdl.extra_information.markdown) : 0;
                li.DiscountAmount = sdl.extra_information.discount_amountSpecified ? sdl.extra_information.discount_amount : 0;
            }

            return li;
        }
    }
}
