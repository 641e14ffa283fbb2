/*
 * Declares a passport reader contract: one method checks raw swiped text, and the other parses
 * that same text into the holder fields of IPassportData.
 */
using System;

namespace ZALROZA.Core.Pluggin
{
    /// <summary>
    /// Reads the machine-readable zone of a swiped passport (keyboard-wedge text).
    /// </summary>
    public interface ISwipePassport
    {
        bool IsPassportDataValid(string rawData);

        IPassportData ProcesspassPortData(string rawData);
    }

    public interface IPassportData
    {
        string Number { get; set; }
        string LastName { get; set; }
        string FirstName { get; set; }
        string Sexe { get; set; }
        string CountryOfOriginIsoAlfa { get; set; }
        /// <summary>
        /// This country code is an integer, unlike the alphabetic text code above it.
        /// </summary>
        int CountryIsoAlpha3Digit { get; set; }
        DateTime DateOfBirth { get; set; }
        DateTime DateOfIssue { get; set; }
        DateTime DateOfExpiration { get; set; }
    }
}
