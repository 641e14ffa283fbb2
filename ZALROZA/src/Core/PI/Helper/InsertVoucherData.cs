/*
 * Translates the application's voucher, invoice and refund objects into the generated
 * insert_voucher request types. GetCustomerInfo copies a voucher's customer, normalising optional
 * dates and gender, and joins the mobile number through FormatMobileNumber. GetInvoicesInfo
 * projects each invoice with its line items, totals and payments. GetRefundDetails fills only the
 * sub-block that matches the refund method. The methods share no state and can be called in any
 * order, each building a new object from its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Core.PI.Helper
{
    /// <summary>
    /// Holds only static mapping methods and no fields, so calls do not affect one another.
    /// </summary>
    internal class InsertVoucherData
    {
        #region Private Methods

        #region CustomerInformation

        /// <summary>
        /// Method to map voucher's customer information to CS object
        /// </summary>
        /// <param name="vc"></param>
        /// <returns></returns>
        public static insert_voucherCustomer_data GetCustomerInfo(Voucher vc)
        {
            // The voucher must carry a Customer, since vc.Customer is read without null checks
            // from here on.
            var cust = new insert_voucherCustomer_data { customer_id = vc.Customer.ID };
            cust.customer_name = new insert_voucherCustomer_dataCustomer_name { customer_title = vc.Customer.Title, customer_first_name = vc.Customer.FirstName, customer_last_name = vc.Customer.LastName };
            // Address lines are copied one to one, except that an empty or null line three is
            // filled with line two's text; line five may later be replaced by the country of
            // origin name below.
            cust.customer_address = new insert_voucherCustomer_dataCustomer_address
            {
                customer_address_line_one = vc.Customer.AddressLine1,
                customer_address_line_two = vc.Customer.AddressLine2,
                customer_address_line_three = string.IsNullOrEmpty(vc.Customer.AddressLine3) ? vc.Customer.AddressLine2 : vc.Customer.AddressLine3,
                customer_address_line_four = vc.Customer.AddressLine4,
                customer_address_line_five = vc.Customer.AddressLine5,
                customer_address_line_six = vc.Customer.AddressLine6
            };

            cust.zip_code = vc.Customer.ZipCode;
            // Any gender not starting with an upper-case M maps to F, including null or empty; for
            // example "Male" gives M while "male" or null gives F.
            cust.gender = vc.Customer.Gender?.StartsWith("M") != true ? insert_voucherCustomer_dataGender.F : insert_voucherCustomer_dataGender.M;
            // Country code and number are joined into one string such as 0044-7700123.
            cust.mobile_no = FormatMobileNumber(vc.Customer.MobileCountryCode, vc.Customer.Mobile);
            // Each optional date follows the same rule: a null value or DateTime.MinValue sets the
            // Specified flag false and stores new DateTime() in the value field, otherwise the
            // flag is true and the date is copied.
            cust.departure_dateSpecified = (vc.Customer.DepartureDate.HasValue && vc.Customer.DepartureDate.Value > DateTime.MinValue);
            cust.departure_date = (vc.Customer.DepartureDate.HasValue && vc.Customer.DepartureDate.Value > DateTime.MinValue) ? vc.Customer.DepartureDate.Value : new DateTime();
            cust.passport_expiration_dateSpecified = (vc.Customer.PassportExpirationDate.HasValue && vc.Customer.PassportExpirationDate.Value > DateTime.MinValue);
            cust.passport_expiration_date = (vc.Customer.PassportExpirationDate.HasValue && vc.Customer.PassportExpirationDate.Value > DateTime.MinValue) ? vc.Customer.PassportExpirationDate.Value : new DateTime();
            cust.age = (uint)vc.Customer.Age;
            cust.passport_number = vc.Customer.PassportNumber;
            cust.premier_pass_id = vc.Customer.PremierPassId;
            // A premier pass id of zero or less is still copied but marked as not specified.
            cust.premier_pass_idSpecified = (vc.Customer.PremierPassId > 0);
            cust.issued_by_government = vc.Customer.PassportIssuedBy;
            cust.tourist_document = vc.Customer.TouristDocument;
            // Without a nationality the ISO code is sent as 0 with its Specified flag false.
            cust.nationalitySpecified = (vc.Customer.Nationality != null);
            cust.nationality = (vc.Customer.Nationality != null ? vc.Customer.Nationality.Iso : 0);
            cust.email = vc.Customer.Email;
            cust.city_of_birth = vc.Customer.CityOfBirth;
            cust.fiscal_code = vc.Customer.FiscalCode;
            cust.date_of_birthSpecified = (vc.Customer.DateOfBirth.HasValue && vc.Customer.DateOfBirth.Value > DateTime.MinValue);
            cust.date_of_birth = (vc.Customer.DateOfBirth.HasValue && vc.Customer.DateOfBirth.Value > DateTime.MinValue) ? vc.Customer.DateOfBirth.Value : new DateTime();
            // Loyalty is always present, with an empty loyalty number.
            cust.loyalty = new insert_voucherCustomer_dataLoyalty { customer_loyalty_number = string.Empty };
            // A known country of origin also overwrites address line five with the country name,
            // replacing the value copied above; without one, line five keeps the customer's value
            // and the origin fields stay unset.
            if (vc.Customer.CountryOfOrigin != null)
            {
                cust.iso_country_of_originSpecified = true;
                cust.country_of_origin = vc.Customer.CountryOfOrigin.Name;
                cust.customer_address.customer_address_line_five = vc.Customer.CountryOfOrigin.Name;
                cust.iso_country_of_origin = vc.Customer.CountryOfOrigin.Iso;
            }
            // Country of birth is mapped the same way but leaves the address untouched.
            if (vc.Customer.CountryOfBirth != null)
            {
                cust.iso_country_of_birthSpecified = true;
                cust.country_of_birth = vc.Customer.CountryOfBirth.Name;
                cust.iso_country_of_birth = vc.Customer.CountryOfBirth.Iso;
            }

            return cust;
        }

        #endregion CustomerInformation

        #region InvoiceInformation

        /// <summary>
        /// A Method To  Get Invoices to insert into CS
        /// </summary>
        /// <param name="invoices">List of invoices</param>
        /// <returns>List of CS invoices</returns>
        public static IEnumerable<insert_voucherInvoice> GetInvoicesInfo(List<Invoice> invoices)
        {
            // The projection is lazy: the invoices are read, and parse errors thrown, only when
            // the caller enumerates the result, and anew on each enumeration. Item counts, item
            // numbers and quantities go through ushort.Parse on their text, so a negative value or
            // one above 65535 throws OverflowException. Both transaction_date and transaction_time
            // take the same InvoiceDateTime. Discount, markdown and card type are flagged as
            // specified only when above zero, while line-item eligibility is always flagged.
            return invoices.Select(invoice => new insert_voucherInvoice()
            {
                transaction_header = new insert_voucherInvoiceTransaction_header()
                {
                    transaction_type = Convert.ToByte(invoice.Type),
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
                    extra_information = new insert_voucherInvoiceLine_itemExtra_information
                    {
                        article_code = li.ArticleCode,
                        family = new insert_voucherInvoiceLine_itemExtra_informationFamily { code = li.FamilyCode, description = li.FamilyDescription },
                        brand = new insert_voucherInvoiceLine_itemExtra_informationBrand { code = li.BrandCode, description = li.BrandDescription },
                        discount_amountSpecified = li.DiscountAmount > 0,
                        discount_amount = li.DiscountAmount.ToDecimalTwoPlaces(),
                        vat_code = li.VatCode,
                        sales_group = li.Salesgroup,
                        markdownSpecified = li.MarkDown > 0,
                        markdown = li.MarkDown,
                        fashion = li.FashionCode,
                        fashion_description = li.FamilyDescription,
                        merchandise_category = li.MerchandiseCategory,
                        merchandise_category_description = li.MerchandiseCategoryDescription,
                        serial_number = li.SerialNumber
                    },
                    original_invoice_barcode_data = string.Empty
                }).ToArray(),
                transaction_totals = new insert_voucherInvoiceTransaction_totals
                {
                    transaction_gross_amount = invoice.GrossAmount.ToDecimalTwoPlaces(),
                    transaction_net_amount = invoice.NetAmount.ToDecimalTwoPlaces(),
                    transaction_vat_amount = invoice.VatAmount.ToDecimalTwoPlaces()
                },
                payment_method_details = invoice.PaymentDetails.Select(pmd => new insert_voucherInvoicePayment_method_detail()
                {
                    payment_method = Convert.ToByte(pmd.Method),
                    amount = pmd.Amount.ToDecimalTwoPlaces(),
                    card_type = pmd.CardType,
                    card_typeSpecified = (pmd.CardType > 0),
                    card_token = pmd.CreditCardToken,
                    credit_card_number_masked = pmd.CreditCardNumber,
                    card_expiry_date = pmd.CreditCardExpiryDate
                }).ToArray()
            });
        }

        #endregion InvoiceInformation

        #region GetRefundDetails

        /// <summary>
        /// Builds a refund block in which only the part for vcr.Method is filled; UNKNOWN and any
        /// method not listed return an empty block.
        /// </summary>
        public static insert_voucherVoucher_dataRefund_details GetRefundDetails(Refund vcr)
        {
            var refundDetails = new insert_voucherVoucher_dataRefund_details();
            switch (vcr.Method)
            {
                // The four card-style methods share one card block, with card_numberSpecified
                // always true even when the number itself is dropped.
                case RefundMethod.TOPOS:
                case RefundMethod.CREDIT_CARD:
                case RefundMethod.VAT_OFF:
                case RefundMethod.FAST_REFUND:
                    // longValue only receives TryParse output; the parsed number is never used,
                    // only whether parsing succeeded.
                    long longValue;
                    // The card number is kept only when it parses as a long, and the masked number
                    // only when it is non-empty and does not parse as a long, so "123456789"
                    // survives as card_number while "1234****5678" survives as card_number_masked.
                    // Empty token, token provider and location strings become null.
                    refundDetails.card_details = new insert_voucherVoucher_dataRefund_detailsCard_details
                    {
                        card_numberSpecified = true,
                        card_number = (long.TryParse(vcr.CardNumber, out longValue) ? vcr.CardNumber : null),
                        card_number_masked = (string.IsNullOrEmpty(vcr.CardNumberMasked) || long.TryParse(vcr.CardNumberMasked, out longValue)) ? null : vcr.CardNumberMasked,
                        authorisation_code = vcr.CardAuthaurisationCode,
                        expiry_date = vcr.CardExpiryDate,
                        start_date = vcr.CardStartDate,
                        card_token_provider = (string.IsNullOrEmpty(vcr.CardTokenProvider) ? null : vcr.CardTokenProvider),
                        card_token = (string.IsNullOrEmpty(vcr.CardToken) ? null : vcr.CardToken),
                        requester_location_id = (string.IsNullOrEmpty(vcr.RequesterLocationId) ? null : vcr.RequesterLocationId)
                    };
                    break;

                // Cheque refunds carry the alternative payee's name and address; the country ISO
                // is 0 and unflagged when no country is set.
                case RefundMethod.CHEQUE:
                    refundDetails.alternative_refund_person = new insert_voucherVoucher_dataRefund_detailsAlternative_refund_person
                    {
                        last_name = vcr.AltPersonName,
                        postcode = vcr.AltPersonZipCode,
                        city = vcr.AltPersonCity,
                        address_one = vcr.AltPersonAddress,
                        countrySpecified = (vcr.AltPersonCountry != null),
                        country = vcr.AltPersonCountry != null ? vcr.AltPersonCountry.Iso : 0
                    };
                    break;

                // The Alipay barcode is attached only when the refund code is "1801"; any other
                // code returns an empty block.
                case RefundMethod.CASH_AIRPORT:
                    if (vcr.RefundCode == "1801")
                    {
                        refundDetails.alipay_details = new insert_voucherVoucher_dataRefund_detailsAlipay_details { payment_barcode = vcr.AliPayBarcodeNo };
                    }
                    break;

                case RefundMethod.BANK_TRANSFER:
                    refundDetails.bank_details = new insert_voucherVoucher_dataRefund_detailsBank_details
                    {
                        account_holder_name = vcr.AccountHolderName,
                        bank_name = vcr.BankName,
                        bank_address = vcr.BankAddress,
                        iban = vcr.Iban,
                        bic = vcr.Bic
                    };
                    break;

                // Only the text form of the mobile number is sent for this method.
                case RefundMethod.ALIPAY:
                    refundDetails.mobile_no = vcr.AliPayMobileNo.ToString();
                    break;

                // Works like CASH_AIRPORT but checks for refund code "2001".
                case RefundMethod.INSTANT_REFUND:
                    if (vcr.RefundCode == "2001")
                    {
                        refundDetails.alipay_details = new insert_voucherVoucher_dataRefund_detailsAlipay_details { payment_barcode = vcr.AliPayBarcodeNo };
                    }
                    break;

                case RefundMethod.LOYALTY_CARD:
                    refundDetails.loyalty_card_details = new insert_voucherVoucher_dataRefund_detailsLoyalty_card_details { card_number = vcr.LoyaltyCardNumber };
                    break;

                case RefundMethod.UNKNOWN:
                    break;
            }
            // At most one of the card, alternative person, Alipay, bank, mobile or loyalty fields
            // is set on the returned block.
            return refundDetails;
        }

        #endregion GetRefundDetails

        #region Helper Methods

        /// <summary>
        /// A method to format the mobile number to send to PrimeIntegration
        /// </summary>
        /// <param name="mobileCountryCode">Mobile country code</param>
        /// <param name="mobile">Mobile number</param>
        /// <returns></returns>
        private static string FormatMobileNumber(string mobileCountryCode, string mobile)
        {
            // Both parts are trimmed and stripped of leading zeros, and a non-empty country code
            // gets a 00 prefix; the hyphen appears only when both parts remain. For example " 044"
            // and "07700123" give "0044-7700123", a country code alone gives "0044", and a number
            // alone gives "7700123".
            mobileCountryCode = !string.IsNullOrEmpty(mobileCountryCode) ? mobileCountryCode.Trim().TrimStart('0') : string.Empty;
            mobile = !string.IsNullOrEmpty(mobile) ? mobile.Trim().TrimStart('0') : string.Empty;
            if (mobileCountryCode.Length > 0)
            {
                mobileCountryCode = "00" + mobileCountryCode;
            }
            return (mobileCountryCode.Length > 0 && mobile.Length > 0) ? mobileCountryCode.Trim() + "-" + mobile.Trim() : mobileCountryCode.Trim() + mobile.Trim();
        }
        #endregion Helper Methods

        #endregion Private Methods
    }
}
