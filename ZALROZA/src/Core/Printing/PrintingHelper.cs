using System.Linq;
using System.Text;

namespace ZALROZA.Core.Printing
{
    /// <summary>
    /// Text helpers for printed vouchers.
    /// </summary>
    public class PrintingHelper
    {
        /// <summary>
        /// Encodes digits for an Interleaved 2 of 5 barcode font: a start character, one
        /// character per pair of digits (pair value 0-93 as char 33-126, 94-99 as char 195-200)
        /// and a stop character. An odd count of digits gets a leading zero; with
        /// <paramref name="addCheckDigit"/> a modulo 10 check digit (weights 3 and 1 from the
        /// right) is appended first.
        /// </summary>
        public static string ConvertStringTo2OF5I(string digits, bool addCheckDigit)
        {
            if (string.IsNullOrEmpty(digits) || !digits.All(char.IsDigit))
            {
                return string.Empty;
            }
            if (addCheckDigit)
            {
                int sum = digits.Reverse().Select((c, i) => (c - '0') * (i % 2 == 0 ? 3 : 1)).Sum();
                digits += ((10 - sum % 10) % 10).ToString();
            }
            if (digits.Length % 2 != 0)
            {
                digits = "0" + digits;
            }
            var sb = new StringBuilder();
            sb.Append((char)201);
            for (int i = 0; i < digits.Length; i += 2)
            {
                int pair = int.Parse(digits.Substring(i, 2));
                sb.Append((char)(pair < 94 ? pair + 33 : pair + 101));
            }
            sb.Append((char)202);
            return sb.ToString();
        }
    }
}
