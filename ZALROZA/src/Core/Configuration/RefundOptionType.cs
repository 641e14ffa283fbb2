/*
 * Defines refund options, each a RefundCode whose first two characters select a refund method,
 * with descriptions, a card flag and an enabled flag read from XML attributes. A built-in default
 * list covers the known codes. GetRefundOptions looks up options by code prefix in the shared
 * settings held by SettingManager, and when the settings have none for that prefix it copies the
 * matching defaults in first, so a later lookup for the same prefix finds them there and adds
 * nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class RefundOptionType
    {
        /// <summary>
        /// Codes group by their first two characters, which
        /// PISettingData.GetRefundMethodFromRefundCode maps to a method: 01 card brands, 02 cheques
        /// by currency, 06 Topos, 08 cash at airports, 10 VAT off and 16 fast refund, among others.
        /// Every entry starts with IsEnabled false, and IsCard is true only for the branded card
        /// codes under 01, 06, 10 and 16.
        /// </summary>
        public static readonly List<RefundOptionType> DEFAULT_REFUNDOPTIONS = new List<RefundOptionType>()
        {
            new RefundOptionType {RefundCode = "0000", CodeDescription = "Unknown", UIName= "Unknown", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0101", CodeDescription = "Amex-Credit Card", UIName= "Amex", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0102", CodeDescription = "Diners-Credit Card", UIName= "Diners", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0103", CodeDescription = "Visa-Credit Card", UIName= "Visa", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0104", CodeDescription = "MasterCard-Credit Card", UIName= "MasterCard", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0105", CodeDescription = "JCB - Credit Card", UIName= "JCB", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0106", CodeDescription = "CUPS Credit Card", UIName= "CUPS", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0107", CodeDescription = "Carte Printemps", UIName= "Carte Printemps", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0108", CodeDescription = "BOUTE BLANCE", UIName= "BOUTE BLANCE", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0201", CodeDescription = "AUD Cheque", UIName= "Australian Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0202", CodeDescription = "CAD-Cheque", UIName= "Canadian Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0203", CodeDescription = "HKD-Cheque", UIName= "Hong Kong Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0204", CodeDescription = "JPY-Cheque", UIName= "Japanese Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0205", CodeDescription = "NZD-Cheque", UIName= "New Zealand Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0206", CodeDescription = "NOK-Cheque", UIName= "Finnish Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0207", CodeDescription = "SGD-Cheque", UIName= "Singapore Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0208", CodeDescription = "CHF-Cheque", UIName= "Swiss Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0209", CodeDescription = "GBP-Cheque", UIName= "UK Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0210", CodeDescription = "USD-Cheque", UIName= "USA Cheque", IsCard = false, IsEnabled = false}  ,
            new RefundOptionType {RefundCode = "0211", CodeDescription = "EUR-Cheque", UIName= "Euro Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0212", CodeDescription = "DKK-Cheque", UIName= "Danish Cheque", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0508", CodeDescription = "Cash City Centre", UIName= "Cash City Centre", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0601", CodeDescription = "Amex Topos", UIName= "Amex", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0602", CodeDescription = "Diners Topos", UIName= "Diners", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0603", CodeDescription = "Visa Topos", UIName= "Visa", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0604", CodeDescription = "MasterCard Topos", UIName= "MasterCard", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0605", CodeDescription = "JCB Topos", UIName= "JCB", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1601", CodeDescription = "Amex Fast Refund", UIName= "Amex", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1602", CodeDescription = "Diners Fast Refund", UIName= "Diners", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1603", CodeDescription = "Visa Fast Refund", UIName= "Visa", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1604", CodeDescription = "MasterCard Fast Refund", UIName= "MasterCard", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1605", CodeDescription = "JCB Fast Refund", UIName= "JCB", IsCard = true, IsEnabled = false},

            new RefundOptionType {RefundCode = "0703", CodeDescription = "Cash Local Refund", UIName= "Cash Local Refund", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0802", CodeDescription = "Cash Airport", UIName= "Cash Airport", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0803", CodeDescription = "Cash Airport Sud", UIName= "Cash Airport Sud", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0804", CodeDescription = "Cash Airport Londres", UIName= "Cash Airport Londres", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0805", CodeDescription = "Cash Airport Europe", UIName= "Cash Airport Europe", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "0901", CodeDescription = "Bank Transfer", UIName= "Bank Transfer", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1001", CodeDescription = "Amex VAT OFF", UIName= "Amex VAT OFF", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1002", CodeDescription = "Diners VAT OFF", UIName= "Diners", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1003", CodeDescription = "Visa VAT OFF", UIName= "Visa", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1004", CodeDescription = "MasterCard VAT OFF", UIName= "MasterCard", IsCard = true, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1005", CodeDescription = "JCB VAT OFF", UIName= "JCB", IsCard = true, IsEnabled = false} ,

            new RefundOptionType {RefundCode = "1545", CodeDescription = "AliPay", UIName= "AliPay", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1301", CodeDescription = "Cash In Store", UIName= "Cash In Store", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1701", CodeDescription = "Sytemex", UIName= "Sytemex loyalty card", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "1702", CodeDescription = "CTRIP", UIName= "Ctrip Premier Pass", IsCard = false, IsEnabled = false} ,
            new RefundOptionType {RefundCode = "2001", CodeDescription = "Alipay Realtime", UIName= "Alipay Realtime", IsCard = false, IsEnabled = false}
        };
        /// <summary>
        /// Four characters in every default; lookups compare prefixes case-insensitively, and a
        /// settings entry with a null RefundCode makes GetRefundOptions throw.
        /// </summary>
        [XmlAttribute]
        public string RefundCode { get; set; }
        [XmlAttribute]
        public string CodeDescription { get; set; }
        /// <summary>
        /// Several entries share a UIName, such as "Visa" under 01, 06, 10 and 16, so UIName alone
        /// does not identify an option; within the defaults, RefundCode is unique.
        /// </summary>
        [XmlAttribute]
        public string UIName { get; set; }
        [XmlAttribute]
        public bool IsCard { get; set; }

        /// <summary>
        /// Every default has this false, so options appended by GetRefundOptions start disabled.
        /// </summary>
        [XmlAttribute]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Filters with StartsWith on refMethodCode, ignoring case, so "06" matches 0601 to 0605,
        /// "0" matches every code starting with 0, and an empty string matches all; a null
        /// refMethodCode throws ArgumentNullException.
        /// </summary>
        public static IEnumerable<RefundOptionType> GetRefundOptions(string refMethodCode)
        {
            // check to ensure data doesn't exists in setting data
            // if not populate setting data with default data

            var testDatax = SettingManager.Instance.PISettings.RefundOptions.Where(rm => rm.RefundCode.StartsWith(refMethodCode, System.StringComparison.OrdinalIgnoreCase)).ToList();
            // The entries this yields are the default objects themselves, so once they are added
            // to the settings, a change to IsEnabled on an added option also changes the matching
            // entry in DEFAULT_REFUNDOPTIONS.
            var defDatax = DEFAULT_REFUNDOPTIONS.Where(rm => rm.RefundCode.StartsWith(refMethodCode, System.StringComparison.OrdinalIgnoreCase));
            // Defaults are merged per prefix, and only when the settings hold none for it: with
            // two of the five 06 codes configured nothing is added and the other three stay
            // absent, while with none configured all five are added.
            if (!testDatax.Any() && defDatax.Any())
            {
                // Changes the shared settings list in place, so the next call for this prefix
                // finds the entries and skips this step.
                SettingManager.Instance.PISettings.RefundOptions.AddRange(defDatax);
            }

            // Returned lazily: the filter runs when the caller enumerates, against the list as it
            // is then, and adding to the settings list during that enumeration throws
            // InvalidOperationException.
            return SettingManager.Instance.PISettings.RefundOptions.Where(rm => rm.RefundCode.StartsWith(refMethodCode, System.StringComparison.OrdinalIgnoreCase));
        }
    }
}
