/*
 * Describes the ZALROZA_Params settings file, whose root holds lists of refund options, payment
 * types, payment mappings, products, voucher formulas and VAT rates, each written as a wrapping
 * element with one child per item. Besides the data, it offers a payment name translation through
 * PaymentMappings and two static helpers that convert between four-character refund codes and
 * RefundMethod values using the code's first two characters.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    /// <summary>
    /// Root of the ZALROZA_Params settings file.
    /// </summary>
    [XmlRoot("ZALROZA_Params")]
    public class PISettingData
    {
        /// <summary>
        /// The only list initialised here, so it starts empty rather than null;
        /// RefundOptionType.GetRefundOptions appends default options to it.
        /// </summary>
        [XmlArray("RefundOptions")]
        [XmlArrayItem("RefundOption", typeof(RefundOptionType))]
        public List<RefundOptionType> RefundOptions { get; set; } = new List<RefundOptionType>();
        /// <summary>
        /// Without an initialiser, this list and the ones below stay null when their element is
        /// missing from the file, and MapPaymentType checks PaymentMappings for that.
        /// </summary>
        [XmlArray("PaymentTypes")] [XmlArrayItem("PaymentType", typeof(PaymentType))] 
        public List<PaymentType> PaymentTypes { get; set; }
        [XmlArray("PaymentMappings")]
        [XmlArrayItem("PaymentMapping", typeof(PaymentMapping))]
        public List<PaymentMapping> PaymentMappings { get; set; }
        [XmlArray("Products")] [XmlArrayItem("Product", typeof(Product))] public List<Product> Products { get; set; }

        [XmlArray("VoucherFormulas")]
        [XmlArrayItem("VoucherFormula", typeof(VoucherFormula))]
        public List<VoucherFormula> VoucherFormulas { get; set; }

        [XmlArray("VatRates")]
        [XmlArrayItem("VatRate", typeof(decimal))]
        public List<decimal> VatRates { get; set; }

        /// <summary>
        /// Null or whitespace becomes an empty string and other input is trimmed; the first mapping
        /// whose From equals the result exactly, case included, supplies To, otherwise the trimmed
        /// input comes back. For example, " CB " with a mapping From="CB" To="VISA" gives "VISA",
        /// and with no mapping it gives "CB".
        /// </summary>
        public string MapPaymentType(string pt)
        {
            pt = string.IsNullOrWhiteSpace(pt) ? "" : pt.Trim();

            if (PaymentMappings != null) 
            {
                foreach (var pm in PaymentMappings)
                {
                    if (pm.From == pt) 
                    {
                        return pm.To;
                    } 
                }
            }

            return pt;
        }

        /// <summary>
        /// Only the first two characters choose the method, so "0103" and "0105" both give
        /// CREDIT_CARD and "1545" gives ALIPAY; null falls through to UNKNOWN, as do unlisted
        /// prefixes such as "12", while a non-null code shorter than two characters makes Substring
        /// throw.
        /// </summary>
        internal static RefundMethod GetRefundMethodFromRefundCode(string refCode)
        {
            switch (refCode?.Substring(0, 2))
            {
                case "01":
                    return RefundMethod.CREDIT_CARD;
                case "06":
                    return RefundMethod.TOPOS;
                case "02":
                    return RefundMethod.CHEQUE;
                case "05":
                    return RefundMethod.CITY_CENTRE_REFUND;
                case "07":
                    return RefundMethod.LOCAL_REFUND;
                case "08":
                    return RefundMethod.CASH_AIRPORT;
                case "09":
                    return RefundMethod.BANK_TRANSFER;
                case "10":
                    return RefundMethod.VAT_OFF;
                case "15":
                    return RefundMethod.ALIPAY;
                case "16":
                    return RefundMethod.FAST_REFUND;
                case "17":
                    return RefundMethod.LOYALTY_CARD;
                case "13":
                    return RefundMethod.CASH_IN_STORE;
                case "18":
                    return RefundMethod.AIRPORT_NON_CASH;
                case "20":
                    return RefundMethod.INSTANT_REFUND;
                case "11":
                    return RefundMethod.ON_ACOUNT;
                default:
                    return RefundMethod.UNKNOWN;
            }
        }

        /// <summary>
        /// Gives a four-character code whose first two characters map back to the same method
        /// through GetRefundMethodFromRefundCode; a method without a case here, such as
        /// AIRPORT_NON_CASH, gets "0000" and so reads back as UNKNOWN.
        /// </summary>
        internal static string GetDefaultRefundCode(RefundMethod rmet) 
        {
            switch (rmet)
            {
                case RefundMethod.UNKNOWN:
                    return "0000";
                case RefundMethod.CREDIT_CARD:
                    return "0101";
                case RefundMethod.CHEQUE:
                    return "0211";
                case RefundMethod.CITY_CENTRE_REFUND:
                    return "0508";
                case RefundMethod.TOPOS:
                    return "0601";
                case RefundMethod.LOCAL_REFUND:
                    return "0703";
                case RefundMethod.CASH_AIRPORT:
                    return "0802";
                case RefundMethod.BANK_TRANSFER:
                    return "0901";
                case RefundMethod.VAT_OFF:
                    return "1001";
                case RefundMethod.ALIPAY:
                    return "1545";
                case RefundMethod.FAST_REFUND:
                    return "1601";
                case RefundMethod.LOYALTY_CARD:
                    return "1701";
                case RefundMethod.CASH_IN_STORE:
                    return "1301";
                case RefundMethod.ON_ACOUNT:
                    return "1101";
                case RefundMethod.INSTANT_REFUND:
                    return "2001";
                default:
                    return "0000";
            }
        }

     }
}
