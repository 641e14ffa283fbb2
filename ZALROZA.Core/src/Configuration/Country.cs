namespace ZALROZA.Core.Configuration
{
    using System.Xml.Serialization;

    /// <summary>
    /// Country.
    /// </summary>
    public class Country
    {
        /// <summary>
        /// Gets or sets the Country name in English.
        /// </summary>
        [XmlElement("NAME")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Country name in lower case.
        /// </summary>
        [XmlElement("LNAME")]
        public string LoweredName { get; set; }

        /// <summary>
        /// Gets or sets the 3 digits ISO 3166-1 code of the country 
        /// see http://en.wikipedia.org/wiki/ISO_3166-1_numeric .
        /// </summary>
        [XmlElement("ISO")]
        public int Iso { get; set; }

        /// <summary>
        /// Gets or sets the 3 chars ISO 3166-1 code .
        /// </summary>
        [XmlElement("ALPHA3")]
        public string Alpha3 { get; set; }

        /// <summary>
        /// Gets or sets the 2 chars ISO 3166-1 code of the country 
        /// see http://www.iso.org/iso/country_codes/iso_3166_code_lists/country_names_and_code_elements.htm .
        /// </summary>
        [XmlElement("ALPHA2")]
        public string Alpha2 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is the country is in black list
        /// </summary>
        [XmlElement("ISBLACKLISTED")]
        public string IsBlackListed { get; set; }

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            // Used for display in lists. Returns null when the NAME element is missing.
            return this.Name;
        }
    }
}
