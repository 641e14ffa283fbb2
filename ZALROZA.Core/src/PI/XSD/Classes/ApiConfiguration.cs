/*
 * Declares XML-serializable classes for head office and service company details. XmlSerializer
 * writes each public read/write property as a child element named after the property, under the
 * root element name given by XmlRootAttribute.
 */
using System.Collections.Generic;


namespace ZALROZA.Core.PI.XSD.Classes
{
    // ApiConfiguration, ConfigStore, ConfigCountry and ConfigChargeStructure: the copies in ZALROZA/src/Core
    // ConfigurationService.cs build.

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "MerchantHeadOffice", DataType = null, Namespace = null, IsNullable = false)]
    public  class ConfigMerchantHO
    {
        /// <summary>
        /// Because this is an int, an absent element leaves it at 0 when deserialized.
        /// </summary>
        public int MerchantId { get; set; }
        public string Name { get; set; }
        public string VatNumber { get; set; }
        /// <summary>
        /// Each address line is its own element, from AddressLineOne through AddressLineSeven;
        /// absent lines deserialize as null.
        /// </summary>
        public string AddressLineOne { get; set; }
        public string AddressLineTwo { get; set; }
        public string AddressLineThree { get; set; }
        public string AddressLineFour { get; set; }
        public string AddressLineFive { get; set; }
        public string AddressLineSix { get; set; }
        public string AddressLineSeven { get; set; }
        public string GroupCompany { get; set; }
    }

    /// <summary>
    /// Service company details serialized under the "VELVIVELCompany" element. ReprintVoucherText
    /// and the Info fields are free text.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "VELVIVELCompany", DataType = null, Namespace = null, IsNullable = false)]
    public  class ConfigVelvivelCompany
    {
        public string CompanyName { get; set; }
        /// <summary>
        /// Held as an int, so an absent element deserializes as 0 rather than null.
        /// </summary>
        public int IsoCountryCode { get; set; }
        public string CompanyVatNumber { get; set; }
        /// <summary>
        /// This class has six address lines, one fewer than ConfigMerchantHO, so data from one
        /// cannot be copied line for line into the other.
        /// </summary>
        public string AddressLineOne { get; set; }
        public string AddressLineTwo { get; set; }
        public string AddressLineThree { get; set; }
        public string AddressLineFour { get; set; }
        public string AddressLineFive { get; set; }
        public string AddressLineSix { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Contact { get; set; }
        public string Website { get; set; }
        public string ReprintVoucherText { get; set; }
        public string InfoOne { get; set; }
        public string InfoTwo { get; set; }
        public string InfoThree { get; set; }
        public string InfoFour { get; set; }
        public string InfoFive { get; set; }
    }
}
