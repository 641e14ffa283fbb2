/*
 * Turns a filter expression into a filter object, chosen by the name before the first colon. The
 * whole expression goes to the chosen class, which parses its own parameters. Several names share
 * one class, and some of these classes read Name to pick their behaviour. Names match
 * case-sensitively, and any unknown name gets a NoopFilter that returns text unchanged, so a
 * misspelt filter fails silently.
 */
using ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters;
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser
{
    /// <summary>
    /// Make <see cref="IFilter"/>
    /// </summary>
    public class FilterCreator : IFilterCreator
    {
        /// <summary>
        /// Instance of <see cref="FilterCreator"/>
        /// </summary>
        public static FilterCreator Instance
        {
            // Shared instance built once by the static field initializer; the public constructor
            // still allows separate instances.
            get { return _instance; }
        }

        /// <summary>
        /// <see cref="FilterCreator"/> constructor
        /// </summary>
        public FilterCreator()
        {

        }

        /// <summary>
        /// Create a <see cref="IFilter"/>
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public IFilter CreateFilter(string filter)
        {
            // E.g. "fill:20;2" yields "fill"; a filter with no colon uses its whole text as the
            // name.
            var name = filter.Split(':').FirstOrDefault();
            switch (name)
            {
                case "date":
                case "time":
                case "datetime":
                    // The three date names behave alike; output depends only on the format
                    // parameter.
                    return new DateFilter(filter);
                case "number":
                    return new NumberFilter(filter);
                case "localmoney":
                    return new LocalMoneyFilter(filter);
                case "lineifnull":
                    return new LineIfNullFilter(filter);
                case "isnull":
                case "isnotnull":
                case "contains":
                case "notcontains":
                case "startswith":
                case "endswith":
                    // The contains names go to StringStatusFilter; this method never creates a
                    // ContainsFilter.
                    return new StringStatusFilter(filter);
                case "istrue":
                case "isfalse":
                case "true":
                case "false":
                    return new BoolStatusFilter(filter);
                case "substr":
                case "charat":
                    return new SubstringFilter(filter);
                case "fillleft":
                    return new FillFilter(filter, left: true);
                case "fillcenter":
                    return new FillFilter(filter, center: true);
                // "fillright" and "fill" both pad on the right; FillFilter also defaults to right
                // when no side is given.
                case "fillright":
                case "fill":
                    return new FillFilter(filter, right: true);
                case "uppercase":
                case "toupper":
                    return new TextCaseFilter(filter, isLowerCase: false);
                case "lowercase":
                case "tolower":
                    return new TextCaseFilter(filter, isLowerCase: true);
                case "limitto":
                    return new LimitToFilter(filter);
                case "addspace":
                    return new AddSpace(filter);
                case "addcharactersifnotnull":
                    return new AddCharactersIfNotNullFilter(filter);
                case "match":
                    return new RegexFilter(filter);
                case "iif":
                    return new IifFilter(filter);
                case "code25i":
                    return new BarcodeFontFilter(filter);
                default:
                    return new NoopFilter(filter);
            }
        }

        private static FilterCreator _instance = new FilterCreator();
    }
}
