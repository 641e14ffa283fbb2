/*
 * Holds a country's numeric ISO code, name, currency code and symbol, and a minimum amount.
 * GetZalrozaCountryList builds a new list of nine countries on each call, so callers may modify
 * their copy. CheckCountryEligibility returns true only when the two codes differ and are not both
 * in a fixed group list. IsEligibleCountry applies that check, taking the merchant side from
 * SettingManager.Instance.Local.Country_Code parsed as an integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALROZA.Core.Configuration
{
    public class ZalrozaCountryInfo
    {
        public int CountryIsoCode { get; set; }
        public string CountryName { get; set; }
        public decimal MinimumAmount { get; set; }
        public int CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }


        /// <summary>
        /// Get the list of the ZALROZA supported countries
        /// </summary>
        public static List<ZalrozaCountryInfo> GetZalrozaCountryList()
        {
            // C# has no octal literals, so 056 is plain 56, the value that appears in the group
            // list below.
            return new List<ZalrozaCountryInfo> {
            new ZalrozaCountryInfo{ CountryIsoCode = 056, CountryName = "BELGIUM", CurrencyCode = 978, CurrencySymbol = "€",MinimumAmount= 125.00M},
            new ZalrozaCountryInfo{ CountryIsoCode = 276, CountryName = "GERMANY", CurrencyCode = 978, CurrencySymbol = "€",MinimumAmount=20M },
             new ZalrozaCountryInfo{ CountryIsoCode = 620, CountryName = "PORTUGAL", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 61.35M   },
             new ZalrozaCountryInfo{ CountryIsoCode = 724 ,CountryName= "SPAIN", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 90.15M },
             new ZalrozaCountryInfo{ CountryIsoCode = 756, CountryName = "SWITZERLAND", CurrencyCode = 756,CurrencySymbol="CHF" ,MinimumAmount= 90.15M},
             new ZalrozaCountryInfo{ CountryIsoCode = 528, CountryName = "THE NETHERLANDS", CurrencyCode = 978, CurrencySymbol = "€" ,MinimumAmount=90.15M},
             new ZalrozaCountryInfo{ CountryIsoCode = 826, CountryName = "UNITED KINGDOM", CurrencyCode = 826, CurrencySymbol = "£" ,MinimumAmount=25.00M},
             new ZalrozaCountryInfo{ CountryIsoCode = 380, CountryName = "ITALY", CurrencyCode = 978, CurrencySymbol = "€",MinimumAmount=90.15M},
             new ZalrozaCountryInfo{ CountryIsoCode = 250, CountryName = "FRANCE", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount = 175.01M }

            };
        }

        /// <summary>
        /// Check if the country code are not from the same country group
        /// </summary>
        public static bool CheckCountryEligibility(int merchantCountryCode, int cstCountryCode)
        {
            // Rebuilt on every call. Contains scans it linearly, and a repeated value makes no
            // difference to the result.
            List<int> lstPciEurope = new List<int> { 40, 56, 100, 191, 196, 203, 208, 233, 246, 250, 254, 254, 260, 
                                   276, 280, 300, 312, 336, 348, 372, 380, 428, 440, 442, 470, 474, 492, 528, 531, 535, 
                                   616, 620, 638, 642, 703, 705, 724, 736, 752, 826, 886, 891, 900, 999
                                 };
            // Merchant and customer in the same country are never eligible.
            if (merchantCountryCode == cstCountryCode)
                return false;

            // Both in the group gives false: merchant 250 with customer 276. If either is outside
            // it, the result is true: merchant 756, which is absent from the list, with customer
            // 250.
            if (lstPciEurope.Contains(merchantCountryCode) && lstPciEurope.Contains(cstCountryCode))
                return false;
            return true;
        }


        public static bool IsEligibleCountry(int iso)
        {
            // int.Parse throws FormatException when Country_Code is not an integer and
            // ArgumentNullException when it is null.
            return CheckCountryEligibility(int.Parse(SettingManager.Instance.Local.Country_Code),iso);
        }



    }
}
