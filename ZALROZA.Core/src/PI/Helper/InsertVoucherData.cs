/*
 * Builds the insert-voucher data classes from a Voucher, its Refund and its invoices.
 * GetCustomerInfo and GetRefundDetails follow the same field rules as the create-voucher mappers,
 * and GetCustomerInfo also adds gender, a premier pass id and an empty loyalty block.
 * GetInvoicesInfo projects each Invoice into a header, line items, totals and payment details.
 * Several counts in it become ushort or byte values and must fit those types. The methods share no
 * state.
 */
using System.Linq;
using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Core.PI.Helper
{
    internal class InsertVoucherData
    {

        /// <summary>
        /// Gets the customer info.
        /// </summary>
        /// <param name="vc">The vc.</param>
        public static insert_voucherCustomer_data GetCustomerInfo(Voucher vc)
        {
            // vc.Customer must be set, since every field is read from it. Address line three,
            // nationality and date of birth follow the same fallbacks as the create-voucher
            // customer mapper. Gender maps to enum value 0 when the text starts with an upper-case
            // "M" and to 1 otherwise. So "Male" gives 0, while "male", "F", an empty string or
            // null give 1. The premier pass id is flagged present only when it is above zero. The
            // loyalty block is always sent with an empty number.
            var customerData = new insert_voucherCustomer_data
            {
                customer_id = vc.Customer.ID,
                customer_name = new insert_voucherCustomer_dataCustomer_name
                {
                    customer_title = vc.Customer.Title,
                    customer_first_name = vc.Customer.FirstName,
                    customer_last_name = vc.Customer.LastName,
                },
                customer_address = new insert_voucherCustomer_dataCustomer_address
                {
                    customer_address_line_one = vc.Customer.AddressLine1,
                    customer_address_line_two = vc.Customer.AddressLine2,
                    customer_address_line_three = string.IsNullOrEmpty(vc.Customer.AddressLine3) ? vc.Customer.AddressLine2 : vc.Customer.AddressLine3,
                    customer_address_line_four = vc.Customer.AddressLine4,
                    customer_address_line_five = vc.Customer.AddressLine5,
                    customer_address_line_six = vc.Customer.AddressLine6,
                },
                zip_code = vc.Customer.ZipCode,
                gender = (insert_voucherCustomer_dataGender)((vc.Customer.Gender?.StartsWith("M") ?? false) ? 0 : 1),
                mobile_no = vc.Customer.MobileNumber,
                age = (uint)vc.Customer.Age,
                passport_number = vc.Customer.PassportNumber,
                premier_pass_id = vc.Customer.PremierPassId,
                premier_pass_idSpecified = vc.Customer.PremierPassId > 0,
                issued_by_government = vc.Customer.PassportIssuedBy,
                tourist_document = vc.Customer.TouristDocument,
                nationalitySpecified = vc.Customer.Nationality != null,
                nationality = vc.Customer.Nationality?.Iso ?? 0,
                email = vc.Customer.Email,
                city_of_birth = vc.Customer.CityOfBirth,
                fiscal_code = vc.Customer.FiscalCode,
                date_of_birthSpecified = vc.Customer.DateOfBirth != null && vc.Customer.DateOfBirth > System.DateTime.MinValue,
                date_of_birth = (vc.Customer.DateOfBirth != null && vc.Customer.DateOfBirth > System.DateTime.MinValue) ? vc.Customer.DateOfBirth.Value : new System.DateTime(),
                loyalty = new insert_voucherCustomer_dataLoyalty() { customer_loyalty_number = string.Empty }
            };
            // This runs after the initializer, so a known country of origin overwrites the address
            // line five taken from AddressLine5 with the country's name.
            if (vc.Customer.CountryOfOrigin != null)
            {
                customerData.iso_country_of_originSpecified = true;
                customerData.country_of_origin = vc.Customer.CountryOfOrigin.Name;
                customerData.customer_address.customer_address_line_five = vc.Customer.CountryOfOrigin.Name;
                customerData.iso_country_of_origin = vc.Customer.CountryOfOrigin.Iso;
            }
            // Without a country of birth, its flag stays false and its name and ISO code stay
            // unset.
            if (vc.Customer.CountryOfBirth != null)
            {
                customerData.iso_country_of_birthSpecified = true;
                customerData.country_of_birth = vc.Customer.CountryOfBirth.Name;
                customerData.iso_country_of_birth = vc.Customer.CountryOfBirth.Iso;
            }
            return customerData;
        }

        /// <summary>
        /// Gets the refund details.
        /// </summary>
        /// <param name="vcr">The vcr.</param>
        public static insert_voucherVoucher_dataRefund_details GetRefundDetails(Refund vcr)
        {

            // The returned object stays empty unless the refund method matches a case that fills a
            // part. The switch has no default, so methods not listed also return it empty.
            var refundDetails = new insert_voucherVoucher_dataRefund_details();
            switch (vcr.Method)
            {
                // UNKNOWN, like CITY_CENTRE_REFUND, LOCAL_REFUND and CASH_AIRPORT below, adds no
                // part.
                case Core.Configuration.RefundMethod.UNKNOWN:
                    break;

                // The four card-based methods share one block. long.Parse turns a CardNumber such
                // as "1234" into 1234, but it throws on null, non-numeric or out-of-range text. A
                // card refund therefore needs a digit-only card number.
                case Core.Configuration.RefundMethod.CREDIT_CARD:
                case Core.Configuration.RefundMethod.TOPOS:
                case Core.Configuration.RefundMethod.VAT_OFF:
                case Core.Configuration.RefundMethod.FAST_REFUND:
                    refundDetails.card_details = new insert_voucherVoucher_dataRefund_detailsCard_details
                    {
                        card_numberSpecified = true,
                        card_number = long.Parse(vcr.CardNumber),
                        expiry_date = vcr.CardExpiryDate,
                        start_date = vcr.CardStartDate
                    };
                    break;

                // A cheque goes to the alternative person. The country is sent as its ISO code
                // with countrySpecified true, or as 0 with the flag false when no country is set.
                case Core.Configuration.RefundMethod.CHEQUE:
                    refundDetails.alternative_refund_person = new insert_voucherVoucher_dataRefund_detailsAlternative_refund_person
                    {
                        last_name = vcr.AltPersonName,
                        postcode = vcr.AltPersonZipCode,
                        city = vcr.AltPersonCity,
                        address_one = vcr.AltPersonAddress,
                        countrySpecified = vcr.AltPersonCountry != null,
                        country = vcr.AltPersonCountry?.Iso ?? 0
                    };
                    break;

                case Core.Configuration.RefundMethod.CITY_CENTRE_REFUND:
                    break;

                case Core.Configuration.RefundMethod.LOCAL_REFUND:
                    break;

                case Core.Configuration.RefundMethod.CASH_AIRPORT:
                    break;

                // Bank transfer copies the holder, bank, IBAN and BIC values as they are.
                case Core.Configuration.RefundMethod.BANK_TRANSFER:
                    refundDetails.bank_details = new insert_voucherVoucher_dataRefund_detailsBank_details
                    {
                        account_holder_name = vcr.AccountHolderName,
                        bank_name = vcr.BankName,
                        bank_address = vcr.BankAddress,
                        iban = vcr.Iban,
                        bic = vcr.Bic
                    };                    
                    break;

                // AliPay puts the mobile number, turned into text, straight into the top-level
                // mobile_no field.
                case Core.Configuration.RefundMethod.ALIPAY:
                    refundDetails.mobile_no = vcr.AliPayMobileNo.ToString();
                    break;

                // Loyalty card refunds send only the card number.
                case Core.Configuration.RefundMethod.LOYALTY_CARD:
                    refundDetails.loyalty_card_details = new insert_voucherVoucher_dataRefund_detailsLoyalty_card_details
                    {
                        card_number = vcr.LoyaltyCardNumber
                    };
                    break;
            }

            return refundDetails;
        }

        /// <summary>
        /// Gets the invoices info.
        /// </summary>
        /// <param name="invoices">The invoices.</param>
        public static System.Collections.Generic.IEnumerable<insert_voucherInvoice> GetInvoicesInfo(System.Collections.Generic.List<Invoice> invoices)
        {
            // Select is lazy: nothing is built until the result is enumerated, and each
            // enumeration rebuilds all objects from the current invoices list. The line-item and
            // payment arrays are filled by ToArray as each invoice is produced. Transaction type
            // goes through Convert.ToByte, which throws OverflowException for a value outside 0 to
            // 255. Item count, item number and quantity are turned into text and parsed as ushort,
            // so 3 becomes "3" and then 3. Any value outside 0 to 65535 throws OverflowException
            // during enumeration.
            var taxfreeTransactionDatas = invoices.Select(invoice => new insert_voucherInvoice
            {
                transaction_header = new insert_voucherInvoiceTransaction_header()
                {
                    transaction_type = System.Convert.ToByte(invoice.Type),
                    transaction_date = invoice.InvoiceDateTime,
                    transaction_time = invoice.InvoiceDateTime,
                    invoice_number = invoice.Number,
                    barcode_data = invoice.BarCode,
                    fiscal_number = invoice.FiscalNumber,
                    invoice_control_code = invoice.ControlCode,
                    fiscal_register_number = invoice.FiscalRegisterNumber,
                    number_of_items = ushort.Parse(invoice.NumberOfLineItems.ToString()),
                },
                invoice_line_items = invoice.LineItems.Select(li => new insert_voucherInvoiceLine_item
                {
                    item_number = ushort.Parse(li.Number.ToString()),
                    item_description = li.Description,
                    item_vat_rate = li.VatRate.ToDecimalTwoPlaces(),
                    item_net_amount = li.NetAmount.ToDecimalTwoPlaces(),
                    item_gross_amount = li.GrossAmount.ToDecimalTwoPlaces(),
                    item_vat_amount = li.VatAmount.ToDecimalTwoPlaces(),
                    individual_item_value = li.IndividualItemValue.ToDecimalTwoPlaces(),
                    item_quantity = ushort.Parse(li.Quantity.ToString()),
                    department_id = li.DepartmentID,
                    merchandise_group = li.MerchandiseGroup,
                    line_item_eligibleSpecified = true,
                    line_item_eligible = li.Eligible,
                    extra_information = new insert_voucherInvoiceLine_itemExtra_information()
                    {
                        article_code = li.ArticleCode,
                        family = new insert_voucherInvoiceLine_itemExtra_informationFamily() { code = li.FamilyCode, description = li.FamilyDescription },
                        brand = new insert_voucherInvoiceLine_itemExtra_informationBrand() { code = li.BrandCode, description = li.BrandDescription },
                        discount_amountSpecified = li.DiscountAmount > 0,
                        discount_amount = li.DiscountAmount.ToDecimalTwoPlaces(),
                        vat_code = li.VatCode,
                        sales_group = li.Salesgroup,
                        markdownSpecified = (li.MarkDown > 0),
                        markdown = li.MarkDown,
                        fashion = li.FashionCode,
                        fashion_description = li.FashionDescription,
                        merchandise_category = li.MerchandiseCategory,
                        merchandise_category_description = li.MerchandiseCategoryDescription,
                        serial_number = li.SerialNumber,
                    },

                    original_invoice_barcode_data = string.Empty,

                }).ToArray(),
                transaction_totals = new insert_voucherInvoiceTransaction_totals
                {
                    transaction_gross_amount = invoice.GrossAmount.ToDecimalTwoPlaces(),
                    transaction_net_amount = invoice.NetAmount.ToDecimalTwoPlaces(),
                    transaction_vat_amount = invoice.VatAmount.ToDecimalTwoPlaces(),
                },

                payment_method_details = invoice.PaymentDetails.Select(pmd => new insert_voucherInvoicePayment_method_detail
                {
                    payment_method = System.Convert.ToByte(pmd.Method),
                    amount = pmd.Amount.ToDecimalTwoPlaces(),
                    card_type = pmd.CardType,
                    card_typeSpecified = pmd.CardType > 0,
                    card_token = pmd.CreditCardToken,
                    credit_card_number_masked = pmd.CreditCardNumber,
                    card_expiry_date = pmd.CreditCardExpiryDate
                }).ToArray(),
            });

            // In each yielded invoice, header date and time both take InvoiceDateTime, and every
            // amount and the VAT rate pass through ToDecimalTwoPlaces. Every line item carries an
            // extra information block with family and brand blocks, even when their codes are
            // empty. Discount and markdown are flagged only when above zero, and the original
            // invoice barcode is always empty. A payment's card_typeSpecified is true only for a
            // card type above zero.
            return taxfreeTransactionDatas;
        }
    }
}
