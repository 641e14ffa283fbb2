using ZALROZA.Core.Configuration;
using System.Collections.Generic;

namespace ZALROZA.Core
{
    /// <summary>
    /// Configuration received from the service together with the client settings.
    /// </summary>
    public class LiveConfig
    {
        /// <summary>
        /// Gets or sets the configuration hash.
        /// </summary>
        public string ConfigHash { get; set; }

        /// <summary>
        /// Gets or sets the config version.
        /// </summary>
        public string ConfigVersion { get; set; }

        /// <summary>
        /// Gets or sets the Pt shop number.Tax Free Shop Number
        /// </summary>
        public string VelvivelShopNumber { get; set; }


        /// <summary>
        /// Gets or sets the name of the store.
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// Gets or sets the name of the country.
        /// </summary>
        public string CountryName { get; set; }

        /// <summary>
        /// Gets or sets the iso currency code.
        /// </summary>
        public int IsoCurrencyCode { get; set; }

        /// <summary>
        /// Gets or sets the currency symbol.
        /// </summary>
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// Gets or sets the minimum amount.
        /// </summary>
        public decimal MinimumAmount { get; set; }

        /// <summary>
        /// Gets or sets the voucher template.
        /// </summary>
        public string VoucherTemplate { get; set; }

        /// <summary>
        /// Gets or sets the void voucher template.
        /// </summary>
        public string VoidVoucherTemplate { get; set; }

        /// <summary>
        /// Gets or sets the voucher formulas. 
        /// </summary>
        public IEnumerable<VoucherFormula> VoucherFormulas { get; set; }

        /// <summary>
        /// Gets or sets the products.
        /// </summary>
        /// <value>
        /// The products.
        /// </value>
        public IEnumerable<Product> Products { get; set; }

        /// <summary>
        /// Gets or sets the vat rates.
        /// </summary>
        /// <value>
        /// The vat rates.
        /// </value>
        public IEnumerable<decimal> VatRates { get; set; }

        /// <summary>
        /// Holds the country, local and refund service settings for this configuration.
        /// </summary>
        public ZALROZAConfig ClientSettings { get; set; }
    }
}
