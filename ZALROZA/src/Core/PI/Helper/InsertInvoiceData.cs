/*
 * Maps a local Customer onto the customer section of a taxfree transaction. It uses the same rules
 * as CreateVoucherData.GetVoucherCustomerInfo, but with the taxfree_transaction_data types.
 */
using ZALROZA.Core.PI.XSD.Classes;
using System;

namespace ZALROZA.Core.PI.Helper
{
    static class InsertInvoiceData
    {
        /// <summary>
        /// vc must not be null. The name and address objects are always created, and address line
        /// three repeats line two when AddressLine3 is null or empty.
        /// </summary>
        public static taxfree_transaction_dataCustomer_data GetInvoiceCustomerInfo(Customer vc)
        {
            taxfree_transaction_dataCustomer_data cvcd = new taxfree_transaction_dataCustomer_data() { customer_id = vc.ID };
            cvcd.customer_name = new taxfree_transaction_dataCustomer_dataCustomer_name()
            {
                customer_title = vc.Title,
                customer_first_name = vc.FirstName,
                customer_last_name = vc.LastName
            };
            cvcd.customer_address = new taxfree_transaction_dataCustomer_dataCustomer_address()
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
            // When Nationality is absent, the ISO field becomes 0 and nationalitySpecified is
            // false.
            cvcd.nationalitySpecified = vc.Nationality != null;
            cvcd.nationality = vc.Nationality != null ? vc.Nationality.Iso : 0;
            cvcd.email = vc.Email;
            // Null and DateTime.MinValue both count as no date: the flag is false and
            // date_of_birth is set to new DateTime().
            cvcd.date_of_birthSpecified = (vc.DateOfBirth != null && (DateTime)vc.DateOfBirth > DateTime.MinValue);
            cvcd.date_of_birth = vc.DateOfBirth == null || (vc.DateOfBirth != null && (DateTime)vc.DateOfBirth == DateTime.MinValue) ? new DateTime() : (DateTime)vc.DateOfBirth;
            cvcd.city_of_birth = vc.CityOfBirth;
            cvcd.fiscal_code = vc.FiscalCode;
            if (vc.CountryOfOrigin != null)
            {
                cvcd.iso_country_of_originSpecified = true;
                cvcd.country_of_origin = vc.CountryOfOrigin.Name;
                // Must stay after the address object is built above, because a known country of
                // origin replaces AddressLine5 in line five. The country of birth below sets only
                // its own fields.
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
    }
}
