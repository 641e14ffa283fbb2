/*
 * A plain bag of settable properties that pairs a correction type and decimal value with a refund
 * code and a charge structure id; nothing is validated or defaulted.
 */
using System.Xml.Serialization;

namespace ZALROZA.Core.PI.XSD.Classes
{
    public class ConfigChargeStructureCorrection
    {
        
        /// <remarks/>
        public ConfigRefundCorrectionType CorrectionType { get; set; }

        /// <remarks/>
        public decimal Correctionvalue { get; set; }

        /// <remarks/>
        public string RefundCode { get; set; }

        /// <remarks/>
        public int ChargeStructureId { get; set; }
    }
}
