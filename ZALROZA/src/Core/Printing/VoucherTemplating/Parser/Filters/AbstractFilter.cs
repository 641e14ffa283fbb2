/*
 * Base for template filters. The constructor splits a filter expression into a name and
 * ';'-separated parameters, then calls InitParams so each subclass can read its parameters into
 * properties. ApplyFilter then transforms the text. Shared settings arrive through Inject into
 * _GlobalConfig, which GetContextCulture reads to choose the culture for number and date
 * formatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALROZA.Core.Printing.VoucherTemplating.Parser.Filters
{
    public abstract class AbstractFilter : IFilter
    {
        /// <summary>
        /// Hard line break
        /// </summary>
        public const string HARD_LINE_BREAK = "[|]";

        /// <summary>
        /// Key of LINE_MAX_LEN_CONFIG_NAME into globalconfig
        /// </summary>
        public const string LINE_MAX_LEN_CONFIG_NAME = "maxcharperline";

        /// <summary>
        /// Key of LOCAL_CONFIG_NAME into globalconfig
        /// </summary>
        public const string LOCAL_CONFIG_NAME = "localization";

        /// <summary>
        /// <see cref="IFilter"/> params separator 
        /// </summary>
        protected const char _ParamSeparator = ';';

        protected AbstractFilter(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                throw new ArgumentNullException(nameof(filter));
            }
            RawFilter = filter;
            // Only the first colon separates name from parameters; later colons are rejoined, so
            // "match:a:b" has RawParam "a:b". With no colon, RawParam is empty and Params holds
            // one empty string, so ElementAtOrDefault(0) gives "" and ElementAtOrDefault(1) gives
            // null.
            var parts = filter.Split(':');
            Name = parts.FirstOrDefault();
            RawParam = parts.Length > 1 ? string.Join(":", parts.Skip(1)) : string.Empty;
            Params = RawParam.Split(_ParamSeparator);
            // Runs from the base constructor before the subclass constructor body, so values a
            // subclass sets there, such as FillFilter's sides or ContainsFilter's Contains, are
            // not yet set inside InitParams.
            InitParams();
        }

        protected Dictionary<string, object> _GlobalConfig
        {
            get;
            private set;
        }

        protected string RawFilter { get; set; }

        public string Name { get; set; }

        protected string RawParam { get; set; }

        public IEnumerable<string> Params
        {
            get;
            private set;
        }

        /// <summary>
        /// Apply <see cref="IFilter"/> to the text.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public abstract string ApplyFilter(string text);

        /// <summary>
        /// Initilize rawparams 
        /// </summary>
        protected virtual void InitParams()
        {

        }

        /// <summary>
        /// Get specified culture into context
        /// </summary>
        /// <param name="defaultfp"></param>
        /// <returns></returns>
        protected virtual IFormatProvider GetContextCulture(IFormatProvider defaultfp)
        {
            // Without Inject or a localization key the caller's default is used; otherwise the
            // value must be a culture name the CultureInfo constructor accepts, or it throws.
            if (_GlobalConfig != null && _GlobalConfig.ContainsKey(AbstractFilter.LOCAL_CONFIG_NAME))
            {
                if (_GlobalConfig[AbstractFilter.LOCAL_CONFIG_NAME] == null)
                {
                    return defaultfp;
                }
                var cult = new System.Globalization.CultureInfo(_GlobalConfig[AbstractFilter.LOCAL_CONFIG_NAME] as string, useUserOverride: false);
                if (cult != null)
                {
                    return cult;
                }
            }
            return defaultfp;
        }

        /// <summary>
        /// Inject global configuration
        /// </summary>
        /// <param name="config"></param>
        public virtual void Inject(params KeyValuePair<string, object>[] config)
        {
            // Created on the first Inject; the first value given for a key is kept and later ones
            // are ignored.
            if (_GlobalConfig == null)
            {
                _GlobalConfig = new Dictionary<string, object>();
            }
            foreach (var c in config)
            {
                if (!_GlobalConfig.ContainsKey(c.Key))
                {
                    _GlobalConfig.Add(c.Key, c.Value);
                }
            }
        }
    }
}
