using System;

namespace ZALROZA.Core
{
    /// <summary>
    /// Represents a customer info
    /// </summary>
    public class CustomerInfo
    {
        /// <summary>
        /// Represents a unique premier pass id
        /// </summary>
        public System.Int64 PremierPassID { get; set; }

        /// <summary>
        /// Represents the title of the customer (E.g Mr, Miss, Dr)
        /// </summary>
        public System.String Title { get; set; }

        /// <summary>
        /// Represents the first name of the customer
        /// </summary>
        public System.String FirstName { get; set; }

        /// <summary>
        /// Represents the last name of the customer
        /// </summary>
        public System.String LastName { get; set; }

        /// <summary>
        /// Represents the address line 1 of customer
        /// </summary>
        public System.String AddressLine1 { get; set; }

        /// <summary>
        /// Represents the address line 2 of customer
        /// </summary>
        public System.String AddressLine2 { get; set; }

        /// <summary>
        /// Represents the address line 3 of customer
        /// </summary>
        public System.String AddressLine3 { get; set; }

        /// <summary>
        /// Represents the address line 4 of customer
        /// </summary>
        public System.String AddressLine4 { get; set; }

        /// <summary>
        /// Represents the address line 5 of customer
        /// </summary>
        public System.String AddressLine5 { get; set; }

        /// <summary>
        /// Represents the address line 6 of customer
        /// </summary>
        public System.String AddressLine6 { get; set; }

        /// <summary>
        /// Represents the zip code of customer
        /// </summary>
        public System.String ZipCode { get; set; }

        /// <summary>
        /// Represents the customer email
        /// </summary>
        public System.String Email { get; set; }

        /// <summary>
        /// Represents the customer mobile
        /// </summary>
        public System.String MobileNumber { get; set; }

        /// <summary>
        /// Represents the date of birth of the customer
        /// </summary>
        public Nullable<System.DateTime> DateOfBirth { get; set; }

        /// <summary>
        /// Represents the passport number of customer
        /// </summary>
        public System.String PassportNumber { get; set; }

        /// <summary>
        /// Represents the CountryOfOrigin of customer
        /// </summary>
        [System.Xml.Serialization.XmlElement("CountryOfOrigin")]
        public CountryInfo CountryOfOrigin { get; set; }

        /// <summary>
        /// Represents the nationality of customer
        /// </summary>
        [System.Xml.Serialization.XmlElement("Nationality")]
        public CountryInfo Nationality { get; set; }
    }
}
