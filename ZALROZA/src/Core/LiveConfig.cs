/*
 * Plain data object holding a store's live configuration: a hash and version, store and country
 * names, currency code and symbol, the minimum amount, voucher and void-voucher templates,
 * formulas, products, VAT rates and countries, plus client settings as a nested ZALROZAConfig.
 */
using ZALROZA.Core.Configuration;
using System.Collections.Generic;

namespace ZALROZA.Core
{
    public class LiveConfig
    {
        public string ConfigHash { get; set; }
        public string ConfigVersion { get; set; }
        public string VelvivelShopNumber { get; set; }
        public string StoreName { get; set; }
        public string CountryName { get; set; }
        public int IsoCurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public decimal MinimumAmount { get; set; }
        public string VoucherTemplate { get; set; }
        public string VoidVoucherTemplate { get; set; }
        public IEnumerable<VoucherFormula> VoucherFormulas { get; set; }
        public IEnumerable<Product> Products { get; set; }
        public IEnumerable<decimal> VatRates { get; set; }
        public ICollection<Country> Countries { get; set; }
        public ZALROZAConfig ClientSettings { get; set; }
    }
}
