/*
 * Maps a Customer onto the generated customer_data XML type of a taxfree_transaction_data
 * document, for invoice requests. A single object initializer copies names, address, contact,
 * passport and birth details. The two country blocks are filled afterwards, and only when those
 * countries are known, each with its Specified flag, so the serializer writes the ISO value only
 * in that case. The customer must not be null, since every field is read from it directly.
 */
using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Core.PI.Helper
{
    internal static class InsertInvoiceData
    {
        /// <summary>
        /// Gets the voucher invoice customer info.
        /// </summary>
        public static taxfree_transaction_dataCustomer_data GetInvoiceCustomerInfo(Customer vc)
        {
            // Same mapping as the create-voucher customer, including the line three fallback to
            // line two and the 0 ISO default when nationality is missing.
            var customerData = new taxfree_transaction_dataCustomer_data
            {
                customer_id = vc.ID,
                customer_name = new taxfree_transaction_dataCustomer_dataCustomer_name
                {
                    customer_title = vc.Title,
                    customer_first_name = vc.FirstName,
                    customer_last_name = vc.LastName,
                },
                customer_address = new taxfree_transaction_dataCustomer_dataCustomer_address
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

            // A known country of origin overwrites address line five with the country name.
            if (vc.CountryOfOrigin != null)
            {
                // XmlSerializer writes a value-type member that has a matching Specified property
                // only when that flag is true, so setting it here is what puts the ISO origin code
                // into the output.
                customerData.iso_country_of_originSpecified = true;
                customerData.country_of_origin = vc.CountryOfOrigin.Name;
                customerData.customer_address.customer_address_line_five = vc.CountryOfOrigin.Name;
                customerData.iso_country_of_origin = vc.CountryOfOrigin.Iso;
            }
            // Country of birth is handled apart from origin: it leaves the address lines
            // untouched, and its Specified flag stays false when the birth country is null.
            if (vc.CountryOfBirth != null)
            {
                customerData.iso_country_of_birthSpecified = true;
                customerData.country_of_birth = vc.CountryOfBirth.Name;
                customerData.iso_country_of_birth = vc.CountryOfBirth.Iso;
            }

            // The returned object is created on each call, so callers can change it freely.
            return customerData;
        }
    }
}
