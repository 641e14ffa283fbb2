/*
 * Finds template expressions in text with regular expressions and substitutes resolved values for
 * them. Mustache expressions are delimited by {{ }}, and layout-data expressions by [{ }] or [[
 * ]]. Each match becomes an ExpressionObject carrying its raw text and match index.
 * GetContentValue replaces mustache expressions first, then parses the changed text again for
 * layout-data expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser
{
    public static class ExpressionParser
    {
        /// <summary>
        /// The patterns are non-greedy and also span line breaks, so each match ends at the nearest
        /// closing delimiter. For example, "{{a}} {{b}}" yields two matches, not one.
        /// </summary>
        private const string VDATA_PATTERN = @"{{(.|\n)*?}}";
        private const string LAYOUTDATA_PATTERN = @"\[{(.|\n)*?}\]";
        private const string LAYOUTDATA_PATTERN2 = @"\[\[(.|\n)*?\]\]";

        public static IEnumerable<ExpressionObject> ParseMustache(string text)
        {
            // With the Mustache type, the private Parse ignores the pattern argument and uses
            // VDATA_PATTERN.
            return Parse(text, ExpressionType.Mustache, LAYOUTDATA_PATTERN);
        }

        public static IEnumerable<ExpressionObject> ParseLayoutData(string text)
        {
            return Parse(text, ExpressionType.LayoutData, LAYOUTDATA_PATTERN)
                .Concat(
                    Parse(text, ExpressionType.LayoutData, LAYOUTDATA_PATTERN2)
                );
        }

        public static IEnumerable<ExpressionObject> Parse(string text)
        {
            return ParseMustache(text)
                .Concat(
                    ParseLayoutData(text)
                );
        }

        public static string GetContentValue(this string value,
            DataFunc resolver,
            params KeyValuePair<String, Object>[] filterParams)
        {
            if (resolver == null)
                throw new ArgumentNullException(nameof(resolver));
            if (string.IsNullOrEmpty(value))
                return value;
            // The loop walks the matches of the text as it was when ParseMustache was called, so
            // reassigning value does not change the sequence. Replace swaps every occurrence of
            // the raw text, so a repeated expression is substituted at its first match.
            foreach (var expObj in ParseMustache(value))
            {
                value = value.Replace(
                    expObj.RawData,
                    expObj.GetFormatedData(resolver, filterParams)
                );
            }

            // Parsing again after the mustache pass means that layout-data delimiters introduced
            // by a resolved value are resolved too.
            foreach (var expObj in ParseLayoutData(value))
            {
                value = value.Replace(
                    expObj.RawData,
                    expObj.GetFormatedData(resolver, filterParams)
                );
            }
            return value;
        }

        public static bool HasLayoutExpression(string text, ExpressionType expType = ExpressionType.Mustache)
        {
            // With the default Mustache type, this looks for {{ }} expressions, not [{ }] ones.
            var expressionTokens = Parse(text, expType, LAYOUTDATA_PATTERN);
            return expressionTokens.Any();
        }

        public static IEnumerable<object> GetContentValueList(this string value, DataFunc resolver)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            if (resolver == null)
                throw new ArgumentNullException(nameof(resolver));
            // Select is lazy, so only the first expression found is resolved, with mustache
            // matches coming before layout-data ones. A result that is not an IEnumerable<object>
            // gives null.
            return Parse(value)
                .Select(eo => resolver(eo))
                .FirstOrDefault() as IEnumerable<object>;
        }

        private static IEnumerable<ExpressionObject> Parse(string text, ExpressionType expType
            ,string layoutDataPattern = LAYOUTDATA_PATTERN)
        {
            if (string.IsNullOrEmpty(text))
                yield break;
            Regex _vDataRegex = new Regex(
                expType == ExpressionType.Mustache ? VDATA_PATTERN : layoutDataPattern);

            foreach (Match m in _vDataRegex.Matches(text))
            {
                yield return new ExpressionObject(m.Value, expType)
                {
                    Position = m.Index
                };
            }
        }

        public static string RemoveExpressionToken(string text, ExpressionType exType)
        {
            switch (exType)
            {
                case ExpressionType.Mustache:
                    // Every occurrence of the delimiters is removed, not just the outer pair; for
                    // example, "[{ Total }]" becomes " Total ".
                    return text.Replace("{{", "").Replace("}}", "");
                case ExpressionType.LayoutData:
                    return text.Replace("[{", "").Replace("}]", "")
                        .Replace("[[", "").Replace("]]", "");
                default:
                    return text;
            }
        }
    }
}
