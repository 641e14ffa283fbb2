/*
 * Chooses between two parameter values by comparing text with an expected value; e.g.
 * "iif:>100;HIGH;LOW" returns "HIGH" for "150" and "LOW" for "80". The first parameter's leading
 * character picks equal, greater or lower. The second and third parameters are the results for
 * true and false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class IifFilter : AbstractFilter
    {
        public string Token
        {
            get;
            set;
        }

        public string ExpectedValue
        {
            get;
            set;
        }

        public string TrueResult
        {
            get;
            set;
        }

        public string FalseResult
        {
            get;
            set;
        }

        private readonly IEnumerable<char> tokens = new List<char>() { IsEquals, IsGreater, IsLower };

        private const char IsEquals = '=';
        private const char IsGreater = '>';
        private const char IsLower = '<';

        public IifFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            // Token becomes the first character of the first parameter, whatever it is;
            // ApplyFilter sends anything other than '=', '>' or '<' to FalseResult. Every
            // occurrence of that character is removed to form ExpectedValue, so "=5" gives "5".
            var token = string.IsNullOrEmpty(Params.FirstOrDefault()) ? "" : Params.FirstOrDefault().Substring(0, 1);
            Token = token.IndexOfAny(token.ToArray()) > -1 ? token : string.Empty;
            ExpectedValue = string.IsNullOrEmpty(token) ? Params.FirstOrDefault() : Params.FirstOrDefault().Replace(Token, "");
            // A missing result is null, so the filter then returns null.
            TrueResult = Params.ElementAtOrDefault(1);
            FalseResult = Params.ElementAtOrDefault(2);
        }

        public override string ApplyFilter(string text)
        {
            try
            {
                switch ((Token.ToCharArray()).FirstOrDefault())
                {
                    case IsEquals:
                        var res = false;
                        // Numbers compare by value, so "=5" matches "5.00"; other text compares
                        // without regard to case, so "=yes" matches "YES".
                        if (ExpectedValue.IsNumeric() && text.IsNumeric())
                        {
                            res = decimal.Parse(ExpectedValue, NumberStyles.Any, GetContextCulture(CultureInfo.InvariantCulture)) == decimal.Parse(text, NumberStyles.Any, GetContextCulture(CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            res = ExpectedValue.Equals(text, StringComparison.InvariantCultureIgnoreCase);
                        }
                        return res ? TrueResult : FalseResult;
                    case IsGreater:
                        decimal decimalTextResult;
                        decimalTextResult = 0;
                        // Non-numeric text gives FalseResult. A non-numeric expected value throws
                        // in decimal.Parse, and the catch then returns FalseResult as well.
                        if (decimal.TryParse(text, NumberStyles.Any, GetContextCulture(CultureInfo.InvariantCulture), out decimalTextResult))
                        {
                            var ValueToBeat = decimal.Parse(ExpectedValue, NumberStyles.Any, GetContextCulture(CultureInfo.InvariantCulture));
                            return decimalTextResult > ValueToBeat ? TrueResult : FalseResult;
                        }
                        return FalseResult;
                    case IsLower:
                        decimal decimalTextResultIsLower;
                        decimalTextResultIsLower = 0;
                        if (decimal.TryParse(text, NumberStyles.Any, GetContextCulture(CultureInfo.InvariantCulture), out decimalTextResultIsLower))
                        {
                            var ValueToBeat = decimal.Parse(ExpectedValue, NumberStyles.Any, GetContextCulture(CultureInfo.InvariantCulture));
                            return decimalTextResultIsLower < ValueToBeat ? TrueResult : FalseResult;
                        }
                        return FalseResult;
                    default:
                        return FalseResult;
                }
            }
            catch (Exception)
            {
                return FalseResult;
            }
        }
    }
}
