/*
 * Holds one template expression and turns a resolved value into output text. The constructor
 * strips the delimiters and splits the rest at pipes. The first word becomes PropertyName and each
 * later segment becomes a filter. Formatting stores the resolved value in PropValue and passes it
 * through the filters in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser
{
    public class ExpressionObject
    {
        private readonly IFilterCreator _filterCreator;

        public ExpressionType ExpressionType { get; private set; }

        public string RawData { get; }

        public int Position { get; set; }

        public string PropertyName { get; private set; }

        public string PropValue { get;  set; }

        public List<IFilter> Filters { get; set; }
        public ExpressionObject(string rawData, ExpressionType et = ExpressionType.Mustache)
            : this(rawData, FilterCreatorFactory.Create(), et) { }

        public ExpressionObject(string rawData,
            IFilterCreator filterCtor,
            ExpressionType et = ExpressionType.Mustache)
        {
            if (string.IsNullOrEmpty(rawData))
            {
                throw new ArgumentNullException(nameof(rawData));
            }
            RawData = rawData;
            ExpressionType = et;
            _filterCreator = filterCtor;
            Init();
        }

        private string GetFormatedData(params KeyValuePair<string, object>[] filterParams)
        {
            var result = PropValue;
            // Filters run in list order, and each one receives the previous filter's output.
            // Parameters are injected only into filters that are AbstractFilter instances.
            foreach (var filter in Filters)
            {
                if (!filterParams.IsEmpty())
                {
                    (filter as AbstractFilter)?.Inject(filterParams);
                }
                result = filter.ApplyFilter(result);
            }
            return result;
        }

        public string GetFormatedValue(string value)
        {
            PropValue = value;
            return GetFormatedData();
        }

        public string GetFormatedData(DataFunc getData, params KeyValuePair<string, object>[] filterParams)
        {
            // The resolver's result is converted to a string, and a null result becomes an empty
            // string. Each call overwrites PropValue before filtering.
            PropValue = (Convert.ChangeType(getData(this), typeof(string)) as string) ?? "";

            return GetFormatedData(filterParams);
        }

        private void Init()
        {
            String[] innerExpressionTokens = ExpressionParser.RemoveExpressionToken(RawData, ExpressionType)
                .Split('|');

            Filters = new List<IFilter>();
            // Example: "{{ Amount | x }}" leaves " Amount " as the first token, giving
            // PropertyName "Amount". Later segments reach the filter creator untrimmed.
            PropertyName = innerExpressionTokens.First().Trim().Split(' ').FirstOrDefault();

            if (_filterCreator != null)
            {
                Filters = innerExpressionTokens.Skip(1)
                    .Select(c => _filterCreator.CreateFilter(c))
                    .ToList();
            }
        }
    }
}
