/*
 * A refund code and its description with separate card and cash flags; nothing stops both or
 * neither being set.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    public class ConfigRefundOptionType
    {
        /// <remarks/>
        public string RefundCode { get; set; }

        /// <remarks/>
        public string RefundCodeDescription { get; set; }

        /// <remarks/>
        public bool IsCardRefund { get; set; }

        /// <remarks/>
        public bool IsCashRefund { get; set; }
    }
}
