/*
 * Provides a fixed table of countries, each with a numeric code, currency and minimum amount, and
 * eligibility checks between a merchant country and a customer country. The checks look up both
 * codes in the country list loaded by SettingManager's singleton. IsEligibleCountry takes the
 * merchant country from the local setting.
 */
using System;
using System.Collections.Generic;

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
        /// Returns a new list on each call, so callers can change it without affecting later calls.
        /// Country and currency codes are ISO numeric codes; for example, 978 is used for every
        /// euro country.
        /// </summary>
        public static List<ZalrozaCountryInfo> GetZalrozaCountryList()
        {
            return new List<ZalrozaCountryInfo>() {
                new ZalrozaCountryInfo() { CountryIsoCode = 56, CountryName = "BELGIUM", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 125.00M },
                new ZalrozaCountryInfo() { CountryIsoCode = 276, CountryName = "GERMANY", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 20.00M},
                new ZalrozaCountryInfo() { CountryIsoCode = 620, CountryName = "PORTUGAL", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 61.35M },
                new ZalrozaCountryInfo() { CountryIsoCode = 724, CountryName = "SPAIN", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 90.15M },
                new ZalrozaCountryInfo() { CountryIsoCode = 756, CountryName = "SWITZERLAND", CurrencyCode = 756, CurrencySymbol = "CHF", MinimumAmount= 90.15M },
                new ZalrozaCountryInfo() { CountryIsoCode = 528, CountryName = "THE NETHERLANDS", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 90.15M },
                new ZalrozaCountryInfo() { CountryIsoCode = 826, CountryName = "UNITED KINGDOM", CurrencyCode = 826, CurrencySymbol = "£", MinimumAmount= 25.00M },
                new ZalrozaCountryInfo() { CountryIsoCode = 380, CountryName = "ITALY", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 90.15M },
                new ZalrozaCountryInfo() { CountryIsoCode = 250, CountryName = "FRANCE", CurrencyCode = 978, CurrencySymbol = "€", MinimumAmount= 175.01M }
            };
        }

        /// <summary>
        /// The same country for merchant and customer always gives false. Otherwise the result is
        /// false only when both codes are in the list and both are flagged not eligible. A code
        /// missing from the list, or either country being eligible, gives true.
        /// </summary>
        public static bool CheckCountryEligibility(int merchantCountryCode, int cstCountryCode)
        {
            if (merchantCountryCode == cstCountryCode) return false;

            var mct = SettingManager.Instance.CountryList.Countries.Find(c => c.Iso == merchantCountryCode);
            var cst = SettingManager.Instance.CountryList.Countries.Find(c => c.Iso == cstCountryCode);

            if (mct != null && !mct.IsEligible && cst != null && !cst.IsEligible) return false;

            return true;

        }

        public static bool IsEligibleCountry(int iso)
        {
            // Int32.Parse throws FormatException when Local.Country_Code is empty or not numeric,
            // and ArgumentNullException when it is null.
            return CheckCountryEligibility(Int32.Parse(SettingManager.Instance.Local.Country_Code), iso);
        }
    }
}
