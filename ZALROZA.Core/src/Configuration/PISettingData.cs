/*
 * Forms the root of the ZALROZA_Params XML document, holding lists of refund options, payment
 * types, payment mappings, products, voucher formulas and VAT rates. MapPaymentType translates a
 * raw payment type through PaymentMappings. Two static helpers convert between refund codes and
 * RefundMethod values: the first two characters of a code select the method, and
 * GetDefaultRefundCode returns a four-character code per method whose prefix maps back to that
 * same method.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    [XmlRootAttribute("ZALROZA_Params")]
    public class PISettingData
    {
        [XmlArray("RefundOptions"), XmlArrayItem("RefundOption", typeof(RefundOptionType))]
        public List<RefundOptionType> RefundOptions { get; set; }
        [XmlArray("PaymentTypes"), XmlArrayItem("PaymentType", typeof(PaymentType))]
        public List<PaymentType> PaymentTypes { get; set; }

        [XmlArray("PaymentMappings"), XmlArrayItem("PaymentMapping", typeof(PaymentMapping))]
        public List<PaymentMapping> PaymentMappings { get; set; }


        [XmlArray("Products"), XmlArrayItem("Product", typeof(Product))]
        public List<Product> Products { get; set; }
        [XmlArray("VoucherFormulas"), XmlArrayItem("VoucherFormula", typeof(VoucherFormula))]
        public List<VoucherFormula> VoucherFormulas { get; set; }
        /// <summary>
        /// Each VAT rate is serialized as a VatRate element holding a decimal.
        /// </summary>
        [XmlArray("VatRates"), XmlArrayItem("VatRate",typeof(Decimal))]
        public List<Decimal> VatRates { get; set; }






        public PISettingData()
        {
            // Only RefundOptions is created here; the other lists stay null unless set or supplied
            // by the XML, so code reading them must check for null, as MapPaymentType does.
            RefundOptions = new List<RefundOptionType>();

        }

        public String MapPaymentType(String pt)
        {
            // Null or whitespace input becomes "" and other input is trimmed before matching: " CB
            // " is compared as "CB", and a mapping with an empty From catches blank input.
            pt = String.IsNullOrWhiteSpace(pt) ? "" : pt.Trim();
            if (PaymentMappings != null)
            {
                foreach (PaymentMapping pm in PaymentMappings)
                {
                    // The comparison is exact and case-sensitive, and the first matching mapping
                    // wins, so later mappings with the same From are never used.
                    if (pm.From == pt)
                        return pm.To;
                }
            }
            // Unmapped values come back trimmed, never null.
            return pt;
        }


     


        internal static RefundMethod GetRefundMethodFromRefundCode(string refCode)
        {
            // The first two characters decide the method, e.g. "0601" gives "06" and TOPOS. A null
            // code switches on null and falls to UNKNOWN, while a one-character code makes
            // Substring throw ArgumentOutOfRangeException.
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
                case "17": return RefundMethod.LOYALTY_CARD;
                case "13": return RefundMethod.CASH_IN_STORE;

                default:
                    return RefundMethod.UNKNOWN;
            }
        }

        internal static string GetDefaultRefundCode(RefundMethod rmet)
        {
            // Each code begins with the prefix that GetRefundMethodFromRefundCode maps back to the
            // same method, e.g. CHEQUE gives "0211", whose "02" returns CHEQUE. UNKNOWN and
            // unlisted values give "0000", whose "00" maps to UNKNOWN.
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
                default:
                    return "0000";

            }
        }
    }
}
