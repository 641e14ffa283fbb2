/*
 * Maps a country code XML file onto objects: the COUNTRY_CODES root holds COUNTRY elements under
 * COUNTRIES and under BLACKLIST, each filling one Country from its child elements. Lookups search
 * only the COUNTRIES list, matching Alpha2 for the name and ISO code helpers and the numeric Iso
 * for Alpha3.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
namespace ZALROZA.Core.Configuration
{
    public class Country
    {
        [XmlElement("NAME")] public string Name { get; set; }
        [XmlElement("LNAME")] public string LoweredName { get; set; }
        [XmlElement("ISO")] public int Iso { get; set; }
        [XmlElement("ALPHA3")] public string Alpha3 { get; set; }
        [XmlElement("ALPHA2")] public string Alpha2 { get; set; }
        [XmlElement("ISBLACKLISTED")] public string IsBlackListed { get; set; }
        [XmlElement("LOCALENAME")] public string LocalizedName { get; set; }
        [XmlElement("ISELIGIBLE")] public bool IsEligible { get; set; }
        [XmlElement("LOCALENATIONALITY")] public string LocalizedNationality { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }

    [XmlRoot("COUNTRY_CODES")]
    public class CountryCodes
    {
        /// <summary>
        /// Initialised to an empty list so that an instance whose XML lacks the COUNTRIES element
        /// still has an empty list rather than null.
        /// </summary>
        [XmlArray("COUNTRIES")]
        [XmlArrayItem("COUNTRY", typeof(Country))] public List<Country> Countries { get; set; } = new List<Country>();
        [XmlArray("BLACKLIST")]
        [XmlArrayItem("COUNTRY", typeof(Country))] 
        public List<Country> BlackListedCountries { get; set; } = new List<Country>();
        public CountryCodes()
        {
        }

        public string GetCountryName(string countryInfo) 
        {
            return Countries.GetCountryName(ct => ct.Alpha2 == countryInfo);
        }

        public int GetCountryIsoCode(string countryInfo)
        {
            return Countries.GetCountry3DigitIsoCode(ct => ct.Alpha2 == countryInfo);
        }

        /// <summary>
        /// The first country with a matching Iso wins, and with no match the null-conditional
        /// yields null.
        /// </summary>
        public string GetIsoAlpha3(int iso) 
        {
            return Countries.FirstOrDefault(ct => ct.Iso == iso)?.Alpha3;
        }
    }
}
