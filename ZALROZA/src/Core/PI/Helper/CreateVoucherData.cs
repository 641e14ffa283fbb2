/*
 * Turns a local Customer and Refund into the customer and refund-detail sections of a
 * create-voucher request. GetVoucherCustomerInfo copies the customer fields across. Optional
 * values are paired with Specified flags and get a placeholder when absent, and a country of
 * origin replaces address line five. GetRefundDetails fills at most one refund section, chosen by
 * refund method. Both methods are static, share no state and can be called in any order.
 */
using ZALROZA.Core.PI.XSD.Classes;
using ZALROZA.Core.Configuration;
using System;

namespace ZALROZA.Core.PI.Helper
{
    static class CreateVoucherData
    {

        /// <summary>
        /// Builds a fresh section from vc on each call. vc must not be null, and the nested name
        /// and address objects are created here, so they are never null on the result.
        /// </summary>
        public static create_voucherCustomer_data GetVoucherCustomerInfo(Customer vc)
        {
            create_voucherCustomer_data cvcd = new create_voucherCustomer_data() { customer_id = vc.ID };
            cvcd.customer_name = new create_voucherCustomer_dataCustomer_name() 
                        { customer_title = vc.Title, 
                          customer_first_name = vc.FirstName,
                          customer_last_name = vc.LastName};
            // Address line three falls back to line two when AddressLine3 is null or empty. For
            // example, lines "A", "B", "" send "B" as both line two and line three.
            cvcd.customer_address = new create_voucherCustomer_dataCustomer_address() 
            { 
                customer_address_line_one = vc.AddressLine1, 
                customer_address_line_two = vc.AddressLine2, 
                customer_address_line_three = string.IsNullOrEmpty(vc.AddressLine3) ? vc.AddressLine2 : vc.AddressLine3, 
                customer_address_line_four = vc.AddressLine4, 
                customer_address_line_five = vc.AddressLine5, 
                customer_address_line_six = vc.AddressLine6 
            };
            cvcd.zip_code = vc.ZipCode;
            cvcd.mobile_no = vc.MobileNumber;
            cvcd.age = (uint)vc.Age;
            cvcd.passport_number = vc.PassportNumber;
            cvcd.tourist_document = vc.TouristDocument;
            cvcd.issued_by_government = vc.PassportIssuedBy;
            // Without a Nationality the ISO field gets 0 and nationalitySpecified is false, which
            // marks 0 as a placeholder rather than a country code.
            cvcd.nationalitySpecified = vc.Nationality != null;
            cvcd.nationality = vc.Nationality != null ? vc.Nationality.Iso : 0;
            cvcd.email = vc.Email;
            // The flag is true only for a non-null date later than DateTime.MinValue. For null or
            // MinValue the date itself is set to new DateTime(), which equals MinValue, so both
            // lines agree on which dates count as missing.
            cvcd.date_of_birthSpecified = (vc.DateOfBirth != null && (DateTime)vc.DateOfBirth > DateTime.MinValue);
            cvcd.date_of_birth = vc.DateOfBirth == null || (vc.DateOfBirth != null && (DateTime)vc.DateOfBirth == DateTime.MinValue) ? new DateTime() : (DateTime)vc.DateOfBirth;
            cvcd.city_of_birth = vc.CityOfBirth;
            cvcd.fiscal_code = vc.FiscalCode;
            if (vc.CountryOfOrigin != null)
            {
                cvcd.iso_country_of_originSpecified = true;
                cvcd.country_of_origin = vc.CountryOfOrigin.Name;
                // Runs after the address object was built above, so a known country of origin
                // overwrites whatever AddressLine5 supplied. Without one, line five keeps
                // AddressLine5.
                cvcd.customer_address.customer_address_line_five = vc.CountryOfOrigin.Name;
                cvcd.iso_country_of_origin = vc.CountryOfOrigin.Iso;
            }
            if (vc.CountryOfBirth != null)
            {
                cvcd.iso_country_of_birthSpecified = true;
                cvcd.country_of_birth = vc.CountryOfBirth.Name;
                cvcd.iso_country_of_birth = vc.CountryOfBirth.Iso;
            }
            return cvcd;
        }

        /// <summary>
        /// Reads only the Refund fields that belong to vcr.Method. Any Method value not listed in
        /// the switch returns det with no refund section filled.
        /// </summary>
        public static create_voucherRefund_details GetRefundDetails(Refund vcr)
        {
            create_voucherRefund_details det = new create_voucherRefund_details();
            switch (vcr.Method)
            {
                case RefundMethod.CREDIT_CARD:
                case RefundMethod.TOPOS:
                case RefundMethod.VAT_OFF:
                case RefundMethod.FAST_REFUND:
                    // Shared by four refund methods. Int64.Parse throws on a null, non-numeric or
                    // out-of-range CardNumber, and it drops leading zeros, so "0042" is sent as
                    // 42.
                    create_voucherRefund_detailsCard_details cds = new create_voucherRefund_detailsCard_details()
                    {
                        card_numberSpecified = true,
                        card_number = Int64.Parse(vcr.CardNumber),
                        authorisation_code = vcr.CardAuthaurisationCode,
                        expiry_date = vcr.CardExpiryDate,
                        start_date = vcr.CardStartDate,
                    };
                    det.card_details = cds;
                    break;
                case RefundMethod.CHEQUE:
                    det.alternative_refund_person = new create_voucherRefund_detailsAlternative_refund_person()
                    {
                        last_name = vcr.AltPersonName,
                        postcode = vcr.AltPersonZipCode,
                        city = vcr.AltPersonCity,
                        address_one = vcr.AltPersonAddress,
                        countrySpecified = vcr.AltPersonCountry != null,
                        country = vcr.AltPersonCountry != null ? vcr.AltPersonCountry.Iso : 0,
                    };
                    break;
                case RefundMethod.BANK_TRANSFER:
                    det.bank_details = new create_voucherRefund_detailsBank_details()
                    {
                        account_holder_name = vcr.AccountHolderName,
                        bank_name = vcr.BankName,
                        bank_address = vcr.BankAddress,
                        iban = vcr.Iban,
                        bic = vcr.Bic,
                    };
                    break;
                case RefundMethod.ALIPAY:
                    det.mobile_no = vcr.AliPayMobileNo.ToString();
                    break;
                case RefundMethod.LOYALTY_CARD:
                    det.loyalty_card_details = new create_voucherRefund_detailsLoyalty_card_details()
                    {
                        card_number = vcr.LoyaltyCardNumber,
                    };
                    break;
            }
            return det;
        }

    }
}
