/*
 * A fee band giving RefundFee between FromAmount and ToAmount; nothing here checks that FromAmount
 * lies below ToAmount.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    public class ConfigToposRefundFee
    {

        /// <remarks/>
        public decimal FromAmount { get; set; }

        /// <remarks/>
        public decimal ToAmount { get; set; }

        /// <remarks/>
        public decimal RefundFee { get; set; }
    }
}
