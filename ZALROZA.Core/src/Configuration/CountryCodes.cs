namespace ZALROZA.Core.Configuration
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using ZALROZA.Core;

    /// <summary>
    /// The country codes.
    /// </summary>
    [XmlRoot("COUNTRY_CODES")]
    public class CountryCodes
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryCodes"/> class.
        /// </summary>
        public CountryCodes()
        {
            // Created up front so a file without COUNTRIES yields an empty list.
            this.Countries = new List<Country>();
        }


        /// <summary>
        /// Gets or sets the countries.
        /// </summary>
        [XmlArray("COUNTRIES")]
        [XmlArrayItem("COUNTRY", typeof(Country))]
        public List<Country> Countries { get; set; }

        /// <summary>
        /// Returns the country name in English
        /// </summary>
        /// <param name="countryInfo">Could be the country name or ISO code</param>
        /// <returns>The country name</returns>
        public string GetCountryName(string countryInfo)
        {
            // Matching is done on Alpha2 only.
            return ZalrozaCoreExtension.GetCountryName(Countries, ct => ct.Alpha2 == countryInfo);
        }

        /// <summary>
        /// Returns the country ISO code
        /// </summary>
        /// <param name="countryInfo">Could be the country name or ISO code</param>
        /// <returns>The country ISO code</returns>
        public int GetCountryIsoCode(string countryInfo)
        {
            // Matching is done on Alpha2 only, like GetCountryName.
            return ZalrozaCoreExtension.GetCountry3DigitIsoCode(Countries, ct => ct.Alpha2 == countryInfo);
        }
    }
}
