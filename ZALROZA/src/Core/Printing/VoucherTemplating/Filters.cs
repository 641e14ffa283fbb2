/*
 * Builds a filter object from a filter spec string. Only the text before the first colon chooses
 * the filter class, and the full spec is passed to its constructor. Example: for "number:2" the
 * name is "number".
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
	public static class Filters
	{
		public static Parser.Filters.IFilter CreateFilter(string filter)
		{
			string filterName = filter.Split(':').FirstOrDefault();
			switch (filterName)
			{
				case "date":
				case "time":
				case "datetime":
					var dftr = new Parser.Filters.DateFilter(filter);
					// Date, number and money filters receive the thread's current culture name
					// when they are created, so the culture active at that moment sets their
					// formatting.
					dftr.Inject(new[] { new KeyValuePair<string, object>("localization", Thread.CurrentThread.CurrentCulture.Name) });
					return dftr;
				case "number":
					var ntr = new Parser.Filters.NumberFilter(filter);
					ntr.Inject(new[] { new KeyValuePair<string, object>("localization", Thread.CurrentThread.CurrentCulture.Name) });
					return ntr;
				case "localmoney":
					var ftr = new Parser.Filters.LocalMoneyFilter(filter);
					ftr.Inject(new[] { new KeyValuePair<string, object>("localization", Thread.CurrentThread.CurrentCulture.Name) });
					return ftr;
				case "iif":
					return new Parser.Filters.IifFilter(filter);
				case "lineifnull":
					return new Parser.Filters.LineIfNullFilter(filter);
				case "uppercase":
					// Both case filters use one class; the flag is false for uppercase and true
					// for lowercase.
					return new Parser.Filters.TextCaseFilter(filter, false);
				case "lowercase":
					return new Parser.Filters.TextCaseFilter(filter, true);
				case "limitto":
					return new Parser.Filters.LimitToFilter(filter);
				case "addspace":
					return new Parser.Filters.AddSpace(filter);
				case "addcharactersifnotnull":
					return new Parser.Filters.AddCharactersIfNotNullFilter(filter);
				case "match":
					return new Parser.Filters.RegexFilter(filter);
				default:
					// Unknown names give a NoopFilter rather than an error; the dictionary-free
					// switch is also case-sensitive.
					return new Parser.Filters.NoopFilter(filter);
			}
		}
	}
}
