/*
 * Checks payment card numbers and card expiry texts. Validate finds or takes a card type, requires
 * digits only, matches the number against that type's pattern, and then runs the Luhn check for
 * every type except CUPS. GetCardType tries the patterns one after another and returns the first
 * type that matches. IsValidCardExpiryDate reads an MMyy text as the last day of that month and
 * compares it with the current time. The class only has static members and a private constructor,
 * so no instance is ever created.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZALROZA.Core
{
public sealed class CardValidator {
    public const string MASTERCARD_RX="^5[1-5]\\d{14}$";
    public const string VISA_RX="^4\\d{12}(\\d{3})?$";
    public const string AMEX_RX="^3[47]\\d{13}$";
    public const string DINERSCLUB_RX="^3(0[0-5]|[68]\\d)\\d{11}$";
    public const string DISCOVER_RX="^6(011|[45]\\d{2})\\d{12}$";
    public const string UNIONPAY_RX="^62[24568]\\d{13,16}$";
    public const string JCB_RX="^35\\d{14}$";
    public const string CARD_DATE_FORMAT = @"^(0[0-9]|1[0-2])(\d{2})$";

    private CardValidator() { }

    /// <summary>
    /// A number that is not all digits fails before any pattern runs. CUPS numbers pass on the
    /// pattern alone, and every other type must also pass ChekLuhnCheckDigit.
    /// </summary>
    public static bool Validate(Configuration.CardType cardType, string cardNumber) {

        var valid = cardNumber.ToCharArray().All(char.IsDigit) && ValidateCardFormat(cardType, cardNumber);

        if (cardType == Configuration.CardType.CUPS)
            return valid;
        else
            return valid && ChekLuhnCheckDigit(cardNumber);
    }

    /// <summary>
    /// When no pattern matches, the type is UNKNOWN. ValidateCardFormat falls to its default case
    /// for that and returns false, so the number fails.
    /// </summary>
    public static bool Validate(string cardNumber) {
        return Validate(GetCardType(cardNumber), cardNumber);
    }

    public static bool ValidateCardFormat(Configuration.CardType cType, string cardNumber) {
        switch (cType) {
            case Configuration.CardType.VISA:
                return Regex.IsMatch(cardNumber, VISA_RX);
            case Configuration.CardType.MASTERCARD:
                return Regex.IsMatch(cardNumber, MASTERCARD_RX);
            case Configuration.CardType.AMEX:
                return Regex.IsMatch(cardNumber, AMEX_RX);
            case Configuration.CardType.DINERS:
                return Regex.IsMatch(cardNumber, DINERSCLUB_RX);
            case Configuration.CardType.JCB:
                return Regex.IsMatch(cardNumber, JCB_RX);
            case Configuration.CardType.CUPS:
                return Regex.IsMatch(cardNumber, UNIONPAY_RX);
            case Configuration.CardType.DISCOVERS:
                return Regex.IsMatch(cardNumber, DISCOVER_RX);
            default:
                        return false;
        }
    }

    /// <summary>
    /// Returns the type of the first pattern in this order that matches the whole number, and
    /// UNKNOWN when none does.
    /// </summary>
    public static Configuration.CardType GetCardType(string cardNumber) {
        if (Regex.IsMatch(cardNumber, AMEX_RX))
            return Configuration.CardType.AMEX;

        if (Regex.IsMatch(cardNumber, UNIONPAY_RX))
            return Configuration.CardType.CUPS;

        if (Regex.IsMatch(cardNumber, DINERSCLUB_RX))
            return Configuration.CardType.DINERS;

        if (Regex.IsMatch(cardNumber, DISCOVER_RX))
            return Configuration.CardType.DISCOVERS;

        if (Regex.IsMatch(cardNumber, JCB_RX))
            return Configuration.CardType.JCB;

        if (Regex.IsMatch(cardNumber, MASTERCARD_RX))
            return Configuration.CardType.MASTERCARD;

        if (Regex.IsMatch(cardNumber, VISA_RX))
            return Configuration.CardType.VISA;

        return Configuration.CardType.UNKNOWN;
    }

    /// <summary>
    /// From the rightmost digit, every second digit is doubled, 9 is taken from any result above 9,
    /// and the sum must be a multiple of 10. For 79927398713 the reversed digits at odd positions
    /// 1, 8, 3, 2, 9 become 2, 7, 6, 4, 9 (sum 28), and the others add up to 42, so the total of 70
    /// passes.
    /// </summary>
    public static bool ChekLuhnCheckDigit(string cardNumber) {
        Func<int, bool> isOdd = idx => idx % 2 != 0;

        if (!(cardNumber.ToCharArray().All(char.IsDigit)))
            return false;

        var sum = cardNumber
                    .ToList()
                    .Select(c => int.Parse(c.ToString()))
                    .Reverse()
                    .Select((n, idx) => isOdd.Invoke(idx) ? n * 2 : n)
                    .Select(n => ((n > 9) ? n - 9 : n))
                    .Sum();

        return sum % 10 == 0;
    }

    /// <summary>
    /// Month 00 passes the pattern but fails TryParseExact, so it returns false. A text such as
    /// 0426 becomes the 1st of month 04 and is then moved to day 30, the last day of that month, at
    /// midnight. By default the card must stay valid for at least one more day. With
    /// isForImmediateRefund it must last at least as many days as the next validNumberOfMonth
    /// months hold, counted from the 1st of the current month.
    /// </summary>
    public static bool IsValidCardExpiryDate(string dateText, bool isForImmediateRefund = false, int validNumberOfMonth = 3)
    {
        if (Regex.IsMatch(dateText, CARD_DATE_FORMAT))
        {
            DateTime date;
            if (DateTime.TryParseExact("01" + dateText, "ddMMyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
            {
                var month = DateTime.DaysInMonth(date.Year, date.Month);
                date = date.AddDays(month - 1);

                var currentMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                var numberOfDays = !isForImmediateRefund ? 1 : (currentMonth.AddMonths(validNumberOfMonth) - currentMonth).TotalDays;
                var itemsDateDifference = (date - DateTime.Now).TotalDays;
                return (itemsDateDifference >= numberOfDays);
            }
            return false;
        }
        return false;
    }
}

}
