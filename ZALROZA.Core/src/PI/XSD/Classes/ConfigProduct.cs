/*
 * A product code and description with a decimal VAT rate; nothing is checked, so unset values stay
 * null or zero.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    public class ConfigProduct
    {
        /// <remarks/>
        public string ProductCode { get; set; }

        /// <remarks/>
        public string ProductDescription { get; set; }

        /// <remarks/>
        public decimal VatRate { get; set; }
    }
}
