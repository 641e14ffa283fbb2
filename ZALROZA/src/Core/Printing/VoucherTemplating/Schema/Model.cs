/*
 * Evaluates the conditional and iteration parts of a layout data item. DataIif maps a resolved
 * text to one of two configured results, and DataSwitchCase holds value/result pairs. DataForEach
 * resolves a collection, filters its items through a DataIif and joins or sums one property of
 * each item. Because DataForEach uses DataIif as its row filter, that filter's results must be
 * Boolean text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ZALROZA.Core.Printing.VoucherTemplating.Parser;

namespace ZALROZA.Core.Printing.VoucherTemplating.Schema
{
    public class DataIif
    {
        [XmlAttribute]
        public string Value { get; set; }

        [XmlAttribute]
        public string TrueResult { get; set; }

        [XmlAttribute]
        public string FalseResult { get; set; }

        [XmlAttribute]
        public IifComparator Comparator { get; set; }

        /// <summary>
        /// Returns TrueResult or FalseResult and never the input itself. Any exception during
        /// parsing or comparison ends in FalseResult, including a Value that decimal.Parse rejects.
        /// </summary>
        public string GetValue(string value)
        {
            try
            {
                switch (this.Comparator)
                {
                    case IifComparator.Equals:
                        // When IsNumeric accepts both sides, they compare as invariant decimals by
                        // value. Otherwise the texts compare ignoring case, so "Cash" matches
                        // "CASH".
                        return
                            ((this.Value.IsNumeric() && value.IsNumeric())
                            ? decimal.Parse(this.Value, NumberStyles.Any, CultureInfo.InvariantCulture) ==
                                decimal.Parse(value, NumberStyles.Any, CultureInfo.InvariantCulture)
                            : this.Value.Equals(value, StringComparison.InvariantCultureIgnoreCase)) ? this.TrueResult : this.FalseResult;
                    case IifComparator.IsGreater:
                        // Input that is not a decimal gives FalseResult at once. With Value "100",
                        // input "150.5" gives TrueResult and "100" gives FalseResult, since the
                        // check is strict.
                        return (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var val))
                            ? (val > decimal.Parse(this.Value, NumberStyles.Any, CultureInfo.InvariantCulture))
                                ? this.TrueResult : this.FalseResult : this.FalseResult;
                    case IifComparator.IsLower:
                        return
                            (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                            ? (val < decimal.Parse(this.Value, NumberStyles.Any, CultureInfo.InvariantCulture))
                            ? this.TrueResult : this.FalseResult : this.FalseResult;
                    default:
                        return this.FalseResult;
                }
            }
            catch (Exception)
            {
                return this.FalseResult;
            }
        }
    }

    public class DataSwitchCase
    {
        [XmlAttribute]
        public string Value { get; set; }

        [XmlAttribute]
        public string Return { get; set; }

        [XmlAttribute]
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// Specifies an iteration logic gathering informations from a collection-based value. E.g "HZ_Invoice.Payments"
    /// </summary>
    public class DataForEach
    {
        [XmlAttribute]
        public string Select { get; set; }

        [XmlAttribute]
        public SelectType SelectType { get; set; }

        [XmlAttribute]
        public string ConcatString { get; set; }

        [XmlAttribute]
        public string Where { get; set; }

        public DataIif WhereCondition { get; set; }

        [XmlIgnore]
        public bool HasWhereCondition => !string.IsNullOrEmpty(this.Where) && this.WhereCondition != null;

        /// <summary>
        /// The value argument is the expression that resolves to the collection. A null collection,
        /// or a SelectType other than Default or Sum, yields an empty string.
        /// </summary>
        public string GetValue(string value, DataFunc valFunc)
        {
            var itemEnumerable = ExpressionParser.GetContentValueList(value, valFunc);
            if (itemEnumerable == null) return "";
            switch (this.SelectType)
            {
                case SelectType.Default:
                    // Three passing items with Select values "A", "B" and "C" and a ConcatString
                    // of "; " give "A; B; C".
                    return string.Join(this.ConcatString,
                        itemEnumerable
                            .Where(this.EvaluateWhereCondition).Select(l => l.GetPropValue<string>(this.Select))
                            .ToArray());
                case SelectType.Sum:
                    // The sum is formatted in the current culture, unlike the invariant parsing in
                    // DataIif.
                    return itemEnumerable.Where(this.EvaluateWhereCondition).Select(l => l.GetPropValue<decimal>(this.Select)).Sum().ToString();
            }

            return string.Empty;
        }

        private bool EvaluateWhereCondition(object obj)
        {
            // Without both Where and WhereCondition, every item passes. Otherwise the item's Where
            // property is read as text and tested by WhereCondition. That result must parse as a
            // Boolean such as "true", or bool.Parse throws out of GetValue.
            return (!this.HasWhereCondition || bool.Parse(this.WhereCondition.GetValue(obj.GetPropValue<string>(this.Where))));
        }
    }
}
