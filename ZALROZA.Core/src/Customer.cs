using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using System;
using System.Linq;

namespace ZALROZA.Core
{
    /// <summary>
    /// represents the Db version of Customer
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// Gets or sets the premier customer ID.(This is primary key in the database)
        /// </summary>
        /// <value>
        /// The premier customer ID.
        /// </value>
        public Int64? PremierCustomerID { get; set; }
        /// <summary>
        /// Gets or sets the id.(which can be passportNumber)
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public string ID
        {
            // The ID may carry a passport number, so it can duplicate PassportNumber;
            // HasMinimalData accepts either this or LastName.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the premier pass id.
        /// </summary>
        /// <value>
        /// The premier pass id.
        /// </value>
        public long PremierPassId { get; set; }
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; set; }
        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        public string LastName { get; set; }
        /// <summary>
        /// Gets or sets the gender.
        /// </summary>
        /// <value>
        /// The gender.
        /// </value>
        public string Gender { get; set; }
        /// <summary>
        /// Gets or sets the address line1.
        /// </summary>
        /// <value>
        /// The address line1.
        /// </value>
        public string AddressLine1 { get; set; }
        /// <summary>
        /// Gets or sets the address line2.
        /// </summary>
        /// <value>
        /// The address line2.
        /// </value>
        public string AddressLine2 { get; set; }
        /// <summary>
        /// Gets or sets the address line3.
        /// </summary>
        /// <value>
        /// The address line3.
        /// </value>
        public string AddressLine3 { get; set; }
        /// <summary>
        /// Gets or sets the address line4.
        /// </summary>
        /// <value>
        /// The address line4.
        /// </value>
        public string AddressLine4 { get; set; }
        /// <summary>
        /// Gets or sets the address line5.
        /// </summary>
        /// <value>
        /// The address line5.
        /// </value>
        public string AddressLine5 { get; set; }
        /// <summary>
        /// Gets or sets the address line6.
        /// </summary>
        /// <value>
        /// The address line6.
        /// </value>
        public string AddressLine6 { get; set; }
        /// <summary>
        /// Gets or sets the zip code.
        /// </summary>
        /// <value>
        /// The zip code.
        /// </value>
        public string ZipCode { get; set; }
        /// <summary>
        /// Gets or sets the mobile number.
        /// </summary>
        /// <value>
        /// The mobile number.
        /// </value>
        public string MobileNumber { get; set; }
        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>
        /// The email.
        /// </value>
        public string Email { get; set; }
        /// <summary>
        /// Gets or sets the date of birth.
        /// </summary>
        /// <value>
        /// The date of birth.
        /// </value>
        public DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// Gets or sets the passport number.
        /// </summary>
        /// <value>
        /// The passport number.
        /// </value>
        public string PassportNumber { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is passport number scanned.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is passport number scanned; otherwise, <c>false</c>.
        /// </value>
        public bool IsPassportNumberScanned { get; set; }
        /// <summary>
        /// Gets or sets the passport issued by.
        /// </summary>
        /// <value>
        /// The passport issued by.
        /// </value>
        public string PassportIssuedBy { get; set; }
        /// <summary>
        /// Gets or sets the age.
        /// </summary>
        /// <value>
        /// The age.
        /// </value>
        public int Age { get; set; }
        /// <summary>
        /// Gets or sets the country from CRT.
        /// </summary>
        /// <value>
        /// The country from CRT.
        /// </value>
        public string CountryFromCrt { get; set; }
        /// <summary>
        /// Gets or sets the tourist document.
        /// </summary>
        /// <value>
        /// The tourist document.
        /// </value>
        public string TouristDocument { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [allow marketing].
        /// </summary>
        /// <value>
        /// <c>true</c> if [allow marketing]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowMarketing { get; set; }
        /// <summary>
        /// Gets or sets the fiscal code.
        /// </summary>
        /// <value>
        /// The fiscal code.
        /// </value>
        public string FiscalCode { get; set; }
        /// <summary>
        /// Gets or sets the city of birth.
        /// </summary>
        /// <value>
        /// The city of birth.
        /// </value>
        public string CityOfBirth { get; set; }
        /// <summary>
        /// Gets or sets the country of origin.
        /// </summary>
        /// <value>
        /// The country of origin.
        /// </value>
        public Country CountryOfOrigin { get; set; }
        /// <summary>
        /// Gets or sets the nationality.
        /// </summary>
        /// <value>
        /// The nationality.
        /// </value>
        public Country Nationality { get; set; }
        /// <summary>
        /// Gets or sets the country of birth.
        /// </summary>
        /// <value>
        /// The country of birth.
        /// </value>
        public Country CountryOfBirth { get; set; }

        /// <summary>
        /// The parameterless constructor leaves every reference field null and PremierPassId at
        /// zero; callers fill the fields before use.
        /// </summary>
        public Customer()
        {

        }

        /// <summary>
        /// Determines whether customer has minimal data.to add or update the customer,otherwise TF will throw error
        /// </summary>
        /// <returns></returns>
        public bool HasMinimalData()
        {
            // Only one of the two is needed: a customer with a last name but no ID, or an ID but
            // no last name, still counts as having minimal data.
            return !string.IsNullOrEmpty(this.LastName) ||
                   !string.IsNullOrEmpty(this.ID);
        }

        /// <summary>
        /// Returns false without calling the service when there is no passport number, since the
        /// search request is built from this customer.
        /// </summary>
        public bool UpdateCustomerInfo()
        {
            //same purpose as from TF.get using the passport number
            if(string.IsNullOrEmpty(PassportNumber))
                return false;
            // The search response is not read here, so the customer's fields are left as they were
            // and the method returns false even when a passport number is present.
            FenviRiaAPI.Instance.SearchCustomer(PiWebMethodHelper.GetSearchCustomerRequestXml(this).OuterXml);
            return false;
        }
    }
}
