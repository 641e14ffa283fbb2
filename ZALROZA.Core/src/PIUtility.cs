/*
 * Reads and writes object properties by reflection through dotted paths, with a bracket notation
 * that indexes, sums, joins or lists collection items. It also copies matching properties between
 * objects, reads typed values from XPath nodes, and offers string, number, list and enum helpers,
 * a buffered file logger and plain data classes. GetPropValue splits the path with
 * TrySplitArrayNotation, walks the plain part with GetPropValueInternal, and passes any collection
 * to HandleIEnumerableValue. Assign and AssignDefaults go through AssignInternal, which reads with
 * GetPropValue, writes with SetPropValue and recurses into nested objects. ZalrozaException logs
 * through the logger singleton as it is built, and that logger queues entries before appending
 * them to a daily file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using System.Xml.Serialization;
using System.IO;
using System.Web;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Text;
using System.Xml.XPath;
using System.Globalization;
using System.Drawing.Text;
using System.Linq;

namespace ZALROZA.Core {
    public static class ZalrozaCoreExtension {
        #region Object Extension
        /// <summary>
        /// Walks the path one public property at a time, so "Role.Name" reads obj.Role and then its
        /// Name. It returns null as soon as a value along the way is null or a segment names no
        /// property. Brackets are not understood here.
        /// </summary>
        private static object GetPropValueInternal(object obj, string path) {
            foreach (string part in path.Split('.')) {
                if (obj == null) { return null; }
                Type type = obj.GetType();
                PropertyInfo info = type.GetProperty(part);
                if (info == null) { return null; }
                object temp = info.GetValue(obj, null);
                obj = temp;
            }
            return obj;
        }

        /// <summary>
        /// //object input sample: obj = objxyz 
        /// object path supported: "Role.AccessRight" or "Role.AccessRight[0].ID" or "Role.AccessRight[1]" or 
        /// "Role.AccessRight[**].Access_Desc" - [**] is flatMap returns object list or 
        /// "Role.AccessRight[*].Access_Desc" returns concatenated string or
        /// "Role.AccessRight[+].Access_ID" returns sum string or
        /// "Role.MenuRight[-]Menu_Desc" returns differentiated string or
        /// "Role.AccessRight[,]ID" - using comma returns ", " concatenated string like "1, 2, 3, 4, 5, 6"
        /// </summary>
        public static object GetPropValue(this object obj, string name) {
            // For "Role.AccessRight[0].ID" the tuple holds "Role.AccessRight", "ID" and "[0]".
            // Without a bracket the path comes back unchanged.
            var tupleMatches = TrySplitArrayNotation(name);
            string ojValue = tupleMatches.Item1;
            
            var value = GetPropValueInternal(obj, ojValue);
            // The path changes only when a bracket was removed, and only then is the value treated
            // as a sequence. A value that is not enumerable is returned as read, and a string
            // counts as enumerable, so its characters become the list.
            if (name != ojValue) {
                var parValue = tupleMatches.Item2;
                var matchValue = tupleMatches.Item3;
                var list = (value as IEnumerable)?.OfType<object>();
                if (list != null) {
                    var newValue = list.HandleIEnumerableValue(parValue,matchValue);
                    return newValue;
                }
            }
            return value;
        }

        /// <summary>
        /// A null result stays null, and a value already assignable to resultType is returned
        /// without conversion.
        /// </summary>
        public static object GetPropValue(this object obj, string name, Type resultType) {
            var value = GetPropValue(obj, name);
            if (value == null) return null;
            var convertedValue = resultType.IsAssignableFrom(value.GetType()) ? value : Convert.ChangeType(value, resultType);
            return convertedValue;
        }

        /// <summary>
        /// //object input sample: obj = objxyz 
        /// sample usage: obj.GetPropValue(T, "Role.AccessRight[,]ID") returns type T where typeof T is string
        /// result = "1, 2, 3, 4, 5, 6"
        /// object path supported: "Role.AccessRight" or "Role.AccessRight[0].ID" or "Role.AccessRight[1]" or 
        /// "Role.AccessRight[**].Access_Desc" - [**] is flatMap returns object list or 
        /// "Role.AccessRight[*].Access_Desc" returns concatenated string or
        /// "Role.AccessRight[+].Access_ID" returns sum string or
        /// "Role.MenuRight[-]Menu_Desc" returns differentiated string or
        /// "Role.AccessRight[,]ID" - using comma returns ", " concatenated string like "1, 2, 3, 4, 5, 6" 
        /// </summary>
        public static T GetPropValue<T>(this object obj, string name) {
            // A null result gives default(T), for example 0 for decimal, so the Sum case counts a
            // missing value as zero.
            var value = GetPropValue(obj, name);
            if (value == null) { return default(T); }
            var convertedValue = typeof(T).IsAssignableFrom(value.GetType()) ? (T)value : (T)Convert.ChangeType(value, typeof(T));
            return convertedValue;
        }

        /// <summary>
        /// The expression is the raw bracket text such as "[2]" or "[,]". Its inner text, with all
        /// brackets removed, is the index, the operator or the separator.
        /// </summary>
        private static object HandleIEnumerableValue(this IEnumerable<object> objList, string propertyToRetrieve, string expression) {

            var expType = GetHelperType(expression);
            var expressionData = expression.Replace("[", "").Replace("]", "");

            switch (expType) {
                case ObjectHelperType.AtIndex:
                    //Gets the object value at specified index
                    //Condition 1: if int is a valid num but the object index can be from -1 to length which default to index 0
                    var index = (string.IsNullOrEmpty(expressionData)) ? 0 : expressionData.IsNumeric() ? int.Parse(expressionData) : -1;
                    //id the index is valid continue
                    if (index >= 0 && index < objList.Count()) {
                        //IF THE PROPERTYTOGET IS NOT EMPTY GET THE PROPERTY ON THE OBJECT
                        return (!string.IsNullOrWhiteSpace(propertyToRetrieve)) ? (objList.ElementAtOrDefault(index)?.GetPropValue(propertyToRetrieve)) : objList.ElementAtOrDefault(index);
                    }
                    return null;

                // The fold starts at zero for both operators, so "[-]" over values 5 and 3 gives
                // -8, not 2. The result is returned as a string.
                case ObjectHelperType.Sum:
                    //USAGE [+] or [-]
                    //BOTH OPERATION EXPECTS THE SELECTED PROPERY VALUE TO BE A NUMBER
                    return objList.Select(o => o.GetPropValue<decimal>(propertyToRetrieve)).Aggregate<decimal, decimal>(decimal.Zero, (prev, next) => (expressionData == "+") ? prev + next : prev - next).ToString();

                // The bracket text itself is the separator, so "[,]" over IDs 1, 2 and 3 gives
                // "1,2,3".
                case ObjectHelperType.Concatenate:
                    //CONCATENATES ALL THE EXISTING video[*].links.link_href 
                    return string.Join(expressionData, objList.Select(o => o.GetPropValue<string>(propertyToRetrieve)));

                // "[]", "[*]" and an empty expression reach this case. With no trailing property
                // it returns the list itself, and otherwise it reads that property from each item.
                case ObjectHelperType.AllItems:
                    //RETURNS ALL
                    if (string.IsNullOrWhiteSpace(propertyToRetrieve)) return objList.ToList();
                    // FLATTEN array of objectArrays into one array
                    return (propertyToRetrieve.EndsWith("[**]"))
                        ? objList.SelectMany(d => d.GetPropValue<IEnumerable<object>>(propertyToRetrieve)).ToList()
                        : objList.Select(d => d.GetPropValue(propertyToRetrieve)).ToList();

            }

            // "[**]" (FlatMap) has no case above, so it ends here and returns the whole list
            // whatever trailing property was given.
            return objList.ToList();
        }

        /// <summary>
        /// The lazy pattern takes only the first bracket group. Trace for "Role.AccessRight[0].ID":
        /// the match "[0]" is removed from the tail to give ".ID", then from the path to give
        /// "Role.AccessRight.ID". Removing ".ID" leaves "Role.AccessRight", and the leading dot is
        /// dropped to give "ID". Without a match, Item3 is the empty string.
        /// </summary>
        private static Tuple<string, string, string> TrySplitArrayNotation(string path) {
            string pattern = @"\[(.)*?\]";
            var match = Regex.Match(path, pattern);
            string par = string.Empty;
            if (match.Success) {
                par = ReplaceFirst(path.Substring(match.Index), match.Value, "");
                path = ReplaceFirst(path, match.Value, "");
                if (!string.IsNullOrWhiteSpace(par)) {
                    path = path.Replace(par, "");
                    par = ReplaceFirst(par, ".", "");
                }
            }
            return Tuple.Create(path, par, match?.Value);
        }

        /// <summary>
        /// Returns null unless the value really is an object[]. A List such as the one the "[]"
        /// case returns gives null, and so does a value-type array such as int[]. Reference-type
        /// arrays pass by array covariance.
        /// </summary>
        public static object[] GetPropValueList(this object obj, string name) {
            var value = GetPropValue(obj, name);
            if (value == null) { return null; }
            return value as object[];
        }

        /// <summary>
        /// Checks the runtime type of obj, not T, so it works when T is object.
        /// </summary>
        public static bool HasProperty<T>(this T obj, string propertyName) {
            return obj.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance) != null;
        }

        /// <summary>
        /// Passes overrides as true, so every writable target property with a matching source
        /// property is replaced.
        /// </summary>
        public static void Assign<T>(this T TTarget, object TSource, Func<Type, object> convertFn = null) where T : new() {
            AssignInternal<T>(TTarget, TSource, true, null, convertFn);
        }

        /// <summary>
        /// By default only target properties that count as unset are filled, and canOverride can
        /// mark more values as replaceable.
        /// </summary>
        public static void AssignDefaults<T>(this T TTarget, object TSource, bool overrideDefaultValues = false, Func<object, bool> canOverride = null, Func<Type, object> convertFn = null) where T : new() {
            AssignInternal<T>(TTarget, TSource, overrideDefaultValues, canOverride, convertFn);
        }
      
        /// <summary>
        /// Copies values by property name from the source's public readable properties to the
        /// target's writable ones. Class types outside System namespaces are created again and
        /// filled recursively. Arrays are rebuilt item by item, and other values are copied under
        /// the overwrite rule below.
        /// </summary>
        private static void AssignInternal<T>(T TTarget, object TSource, bool overrides, Func<object, bool> canOverride = null, Func<Type, object> convertFn = null) where T : new() {
            if (TSource == null || TTarget == null) return;
            IEnumerable<PropertyInfo> sourceProperties = TSource.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead);
            // Any type whose namespace starts with "System" is copied as a single value, for
            // example string or DateTime, and is never walked into.
            Func<Type, bool> systemType = type => type.Namespace.StartsWith("System", StringComparison.Ordinal);
            Func<Type, bool> isCollectionFunc = type => !(type.Name.Equals("String", StringComparison.Ordinal)) && type.GetInterface("IEnumerable") != null;
            foreach (PropertyInfo prop in sourceProperties) {
                if (!HasProperty<T>(TTarget, prop.Name)) { continue; }
                // The target value is read before any change, and it decides both whether to
                // recreate a nested object and whether to overwrite a plain value.
                var targetValue = GetPropValue(TTarget, prop.Name);
                var propType = TTarget.GetType().GetProperty(prop.Name).PropertyType;
                if (TTarget.GetType().GetProperty(prop.Name).CanWrite == false) { continue; }
                if ((propType.IsClass && !systemType.Invoke(propType)) && !propType.IsCollectionType()) {
                    // When not overriding, a nested object that already exists is skipped
                    // entirely, so its own unset members are not filled from the source.
                    if (overrides || targetValue == null) {
                        // The true argument lets Activator use a non-public parameterless
                        // constructor.
                        SetPropValue(TTarget, prop.Name, Activator.CreateInstance(propType, true));
                        targetValue = GetPropValue(TTarget, prop.Name);
                    } else {
                        continue;
                    }
                    // The recursion passes overrides but not canOverride or convertFn, so nested
                    // objects use the default rule that no set value is replaceable.
                    AssignInternal(targetValue, prop.GetValue(TSource, null), overrides);
                } else { 
                    if (propType.IsCollectionType()) {
                        Type itemType = null;
                        // The lambda runs lazily and captures itemType, which must be assigned
                        // before it is invoked. Each string item is kept as it is. Any other item
                        // becomes a new itemType instance filled from the source item by Assign.
                        Func<IEnumerable<object>> getValue = () => {
                            return TSource.GetPropValueList(prop.Name)?.ToList().Select(o => {
                                if (itemType == typeof(string)) return o;
                                var newItem = Activator.CreateInstance(itemType, true);
                                newItem.Assign(o);
                                return Convert.ChangeType(newItem, itemType);
                            });
                        };
                        // Only array-typed target properties are rebuilt here, and other
                        // collection types such as List are left as they are. Arrays are replaced
                        // whenever the source yields one, whatever overrides says.
                        if (propType.BaseType?.FullName == "System.Array") {
                            itemType = propType.GetElementType();
                            var arr = getValue()?.ToArray();
                            if (arr != null) {
                                // Array.CreateInstance builds an array of the exact element type,
                                // which the property can accept, while the object[] from ToArray
                                // could not be assigned to, for example, a Foo[] property.
                                var arrObj = Array.CreateInstance(itemType, arr.Length);
                                arr.CopyTo(arrObj, 0);
                                SetPropValue(TTarget, prop.Name, arrObj);
                            }
                        }
                    } else {
                        // Without a callback, no set value counts as replaceable.
                        Func<object, bool> caFunc = canOverride ?? (val => false);
                        // A target counts as set when it is non-null, not the text "0", not false,
                        // not default(DateTime) and not accepted by canOverride. Only unset targets
                        // are overwritten. For example "0.00" is numeric but differs from "0", so
                        // it counts as set. Names ending in "Specified" are always copied so their
                        // XML-serializer flags follow the source.
                        if (overrides || !(targetValue != null && (!targetValue.ToString().IsNumeric() || targetValue.ToString() != "0") && !false.Equals(targetValue)
                            && (!targetValue.Equals(default(DateTime)) && !caFunc(targetValue))) || prop.Name.EndsWith("Specified")) {
                            SetPropValue(TTarget, prop.Name, prop.GetValue(TSource, null));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when obj is null or has no property of that name. T is the static type of
        /// value, so with T as object most property types go through Convert.ChangeType with the
        /// invariant culture. For example, "1.5" becomes 1.5m whatever the current culture is.
        /// </summary>
        public static void SetPropValue<T>(this object obj, string name, T value) {
            if (obj == null) { return; }
            Type objType = obj.GetType();
            PropertyInfo propInfo = objType.GetProperty(name);
            if (propInfo == null) { return; }

            Func<Type, bool> isNullableFunc = t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>);
            if (!isNullableFunc(propInfo.PropertyType) && value != null) {
                object newValue = (propInfo.PropertyType.IsAssignableFrom(typeof(T))) ? (object)value : Convert.ChangeType(value, propInfo.PropertyType, CultureInfo.InvariantCulture);
                propInfo.SetValue(obj, newValue, null);
            } else {
                // A nullable property takes null as null, and any other value is first converted
                // to the underlying type, so "5" becomes 5 for an int? property.
                object newValue = value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(propInfo.PropertyType), CultureInfo.InvariantCulture);
                propInfo.SetValue(obj, newValue, null);
            }
        }

        public static bool IsCollectionType(this Type type) {
            if (type == null) return false;
            // String is excluded by name even though it implements IEnumerable. Arrays and any
            // type implementing non-generic IEnumerable, such as List<int>, count as collections.
            Func<Type, bool> isCollectionFunc = tp => (tp.IsArray || (!tp.Name.Equals("String", StringComparison.Ordinal) && tp.GetInterface("IEnumerable") != null));
            return isCollectionFunc(type);
          
        }

        /// <summary>
        /// "[]" and "[*]" are checked before the numeric test, and the numeric test runs before the
        /// operator check, so "[-1]" is an index and not a subtraction. Any other text, such as
        /// "[,]" or "[ | ]", becomes a join separator.
        /// </summary>
        private static ObjectHelperType GetHelperType(string expression) {
            if (string.IsNullOrEmpty(expression) || expression == "[]" || expression == "[*]") return ObjectHelperType.AllItems;
            if (expression == "[**]") return ObjectHelperType.FlatMap;
            var expressionData = expression.Replace("[", "").Replace("]", "");
            if (expressionData.IsNumeric()) return ObjectHelperType.AtIndex;
            switch (expressionData) {
                case "+":
                case "-":
                    return ObjectHelperType.Sum;
            }
            return ObjectHelperType.Concatenate;
        }

        #endregion

        #region ENUM - ObjectHelperType
        /// <summary>
        /// GetHelperType never returns None.
        /// </summary>
        private enum ObjectHelperType {
            None,
            AllItems,   // '[*]' or no index [] - returns the entire object
            FlatMap,    // '[**]' - returns the entire list as un grouped list of objects
            AtIndex,    // [int number] - any number like [1], [2] - fetches a record at the index
            Sum,        // [+] or [-] addition or subtraction of a decimal value
            Concatenate // [xxx] uses the expression to concatenates arrays of objects like [,] - (a,b,c,d)
        }
        #endregion

        #region XPATH methods

        /// <summary>
        /// A missing or empty node yields the empty string instead of null.
        /// </summary>
        public static string GetNodeValue(this XPathNavigator navigator, string xpath, bool mandatory = false) {
            return navigator.GetNodeValue<string>(xpath, mandatory, string.Empty);
        }

        /// <summary>
        /// Returns defaulValue when the navigator is null, the node is missing or its text is
        /// empty. When mandatory is true, it throws ZalrozaException with MISSING_MANDATORY_DATA in
        /// those cases instead. The parser is chosen from the runtime type of defaulValue, not from
        /// T, so for T string the default "" takes the final Convert.ChangeType branch.
        /// </summary>
        public static T GetNodeValue<T>(this XPathNavigator navigator, string xpath, bool mandatory = false, T defaulValue = default(T)) where T : IConvertible {
            XPathNavigator targetNode = null;
            var operatValue = defaulValue;
            if (navigator == null) {
                if (mandatory) throw new ZalrozaException($"Missing mandatory xml tag <{xpath}> in the ticket file.", new ArgumentNullException(nameof(navigator)), ZalrozaErrorCode.MISSING_MANDATORY_DATA);
                return operatValue;
            }
            targetNode = navigator.SelectSingleNode(xpath);
            if (targetNode == null || string.IsNullOrEmpty(targetNode.Value)) {
                if (mandatory) throw new ZalrozaException($"Missing mandatory xml tag or tag without value <{xpath}>", new ArgumentNullException(nameof(xpath)), ZalrozaErrorCode.MISSING_MANDATORY_DATA);
                return operatValue;
            }

            string value = targetNode.Value;
            if (operatValue is DateTime) {
                var dateFormats = new[] { "ddMMyy", "dd/MM/yy", "dd.MM.yy", "dd MM yy", "dd-MM-yy", "yyyy-MM-dd", "dd-MM-yy 00:00:00" };
                DateTime temp;
                // Tries culture-aware parsing first and then the listed formats with the invariant
                // culture. For example, six-digit day-month-year text that general parsing rejects
                // matches "ddMMyy". When both fail, temp is DateTime.MinValue, not the caller's
                // default.
                if (!DateTime.TryParse(value, out temp))
                    DateTime.TryParseExact(value, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out temp);
                operatValue = (T)Convert.ChangeType(temp, typeof(T));
            } else if (operatValue is decimal) {
                decimal temp = decimal.Zero;
                // Parses with the invariant culture, so "1,234.50" gives 1234.50. Text that cannot
                // be parsed gives 0, not the default.
                decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out temp);
                operatValue = (T)Convert.ChangeType(temp, typeof(T));
            } else if (operatValue is int) {
                int temp = 0;
                // Uses the current culture, unlike the decimal branch, and text that cannot be
                // parsed gives 0.
                int.TryParse(value, out temp);
                operatValue = (T)Convert.ChangeType(temp, typeof(T));
            } else if (operatValue is byte) {
                byte temp = 0;
                byte.TryParse(value, out temp);
                operatValue = (T)Convert.ChangeType(temp, typeof(T));
            } else if (operatValue is long) {
                long temp = 0;
                long.TryParse(value, out temp);
                operatValue = (T)Convert.ChangeType(temp, typeof(T));
            } else if (operatValue is bool) {
                bool temp = false;
                int iTemp = 0;
                // "true" and "false" are read first, and then any integer text overrides them: "0"
                // gives false and "2" gives true. Other text gives false.
                bool.TryParse(value, out temp);
                if (int.TryParse(value, out iTemp)) temp = (iTemp == 0) ? false : true;
                operatValue = (T)Convert.ChangeType(temp, typeof(T));
            } else {
                // Other types such as string or double use Convert.ChangeType, which throws when
                // the text does not convert.
                operatValue = (T)Convert.ChangeType(value, typeof(T));
            }
            return operatValue;
        }
        #endregion
        
        #region Country Extensions
        /// <summary>
        /// Gives 0, the int default, when no country matches.
        /// </summary>
        public static int GetCountry3DigitIsoCode(this IList<Country> ctrlist, Func<Country, bool> predicate) => ctrlist.Where(predicate).Select(ct => ct.Iso).FirstOrDefault();
        public static string GetCountryName(this IList<Country> ctrlist, Func<Country, bool> predicate) => ctrlist.Where(predicate).Select(ct => ct.Name).FirstOrDefault();
        /// <summary>
        /// Compares Alpha3 ignoring case and returns null when no country matches.
        /// </summary>
        public static Country GetCountryByIsoAlpha3(this IList<Country> ctrlist, string cIsoAlpha3) => ctrlist.Where(c => c.Alpha3.Equals(cIsoAlpha3, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();      
        #endregion
        
        #region decimal Ext
        /// <summary>
        /// N2 follows the current culture, so 1234.5 with "EUR" gives "1,234.50 EUR" under en-US.
        /// </summary>
        public static string ToCurrencyStringWithCode(this decimal amount, string curCode) => $"{amount:N2} {curCode}";
        /// <summary>
        /// The currency symbol comes from the region of the configured numeric country code, while
        /// the digits follow CurrentUICulture. Without a symbol, a trailing space remains, as in
        /// "12.00 ".
        /// </summary>
        public static string ToCulturedCurrencyString(this decimal amount, bool includeCurrencySymbol = true) {
            var ci = int.Parse(SettingManager.Instance.Country.Country_Code);
            var ri = Utilities.GetRegionInfoFromCountryCode(ci);
            return String.Format(CultureInfo.CurrentUICulture, "{0:N2} {1}", amount, includeCurrencySymbol ? ri.ISOCurrencySymbol : string.Empty);
        }
        /// <summary>
        /// Rounds through a string in the current culture both ways: 1234.567 gives "1,234.57" and
        /// then 1234.57m, because the default decimal.Parse style accepts group separators.
        /// </summary>
        public static decimal ToDecimalTwoPlaces(this decimal val) => decimal.Parse(val.ToString("N2"));
        public static bool IsNumeric(this string val, IFormatProvider defaultCulture = null)
        {
            defaultCulture = defaultCulture ?? CultureInfo.CurrentCulture;
            try
            {
                decimal ignore;
                // NumberStyles.Any accepts currency symbols, group separators, parentheses and
                // exponents, so "(5)" and "1e3" count as numeric. A null string gives false.
                return decimal.TryParse(val, NumberStyles.Any, defaultCulture, out ignore)
                    // or, if the current culture doesn't work ...
                    || decimal.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out ignore);
            }
            catch { return false; }
        }
        #endregion

        #region String Ext
        /// <summary>
        /// Centres the trimmed text and puts the odd extra space on the right, so "ab" with 5 gives
        /// " ab  ". Text longer than maxLength comes back trimmed and otherwise unchanged.
        /// </summary>
        public static string PadJustify(this string source, int maxLength) {
            if (maxLength <= 0) return source;
            var temp = source.Trim();
            var space = (maxLength - temp.Length) / 2;
            return temp.PadLeft(temp.Length + space).PadRight(maxLength);
        }

        /// <summary>
        /// Wraps words greedily and joins them with a single space, whatever separator split them.
        /// The length test leaves out the joining space, so with maxLength 10, "abcd" and "efgh" (8
        /// &lt; 10) merge into a 9-character line. A word longer than maxLength becomes a line of
        /// its own without being broken.
        /// </summary>
        public static IEnumerable<string> SplitMax(this string source, int maxLength, params char[] separators) {
            if (separators.Length == 0) separators = new char[] { ' ' };

            string[] lword = source.Split(separators);

            string currentString = lword.FirstOrDefault();

            foreach (string word in lword.Skip(1)) {
                if (currentString.Length + word.Length < maxLength) {
                    currentString += $" {word}";
                } else {
                    yield return currentString;
                    currentString = $"{word}";
                }
            }
            yield return currentString;
        }

        public static string ReplaceFirst(this string source, string oldValue, string newValue) {
            // Escaping makes text like "[0]" or "." match literally, and the count of 1 limits the
            // replacement to the first occurrence.
            Regex rgx = new Regex(Regex.Escape(oldValue));
            return rgx.Replace(source, newValue, 1);
        }

        /// <summary>
        /// Returns true when every bit of flag is set in enumValue, so a zero-valued flag always
        /// gives true. The flag must be a declared member, so a combined value that is not declared
        /// throws ArgumentException.
        /// </summary>
        public static bool HasFlag(this Enum enumValue, Enum flag) {
            if (enumValue == null)
                return false;

            if (flag == null)
                throw new ArgumentNullException("value");

            if (!Enum.IsDefined(enumValue.GetType(), flag)) {
                throw new ArgumentException(
                    $"Enumeration type mismatch.  The flag is of type '{flag.GetType()}', was expecting '{enumValue.GetType()}'.");
            }

            ulong flagValue = Convert.ToUInt64(flag);
            return (Convert.ToUInt64(enumValue) & flagValue) == flagValue;
        }
        #endregion

        #region IList - Ext
        public static IList<T> InsertDummy<T>(this IList<T> source, T dummy) {
            // Changes the given list in place and returns that same list, so the dummy sits at
            // index 0.
            source.Insert(0, dummy);
            return source;
        }
        /// <summary>
        /// A null source counts as empty. Only the first element is pulled, so lazy sequences are
        /// not enumerated further.
        /// </summary>
        public static bool IsEmpty<TSource>(this IEnumerable<TSource> source) {
            if (source == null) return true;
            using (IEnumerator<TSource> e = source.GetEnumerator())
                if (e.MoveNext()) {
                    return false;
                }
            return true;
        }
        #endregion

        #region Customer Ext
        /// <summary>
        /// A null or empty ID never matches the configured dummy ID.
        /// </summary>
        public static bool IsRalleraDummy(this Customer cust) => !string.IsNullOrEmpty(cust.ID) && cust.ID == SettingManager.Instance.Local.DummyCustomerID;
        #endregion

        #region FUNC - Curried & Partials
        //TPP is the curried of the second func with the first arg stored in scope
        public static Func<TPP, Func<TP, TResult>> Curry<TPP, TP, TResult>(this Func<TPP, TP, TResult> func) =>
            (tfirst) => ((tsecond) => func(tfirst, tsecond));

        /// <summary>
        /// Fixes the first argument, so f.Partial(a)(b) calls f(a, b), while Curry gives
        /// f.Curry()(a)(b).
        /// </summary>
        public static Func<TSecond, TResult> Partial<TFirst, TSecond, TResult>(this Func<TFirst, TSecond, TResult> func, TFirst first) => second => func(first, second);
        #endregion

        /// <summary>
        /// Any exception goes to logAction and default(TResult) is returned, so a caller cannot
        /// tell a failure from a real default result.
        /// </summary>
        public static TResult NeverThrows<TResult>(Func<TResult> valFunc, Action<Exception> logAction = null) {
            TResult result = default(TResult);
            try {
                result = valFunc();
            } catch (Exception x) {
                logAction?.Invoke(x);
            }
            return result;
        }

        public static string SerializeToString<T>(T data) {
            // StringWriter reports UTF-16, so the XML declaration in the returned text names
            // utf-16.
            XmlSerializer xs = new XmlSerializer(typeof(T));
            using (StringWriter output = new StringWriter()) {
                xs.Serialize(output, data);
                return output.ToString();
            };
        }
        
        public static bool HasPluggin(this IEnumerable<Pluggin> source, string name) {
            // Only the first plugin with a matching type decides the result. A null source or no
            // match gives false.
            return source?.Where(p => p.PlugginType == name)?.FirstOrDefault()?.Enable ?? false;
        }
    }


    public class Operator {
        public string ID { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
    }

    public class PaymentDetail {
        public string Name { get; set; }
        public int Method { get; set; }
        public byte CardType { get; set; }
        public decimal Amount { get; set; }
        public string CreditCardExpiryDate { get; set; }
        public string CreditCardNumber { get; set; }
        public string CreditCardToken { get; set; }
        public string CreditCardTokenProvider { get; set; }
        public string PaymentMethodName { get; set; }

        /// <summary>
        /// Method starts at -1 so that it differs from the int default of 0.
        /// </summary>
        public PaymentDetail() {
            Method = -1;
            Amount = decimal.Zero;
        }
    }

    [Serializable]
    class ZalrozaException : Exception {
        public ZalrozaErrorCode ZalrozaError { get; set; }
        public string ErrorCode { get; set; }
        public ZalrozaException() {
        }

        public ZalrozaException(string message, ZalrozaErrorCode zalrozaError, string errCode = "") : base(message) {
            ZalrozaError = zalrozaError;
            ErrorCode = errCode;
            ZalrozaLogger.Instance.LogError(message);
        }

        /// <summary>
        /// inner must not be null, because its Message and StackTrace are read for the log entry.
        /// </summary>
        public ZalrozaException(string message, Exception inner, ZalrozaErrorCode zalrozaError) : base(message, inner) {
            ZalrozaError = zalrozaError;
            ZalrozaLogger.Instance.LogError(message, $"{inner.Message}\n{inner.StackTrace}");
        }

        /// <summary>
        /// ZalrozaError comes from the argument and is not read back from info.
        /// </summary>
        protected ZalrozaException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context, ZalrozaErrorCode zalrozaError) : base(info, context) {
            ZalrozaError = zalrozaError;
        }
    }

    /// <summary>
    /// Singleton IZalrozaLogger Logger implementation
    /// </summary>
    public class ZalrozaLogger : IZalrozaLogger {
        /// <summary>
        /// Shared by all callers. It is filled on first access to Instance, and each later access
        /// returns the cached logger.
        /// </summary>
        static IZalrozaLogger _instance = null;

        /// <summary>
        /// The instance is built by Factories.CreateLogger, so it may be some other IZalrozaLogger, not
        /// this class.
        /// </summary>
        public static IZalrozaLogger Instance {
            get {
                if (_instance == null) {
                    lock (logLock) {
                        _instance = Factories.CreateLogger();
                    }
                }
                return _instance;
            }
        }
        static object logLock = new object();

        /// <summary>
        /// Buffers entries until a flush. AddLog reaches it only while holding a lock on the queue
        /// itself.
        /// </summary>
        readonly Queue<Log> _logQueue = new Queue<Log>();
        /// <summary>
        /// Measured from the last time QueueExpirationReached returned true, because FlushToFile
        /// does not update _lastFlushed.
        /// </summary>
        readonly int LOGLIFETIME = 5; // 5 seconds
        readonly int QUEUESIZE = 5;
        DateTime _lastFlushed = DateTime.Now;
        public ZalrozaLogger() { }

        /// <summary>
        /// Writes any entries still queued when the finalizer runs.
        /// </summary>
        ~ZalrozaLogger() { FlushToFile(); }

        /// <summary>
        /// A relative or empty folder setting resolves against the current directory. Each day gets
        /// its own file, Log_yyyyMMdd.txt, and the folder and an empty file are created when they
        /// are missing.
        /// </summary>
        string GetLogFilePath() {
            string LogFolderPath = string.IsNullOrEmpty(SettingManager.LOG_FOLDER_PATH) ? Path.GetFullPath("Log") : Path.GetFullPath(SettingManager.LOG_FOLDER_PATH);
            var lFilePath = Path.Combine(LogFolderPath, $"Log_{DateTime.Now.ToString("yyyyMMdd")}.txt");

            if (!Directory.Exists(LogFolderPath)) {
                Directory.CreateDirectory(LogFolderPath);
            }

            if (!File.Exists(lFilePath)) {
                using (File.Create(lFilePath)) { }
            }
            return lFilePath;
        }

        void AddLog(ZalrozaLogType Ltype, string message, string stackTrace = "") {
            // Nothing is queued while logging is disabled.
            if (SettingManager.LOG_ENABLED) {
                lock (_logQueue) {
                    var log = new Log(Ltype, message, stackTrace);
                    _logQueue.Enqueue(log);
                    //if _logQueue.Count is bigger than the predetermined of QUEUESIZE and LOG TWICK THREASHOLD is reached
                    if (_logQueue.Count < QUEUESIZE && !QueueExpirationReached() && log.LogLevel != ZalrozaLogType.ERROR) { } else { FlushToFile(); }
                }
            }
        }

        /// <summary>
        /// Appends and drains queued entries in arrival order. Failures are swallowed, and if the
        /// file cannot be opened the entries stay queued for the next flush.
        /// </summary>
        void FlushToFile() {
            if (_logQueue.Count > 0) {
                try {
                    var lFilePath = GetLogFilePath();

                    using (var fs = File.Open(lFilePath, FileMode.Append, FileAccess.Write))
                    using (StreamWriter sw = new StreamWriter(fs)) {
                        while (_logQueue.Count > 0) {
                            Log log = _logQueue.Dequeue();
                            sw.WriteLine(log.ToString());
                        }
                    }
                } catch (Exception) { }
            }
        }

        bool QueueExpirationReached() {
            if ((DateTime.Now - _lastFlushed).TotalSeconds >= LOGLIFETIME) {
                _lastFlushed = DateTime.Now;
                return true;
            } return false;
        }

        public void LogMessage(string message) => AddLog(ZalrozaLogType.INFO, message);

        public void LogWarning(string message) => AddLog(ZalrozaLogType.WARNING, message);

        public void LogError(string message, string stackTrace = "") => AddLog(ZalrozaLogType.ERROR, message, stackTrace);

        public void LogPiCall(string message) {
            // Needs the PI-call setting on top of the general logging switch that AddLog checks.
            if (SettingManager.LOG_PI_CALLS) { AddLog(ZalrozaLogType.PICALL, message); }
        }

        /// <summary>
        /// Logged at ERROR level, so the entry triggers an immediate flush.
        /// </summary>
        public void LogException(Exception Ex) => AddLog(ZalrozaLogType.ERROR, Ex.Message, Ex.StackTrace);

        public void LogArgumentLine(string[] args) {
            StringBuilder sb = new StringBuilder();
            // Each argument is followed by a space, so the line ends with a trailing space.
            foreach (string s in args) { sb.AppendFormat("{0} ", s); }
            this.LogMessage($"[ARGS] - {sb.ToString()}");
        }
    }

    [Serializable]
    public class Log {
        public string Message { get; set; }
        public ZalrozaLogType LogLevel { get; set; }
        public string StackTrace { get; set; }
        public string LogDateTime { get; set; }

        public Log(ZalrozaLogType Loglevel, string message, string stackTrace) {
            this.Message = message;
            this.StackTrace = stackTrace;
            this.LogLevel = Loglevel;
            // Stamped when the entry is created, so the file shows the time it was queued rather
            // than the time it was written.
            this.LogDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        public override string ToString() {
            var sb = new StringBuilder();
            // A line looks like "ZALROZA[ver] 2020-01-01 10:00:00.000 [INFO]\tmessage". Stack traces
            // follow between BEGIN and END markers.
            sb.AppendFormat("ZALROZA[{0}] {1} [{2}]\t{3}", SettingManager.PIVersion.ClientVersion, LogDateTime, LogLevel.ToString(), Message);
            if (!string.IsNullOrEmpty(StackTrace)) {
                sb.AppendLine();
                sb.AppendLine("[STACK TRACE BEGIN]");
                sb.AppendLine(StackTrace);
                sb.Append("[STACK TRACE END]");
            }
            return sb.ToString();
        }
    }

    public class Refund {
        public RefundMethod Method { get; set; }
        public string RefundCode { get; set; }
        public string CardType { get; set; }
        public string CardBrand { get; set; }
        public string CardNumber { get; set; }
        public string CardNumberMasked { get; set; }
        public string CardStartDate { get; set; }
        public string CardExpiryDate { get; set; }
        public string CardAuthaurisationCode { get; set; }
        public string CardToken { get; set; }
        public string CardTokenProvider { get; set; }
        public int ChequeCurrency { get; set; }
        public decimal ChequeAmount { get; set; }
        public string AltPersonName { get; set; }
        public string AltPersonAddress { get; set; }
        public string AltPersonZipCode { get; set; }
        public string AltPersonCity { get; set; }
        public Country AltPersonCountry { get; set; }
        public string BankName { get; set; }
        public string BankAddress { get; set; }
        public string Bic { get; set; }
        public string BankBranchCode { get; set; }
        public string Accountnumber { get; set; }
        public string AccountHolderName { get; set; }
        public string AccountKey { get; set; }
        public string Iban { get; set; }

        public decimal VatOffServicefee { get; set; }
        //Alipay
        public long AliPayMobileNo { get; set; }

        //UnionPay
        public string LoyaltyCardNumber { get; set; }
    }
}
