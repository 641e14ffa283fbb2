/*
 * Holds fields read from a passport; Parser sets the number, names, country text and birth and
 * expiry dates, leaving the rest at defaults.
 */
using System;

namespace ZALROZA.Core.Pluggin.DeskoCardSwipe
{
    public class PassportData : IPassportData
    {
        public string Number { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Sexe { get; set; }
        public string CountryOfOriginIsoAlfa { get; set; }
        public int CountryIsoAlpha3Digit { get; set; }
        public DateTime DateOfBirth { get; set; }
        public DateTime DateOfIssue { get; set; }
        public DateTime DateOfExpiration { get; set; }
    }
}
