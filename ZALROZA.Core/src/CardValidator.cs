using ZALROZA.Core.Configuration;
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZALROZA.Core
{
    public sealed class CardValidator
    {
        public const string MASTERCARD_RX = @"^5[1-5]\d{14}$";
        public const string VISA_RX = @"^4\d{12}(\d{3})?$";
        public const string AMEX_RX = @"^3[47]\d{13}$";
        public const string DINERSCLUB_RX = @"^3(0[0-5]|[68]\d)\d{11}$";
        public const string DISCOVER_RX = @"^6(011|[45]\d{2})\d{12}$";
        public const string UNIONPAY_RX = @"^62[24568]\d{13,16}$";
        public const string JCB_RX = @"^35\d{14}$";
        public const string CARD_DATE_FORMAT = @"^(0[0-9]|1[0-2])(\d{2})$";//for expirydate validation

        private CardValidator()
        {
        }

        /// <summary>
        /// Validates the specified card type. Luhn-10 checkdigit as implemebted for credit card processing
        /// </summary>
        /// <param name="cardType">Type of the card.</param>
        /// <param name="cardNumber">The card number.</param>
        /// <returns></returns>
        public static bool Validate(CardType cardType, string cardNumber)
        {
            // Card type CUPS is checked for digits and format only, with no Luhn check.
            if (cardType == CardType.CUPS)//no need to check luhns
                return cardNumber.ToCharArray().All(Char.IsDigit) &&
                     CardValidator.ValidateCardFormat(cardType, cardNumber);
            else
                return cardNumber.ToCharArray().All(Char.IsDigit) &&
                     CardValidator.ValidateCardFormat(cardType, cardNumber) && CardValidator.ChekLuhnCheckDigit(cardNumber);
        }
        /// <summary>
        /// Validates the specified card number.
        /// </summary>
        /// <param name="cardNumber">The card number.</param>
        /// <returns></returns>
        public static bool Validate(string cardNumber)
        {
            return CardValidator.Validate(CardValidator.GetCardType(cardNumber), cardNumber);
        }
        
        /// <summary>
        /// Validates the length of the card based on the card type.
        /// </summary>
        /// <param name="cType">Type of the c.</param>
        /// <param name="cardNumber">The card number.</param>
        /// <returns></returns>
        public static bool ValidateCardFormat(CardType cType, string cardNumber)
        {
            switch (cType)
            {
                case CardType.VISA:
                    return Regex.IsMatch(cardNumber, VISA_RX);
                case CardType.MASTERCARD:
                    return Regex.IsMatch(cardNumber, MASTERCARD_RX);
                case CardType.AMEX:
                    return Regex.IsMatch(cardNumber, AMEX_RX);
                case CardType.DINERS:
                    return Regex.IsMatch(cardNumber, DINERSCLUB_RX);
                case CardType.JCB:
                    return Regex.IsMatch(cardNumber, JCB_RX);
                case CardType.CUPS:
                    return Regex.IsMatch(cardNumber, UNIONPAY_RX);
                case CardType.DISCOVERS:
                    return Regex.IsMatch(cardNumber, DISCOVER_RX);
                case CardType.UNKNOWN:
                    default:
                        return false;
            }
        }
        /// <summary>
        /// Gets the type of the card.
        /// Logic for 16-digit credit or debit cards:
        /// Prefix  Card Brand
        /// 4	visa
        /// 51-55	mastercard
        /// 6011, 644-649, 65	discover
        /// ... using these rules you can also put together a rudimentary algorithm fairly easily.
        /// Prefix  Card Brand  Number of Digits
        /// 34, 37 american express 15
        /// 4  visa 13, 16
        /// 51-55 mastercard  16
        /// 6011, 644-649, 65 discover  16
        /// 
        /// </summary>
        /// <param name="cardNumber">The card number.</param>
        /// <returns></returns>
        public static CardType GetCardType(string cardNumber)
        {
            // Order matters: the first pattern that matches wins, and a number is tested as
            // UnionPay before Discover.
            if (Regex.IsMatch(cardNumber, AMEX_RX))
                return CardType.AMEX;
            else if (Regex.IsMatch(cardNumber, UNIONPAY_RX))
                return CardType.CUPS;
            else if (Regex.IsMatch(cardNumber, DINERSCLUB_RX))
                return CardType.DINERS;
            else if (Regex.IsMatch(cardNumber, DISCOVER_RX))
                return CardType.DISCOVERS;
            else if (Regex.IsMatch(cardNumber, JCB_RX))
                return CardType.JCB;
            else if (Regex.IsMatch(cardNumber, MASTERCARD_RX))
                return CardType.MASTERCARD;
            else if (Regex.IsMatch(cardNumber, VISA_RX))
                return CardType.VISA;

            return CardType.UNKNOWN;
        }
        /// <summary>
        /// Veried using luhn-10 check digit valid and implemented for credit card processing
        /// </summary>
        /// <param name="cardNumber">The card number.</param>
        /// <returns></returns>
        public static bool ChekLuhnCheckDigit(string cardNumber)
        {
            // Every second digit counted from the right is doubled; a doubled digit above 9 has 9
            // subtracted. E.g. "79927398713" sums to 70, so it is valid.
            Func<int, bool> isOdd = (int idx) => idx % 2 != 0;
            // An empty string passes this test and sums to 0, so it counts as valid here.
            if (!cardNumber.ToCharArray().All(Char.IsDigit))//Non numeric card number
                return false;

            var sum = cardNumber
                        .ToList()
                        .Select(c => int.Parse(c.ToString()))
                        .Reverse()
                        .Select((n, idx) => isOdd(idx) ? n * 2 : n)
                        .Select(n => n > 9 ? n - 9 : n).Sum();

            if (sum % 10 != 0)
                return false;//failed false card
            else
                return true;
        }

        /// <summary>
        /// Determines whether [is valid card expiry date] [the specified date text].transaction cannot berefunded if the expirydate has exceed 3 months. 
        /// Server VELVIVEL_REF_VOUCHER_DEFAULT_VALID_DAYS
        /// </summary>
        /// <param name="dateText">The date text.</param>
        /// <param name="isForImmediateRefund">if set to <c>true</c> [is for immediate refund].</param>
        /// <returns></returns>
        public static bool IsValidCardExpiryDate(string dateText, bool isForImmediateRefund = false , int validNumberOfMonth = 3)
        {
            // Expects MMYY with no separator; the pattern also accepts month 00, which the exact
            // parse then rejects.
            if (Regex.IsMatch(dateText, CARD_DATE_FORMAT))
            {
                DateTime expDate;
                if(DateTime.TryParseExact(string.Format("01{0}",dateText),"ddMMyy",CultureInfo.InvariantCulture,DateTimeStyles.None,out expDate))
                {
                    //get the last day of the given month
                    int daysInMonth = DateTime.DaysInMonth(expDate.Year, expDate.Month);
                    // Moves to the last day of the month, e.g. "0226" becomes 28 Feb 2026.
                    expDate = expDate.AddDays(daysInMonth - 1);//days are zero based,so minus 1 day
                    //last available date this month
                    var lastAvailabledayOfCurrentmonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(validNumberOfMonth);
                    // For immediate refunds the minimum is the day count of the next
                    // validNumberOfMonth months from the start of this month, e.g. about 92 days
                    // for 3 months; otherwise one day.
                    double daysRangeAllowedToProcess = isForImmediateRefund ? (lastAvailabledayOfCurrentmonth - new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1)).TotalDays : 1;

                    // The gap is measured from now to midnight at the start of the expiry day, so
                    // part of the last day is not counted.
                    TimeSpan dt = expDate - DateTime.Now;
                    if (isForImmediateRefund)
                    {
                        return dt.TotalDays >= daysRangeAllowedToProcess;//for immediate refund
                    }
                    else
                    {
                        return dt.TotalDays >= daysRangeAllowedToProcess;
                    }
                }
                else
                    return false;
            }
            else
                return false;
        }
    }
}
