/*
 * Maps the domain Customer and Refund objects onto the create-voucher data classes from the XSD
 * namespace. GetVoucherCustomerInfo copies the customer's fields and sets each optional value's
 * Specified flag only when that value is present. It then lets country of origin and country of
 * birth overwrite parts of the result. GetRefundDetails fills at most one part of the refund
 * details, chosen by refund method, and leaves the other parts null. Neither method keeps state,
 * so they can be called in any order.
 */
using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Core.PI.Helper
{
    internal static class CreateVoucherData
    {
        /// <summary>
        /// Gets the voucher customer info.
        /// </summary>
        /// <param name="vc">The vc.</param>
        public static create_voucherCustomer_data GetVoucherCustomerInfo(Customer vc)
        {
            // Address line three falls back to line two when it is null or empty. Without a
            // nationality, ISO 0 is sent with nationalitySpecified false. A date of birth counts
            // as present only when it has a value later than DateTime.MinValue; otherwise a
            // default DateTime is sent with date_of_birthSpecified false.
            var customerData = new create_voucherCustomer_data
            {
                customer_id = vc.ID,
                customer_name = new create_voucherCustomer_dataCustomer_name
                {
                    customer_title = vc.Title,
                    customer_first_name = vc.FirstName,
                    customer_last_name = vc.LastName,
                },
                customer_address = new create_voucherCustomer_dataCustomer_address
                {
                    customer_address_line_one = vc.AddressLine1,
                    customer_address_line_two = vc.AddressLine2,
                    customer_address_line_three = string.IsNullOrEmpty(vc.AddressLine3) ? vc.AddressLine2 : vc.AddressLine3,
                    customer_address_line_four = vc.AddressLine4,
                    customer_address_line_five = vc.AddressLine5,
                    customer_address_line_six = vc.AddressLine6,
                },
                zip_code = vc.ZipCode,
                mobile_no = vc.MobileNumber,
                age = (uint)vc.Age,
                passport_number = vc.PassportNumber,
                tourist_document = vc.TouristDocument,
                issued_by_government = vc.PassportIssuedBy,
                nationalitySpecified = vc.Nationality != null,
                nationality = vc.Nationality?.Iso ?? 0,
                email = vc.Email,
                city_of_birth = vc.CityOfBirth,
                fiscal_code = vc.FiscalCode,
                date_of_birthSpecified = vc.DateOfBirth != null && vc.DateOfBirth > System.DateTime.MinValue,
                date_of_birth = (vc.DateOfBirth != null && vc.DateOfBirth > System.DateTime.MinValue) ? vc.DateOfBirth.Value : new System.DateTime(),
            };

            // This runs after the initializer, so a known country of origin replaces the address
            // line five copied from AddressLine5 with the country's name.
            if (vc.CountryOfOrigin != null)
            {
                customerData.iso_country_of_originSpecified = true;
                customerData.country_of_origin = vc.CountryOfOrigin.Name;
                customerData.customer_address.customer_address_line_five = vc.CountryOfOrigin.Name;
                customerData.iso_country_of_origin = vc.CountryOfOrigin.Iso;
            }
            // Without a country of birth, its name and ISO code stay unset and the flag stays
            // false.
            if (vc.CountryOfBirth != null)
            {
                customerData.iso_country_of_birthSpecified = true;
                customerData.country_of_birth = vc.CountryOfBirth.Name;
                customerData.iso_country_of_birth = vc.CountryOfBirth.Iso;
            }
            return customerData;
        }

        /// <summary>
        /// Gets the refund details.
        /// </summary>
        /// <param name="vcr">The vcr.</param>
        public static create_voucherRefund_details GetRefundDetails(Refund vcr)
        {
            // This object is returned even when no case below adds anything to it.
            var refundDetails = new create_voucherRefund_details();
            switch (vcr.Method)
            {
                // UNKNOWN, CITY_CENTRE_REFUND, LOCAL_REFUND and CASH_AIRPORT add no part. Because
                // the switch has no default case, a method not listed here adds none either.
                case Core.Configuration.RefundMethod.UNKNOWN:
                    break;
                // The four card-based methods share one card block. long.Parse needs CardNumber to
                // be an integer in long range, so "1234" gives 1234. Null text throws
                // ArgumentNullException, and other non-numeric text throws FormatException, so
                // this method returns no result.
                case Core.Configuration.RefundMethod.CREDIT_CARD:
                case Core.Configuration.RefundMethod.TOPOS:
                case Core.Configuration.RefundMethod.VAT_OFF:
                case Core.Configuration.RefundMethod.FAST_REFUND:
                    refundDetails.card_details = new create_voucherRefund_detailsCard_details
                    {
                        card_numberSpecified = true,
                        card_number = long.Parse(vcr.CardNumber),
                        expiry_date = vcr.CardExpiryDate,
                        start_date = vcr.CardStartDate
                    };
                    break;
                // For cheques only the alternative person's name and address are sent. The country
                // follows the same rule: its ISO code with a true flag, or 0 with a false flag.
                case Core.Configuration.RefundMethod.CHEQUE:
                    refundDetails.alternative_refund_person = new create_voucherRefund_detailsAlternative_refund_person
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
                case Core.Configuration.RefundMethod.BANK_TRANSFER:
                    refundDetails.bank_details = new create_voucherRefund_detailsBank_details
                    {
                        account_holder_name = vcr.AccountHolderName,
                        bank_name = vcr.BankName,
                        bank_address = vcr.BankAddress,
                        iban = vcr.Iban,
                        bic = vcr.Bic
                    };
                    break;
                // AliPay puts the mobile number, turned into text, in the top-level mobile_no
                // field rather than in a nested block.
                case Core.Configuration.RefundMethod.ALIPAY:
                    refundDetails.mobile_no = vcr.AliPayMobileNo.ToString();
                    break;
                case Core.Configuration.RefundMethod.LOYALTY_CARD:
                    refundDetails.loyalty_card_details = new create_voucherRefund_detailsLoyalty_card_details
                    {
                        card_number = vcr.LoyaltyCardNumber
                    };
                    break;
            }
            
            return refundDetails;
        }
    }
}
