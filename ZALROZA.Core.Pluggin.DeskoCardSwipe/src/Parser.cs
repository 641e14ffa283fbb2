/*
 * Turns raw reader text into passport or card records by splitting it on newlines and reading
 * fixed positions. Passport parsing reads the first two lines as fixed-width fields. Card parsing
 * uses the first line holding '=', found by GetCCRefline, which DeskoSwipeDevice also uses for its
 * validity check.
 */
using System;
using System.Globalization;

namespace ZALROZA.Core.Pluggin.DeskoCardSwipe
{
    public static class Parser
    {
        public static IPassportData ParsePassportData(string rawData)
        {
            IPassportData returnValue = new PassportData();
            var linesArray = rawData.Split('\n');
            // Fewer than two lines throws; a line too short for a field makes Substring throw
            // instead.
            if (linesArray.Length >= 2)
            {
                var rawLine = linesArray[0];
                returnValue.CountryOfOriginIsoAlfa = rawLine.Substring(2, 3);
                var stringNamesPart = rawLine.Substring(5, 39);
                // 'SMITH<<JOHN<PAUL' becomes 'SMITH', '', 'JOHN', 'PAUL', so index 0 is the last
                // name and indexes 2 and 3 the given names; Trim drops the space when the second
                // given name is empty.
                var names = stringNamesPart.Replace("<", " ").Split(' ');
                returnValue.FirstName = string.Format("{0} {1}", names[2], names[3]).Trim();
                returnValue.LastName = names[0];
                rawLine = linesArray[1];
                returnValue.Number = rawLine.Substring(0, 9).Replace("<", "").Trim();
                DateTime theDate;
                // A date that cannot be parsed falls back to DateTime.MinValue rather than failing
                // the whole record.
                if (DateTime.TryParseExact(rawLine.Substring(13, 6), "yyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out theDate))
                {
                    returnValue.DateOfBirth = theDate;
                }
                else
                {
                    returnValue.DateOfBirth = default(DateTime);
                }


                if (DateTime.TryParseExact(rawLine.Substring(21, 6), "yyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out theDate))
                {
                    returnValue.DateOfExpiration = theDate;
                }
                else
                {
                    returnValue.DateOfExpiration = default(DateTime);
                }
            }
            else
            {
                throw new Exception("Invalid passport Data");
            }

            return returnValue;
        }

        public static ICreditCardData ParseCreditCardData(string rawData)
        {
            var refline = GetCCRefline(rawData);
            if (!string.IsNullOrEmpty(refline))
            {
                ICreditCardData returnValue = new CreditCardData();
                var cleanCCreading = refline.Split('=');
                returnValue.CreditCardNumber = long.Parse(cleanCCreading[0]);
                // Swaps the first two character pairs after '=', so '2512' becomes '1225'.
                returnValue.ExpriryDate = cleanCCreading[1].Substring(2, 2) + cleanCCreading[1].Substring(0, 2);

                return returnValue;
            }
            // Callers get null, not an exception, when no line contains '='.
            return null;
        }



        public static string GetCCRefline(string rawData)
        {
            var linesArray = rawData.Split('\n');
            foreach (var line in linesArray)
            {
                if (line.Contains("="))
                {
                    return line;
                }
            }
            return string.Empty;
        }
    }
}
