/*
 * Reformats date or time text. It parses the text and shifts it by an optional "add" expression.
 * It then writes the result with the first parameter as the format, in the localization culture
 * or, without one, the invariant culture. Text that cannot be parsed gives an empty string.
 */
using System;
using System.Globalization;
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class DateFilter : AbstractFilter
    {
        public string Format
        {
            get;
            set;
        }

        public string OperationExpression
        {
            get;
            set;
        }

        public DateFilter(string filter) : base(filter)
        {
        }

        /// <summary>
        /// The second parameter is split on spaces and its first and third words are joined: "add 2
        /// days" becomes "adddays" with amount 2, and "add -1 month" moves back a month. Extra
        /// words are ignored; unknown or short expressions leave the date alone.
        /// </summary>
        private DateTime ApplyAddExpression(DateTime date)
        {
            if (string.IsNullOrEmpty(OperationExpression))
            {
                return date;
            }

            var statement = OperationExpression.Split(' ');
            if (statement.Length < 3)
            {
                return date;
            }

            var amount = 0;
            if (!int.TryParse(statement[1], out amount))
            {
                return date;
            }

            switch (statement[0] + statement[2])
            {
                case "addhour":
                case "addhours":
                    return date.AddHours(amount);
                case "addday":
                case "adddays":
                    return date.AddDays(amount);
                case "addmonth":
                case "addmonths":
                    return date.AddMonths(amount);
                case "addyear":
                case "addyears":
                    return date.AddYears(amount);
                default:
                    return date;
            }
        }

        protected override void InitParams()
        {
            Format = Params.FirstOrDefault();
            OperationExpression = Params.ElementAtOrDefault(1);
        }

        public override string ApplyFilter(string text)
        {
            string[] formats = {"ddMMyy","dd/MM/yy","dd.MM.yy", "dd MM yy","dd-MM-yy", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HHmmss",
                                "yyyyMMdd HH:mm:ss","yyyyMMdd HHmm", "yyyy-MM-dd HH:mm:ss", "ddMMyy HH:mm:ss", "HH:mm",
                                "HH:mm:ss","HH:mm:ss fff","yyyy-MM-dd HH:mm:ss.fff zzz"};

            DateTime date;
            // The current culture is tried first; the listed formats are tried with invariant
            // rules only if that fails, e.g. for compact text in the yyyyMMdd form.
            if (!DateTime.TryParse(text, out date))
            {
                /// try specified formats
                DateTime.TryParseExact(text, formats, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date);
            }
            // A failed parse leaves DateTime.MinValue, so an input equal to that value is also
            // treated as unparseable.
            if (date != default(DateTime))
            {
                var newDate = ApplyAddExpression(date);
                return newDate.ToString(Format, GetContextCulture(DateTimeFormatInfo.InvariantInfo));
            }
            return string.Empty;
        }
    }
}
