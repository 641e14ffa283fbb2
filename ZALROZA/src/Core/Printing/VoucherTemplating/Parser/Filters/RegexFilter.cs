/*
 * Reports as "True" or "False" whether text matches the regular expressions given as ';'-separated
 * parameters, so a pattern cannot itself contain ';'.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public class RegexFilter : AbstractFilter
    {
        public string Pattern
        {
            get;
            private set;
        }

        public IList<string> Patterns
        {
            get;
            private set;
        }

        public bool HasMultiPattern
        {
            get;
            private set;
        }

        public RegexFilter(string filter) : base(filter)
        {
        }

        protected override void InitParams()
        {
            HasMultiPattern = Params.Count() > 1;
            Pattern = Params.FirstOrDefault();
            Patterns = Params.ToList();
        }

        public override string ApplyFilter(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                // Null or empty text never matches.
                return false.ToString();
            }
            if (!this.HasMultiPattern)
            {
                // With one parameter, an empty pattern counts as a match.
                return string.IsNullOrEmpty(Pattern) ? true.ToString() : Regex.IsMatch(text, Pattern).ToString();
            }
            // With several parameters, blank ones are skipped and any match wins, e.g.
            // "match:^A;^B" gives "True" for "Bob".
            return Patterns.Where(p => !string.IsNullOrWhiteSpace(p)).Any(p => Regex.IsMatch(text, p)).ToString();
        }
    }
}
