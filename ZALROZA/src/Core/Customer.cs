/*
 * Holds a traveller's identity, address, contact, travel-document and country data as settable
 * properties. It adds small checks on that data and a lookup that builds a search request from
 * this customer through PiWebMethodHelper and passes it to FenviRiaAPI.SearchCustomer.
 */
using ZALROZA.Core.Configuration;
using System;
using System.Xml.Serialization;
using ZALROZA.Core.PI;

namespace ZALROZA.Core
{
    public class Customer
    {
        public Customer()
        {
        }

        #region Public properties
        /// <summary>
        /// Nullable, unlike PremierPassId, so a missing identifier can be told apart from zero.
        /// </summary>
        public long? PremierCustomerID { get; set; }

        public string ID { get; set; }

        public long PremierPassId { get; set; }

        public string Title { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Gender { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }

        public string AddressLine4 { get; set; }

        public string AddressLine5 { get; set; }

        public string AddressLine6 { get; set; }

        public string ZipCode { get; set; }

        public string MobileNumber { get; set; }

        public string MobileCountryCode { get; set; }

        public string Mobile { get; set; }

        public string Email { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string PassportNumber { get; set; }

        public bool IsPassportNumberScanned { get; set; }

        public string PassportIssuedBy { get; set; }

        public int Age { get; set; }

        public string CountryFromCrt { get; set; }

        public string TouristDocument { get; set; }

        public bool AllowMarketing { get; set; }

        public DateTime? DepartureDate { get; set; }

        public DateTime? PassportExpirationDate { get; set; }

        public string FiscalCode { get; set; }

        public string CityOfBirth { get; set; }

        public Country CountryOfOrigin { get; set; }

        public Country Nationality { get; set; }

		public Country CountryOfBirth { get; set; }

        public string CustomsRegistrationNumber { get; set; }  

        #endregion // Public properties

        #region Public methods

        /// <summary>
        /// True when either LastName or ID is non-empty and ignores every other field, so a record
        /// with only an ID passes.
        /// </summary>
        public bool HasMinimalData()
        {
            return !string.IsNullOrEmpty(this.LastName) || !string.IsNullOrEmpty(this.ID);
        }

        /// <summary>
        /// Checks only its argument, not the customer: true for two or more characters. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public bool HasMinTwoDigitlDataInfo(string DataInfo)
        {
            return DataInfo.Length >= 2;
        }
        public bool UpdateCustomerInfo()
        {
            // Without a passport number no request is built and false is returned at once.
            if (string.IsNullOrEmpty(this.PassportNumber))
                return false;

            // The request XML is generated from this instance and sent as its OuterXml string.
            string xmlReq = PiWebMethodHelper.GetSearchCustomerRequestXml(this).OuterXml;
            Customer found = FenviRiaAPI.Instance.SearchCustomer(xmlReq);
            return false;
        }

        #endregion //Public methods
    }
}
