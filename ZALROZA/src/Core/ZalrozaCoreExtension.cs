using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml.XPath;
using ZALROZA.Core.Configuration;
using System.Reflection;

/// <summary>
/// Description of UtilitiesExtension.
/// </summary>
namespace ZALROZA.Core
{
    public static class ZalrozaCoreExtension
    {
        #region Object Property

        #region Get Property

        /// <summary>
        /// Get the value of an object property
        /// </summary>
        /// <param name="obj">The source object.</param>
        /// <param name="name">The property name/path to get: 
        /// Property[]; Property[index].Property; 
        /// Property[]Property;
        /// Property[+].SubProperty; Property[+]SubProperty;
        /// Property[+-].SubProperty; Property[+-]SubProperty;
        /// Property[.] ; Property[,] ;
        /// Property[--shiftDate].SubProperty; Property[-5].SubProperty;
        /// Property [**] Means Explicit Flat Of the HashTable.</param>
        /// <returns>Property value</returns>
        public static object GetPropValue(this object obj, string name)
        {
            // Resolves one path that may carry a single bracket expression; the text before the
            // bracket is read as a dotted property path and the rest is applied to the resulting
            // sequence.
            object Dowork(object source, string pName)
            {
                var tpl = TrySplitArrayNotation(pName);
                var pPath = tpl.Item1;
                // The base path is always read from the outer obj, not from source, so nested
                // calls from HandleFlatMap read the object GetPropValue was called on.
                object o = GetPropValueInternal(obj, pPath);
                // No bracket was found, so the split path equals the input and the plain property
                // value is returned.
                if (pName == pPath)
                {
                    return o;
                }

                var separator = tpl.Item2;
                var aName = tpl.Item3;

                // A bracket applied to a non-enumerable value is ignored and the value is returned
                // as is.
                if (!(o is IEnumerable ol))
                {
                    return o;
                }

                var propertyValues = ol.OfType<object>();
                return HandleIEnumerableValue(propertyValues, separator, aName);
            }

            // Splits at the first [**]: the part before it is read as a list, wrapped in an
            // anonymous object under OList, and the remainder is read from that wrapper, so
            // "A[**]B" becomes "OList[]B" on the wrapper.
            object HandleFlatMap(string fpath, object source)
            {
                var parts = fpath.Split(new string[] { "[**]" }, StringSplitOptions.RemoveEmptyEntries);
                var res = Dowork(source, parts.First() + "[**]"); 
                var resItem = new
                {
                    OList = res
                };

                var nextPath = fpath.Replace(parts.First() + "[**]", "");
                // A remainder already starting with a bracket keeps its own expression; otherwise
                // [] is inserted so each item of OList is read.
                var sep = nextPath.StartsWith("[") ? string.Empty : "[]";
                var flatMapPath = "OList" + sep + nextPath;
                return !string.IsNullOrEmpty(flatMapPath) ? resItem.GetPropValue(flatMapPath) : res;
            }

            if (!name.Contains("[**]"))
            {
                return Dowork(obj, name);
            }

            return HandleFlatMap(name, obj);
        }
        
        /// <summary>
        /// Get the value of an object property with type
        /// </summary>
        /// <param name="obj">The source object.</param>
        /// <param name="name">The property name/path to get: 
        /// Property[]; Property[index].Property; 
        /// Property[]Property;
        /// Property[+].SubProperty; Property[+]SubProperty;
        /// Property[+-].SubProperty; Property[+-]SubProperty;
        /// Property[.] ; Property[,] ;
        /// Property[--shiftDate].SubProperty; Property[-5].SubProperty;
        /// Property [**] Means Explicit Flat Of the HashTable.</param>
        /// <param name="resultType">The Expected result Type</param>
        /// <returns>Property value</returns>
        public static object GetPropValue(this object obj, string name, Type resultType)
        {
            var value = GetPropValue(obj, name);
            if (value == null)
            {
                return null;
            }

            // Values that are not already of the requested type go through Convert.ChangeType,
            // which throws for values that are not IConvertible or cannot be converted.
            if (!resultType.IsAssignableFrom(value.GetType()))
            {
                return Convert.ChangeType(value, resultType);
            }

            return value;
        }

        /// <summary>
        /// Get the value of an object property with type
        /// </summary>
        /// <param name="obj">The source object.</param>
        /// <param name="name">The property name/path to get: 
        /// Property[]; Property[index].Property; 
        /// Property[]Property;
        /// Property[+].SubProperty; Property[+]SubProperty; 
        /// Property[+-].SubProperty; Property[+-]SubProperty;
        /// Property[.]; Property[,];
        /// Property[--shiftDate].SubProperty; Property[-5].SubProperty;
        /// Property [**] Means Explicit Flat Of the HashTable.</param>
        /// <returns>Property value</returns>
        public static T GetPropValue<T>(this object obj, string name)
        {
            var value = GetPropValue(obj, name);
            if (value == null)
            {
                return default(T);
            }

            // Same conversion rule as the Type overload; a null value yields default(T), so 0 for
            // value types.
            if (!typeof(T).IsAssignableFrom(value.GetType()))
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }

            return (T)value;
        }

        /// <summary>
        /// Walks a dot-separated path of public instance properties; a null step or an unknown name
        /// anywhere returns null instead of throwing.
        /// </summary>
        private static object GetPropValueInternal(object obj, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (obj == null)
                {
                    return null;
                }

                var info = obj.GetType().GetProperty(name);
                if (info == null)
                {
                    return null;
                }

                obj = info.GetValue(obj, null);
            }

            return obj;
        }

        #region Extenstion Utlities Methods

        /// <summary>
        /// Read a property value according to IEnumerable object case.
        /// </summary>
        /// <param name="objList">The source object which must be an 
        /// IEnumerable</param>
        /// <param name="propertyToRetrieve">the property to retrieve</param>
        /// <param name="expression">the expression part string
        /// <remarks>
        /// ; [] ; [*] => Retrive the All List as is
        /// ; [0..n] => Retreive item at this index
        /// ; [+-] => Sum, Substract Of all items in List
        /// ; [.] ; [,] => String Concatenate with separator within[]
        /// </remarks>
        /// </param>
        /// <returns>Return the item at index.</returns>
        private static object HandleIEnumerableValue(
            this IEnumerable<object> objList,
            string propertyToRetrieve,
            string expression)
        {
            // The expression still carries its brackets here; they are stripped afterwards to get
            // the index, operator or separator.
            ObjectHelperType helperType = GetHelperType(expression);
            string expressionData = expression.Replace("[", "").Replace("]", "");
            switch (helperType)
            {
                case ObjectHelperType.AtIndex:
                    // An empty expression means index 0; a numeric text that is not an integer,
                    // such as "1.5", makes int.Parse throw.
                    var index = string.IsNullOrEmpty(expressionData) ? 0 :
                        expressionData.IsNumeric() ? int.Parse(expressionData) : -1;

                    // Out-of-range indexes, including negatives such as [-5], return null rather
                    // than throwing.
                    if (index >= 0 && index < objList.Count())
                    {
                        return string.IsNullOrWhiteSpace(propertyToRetrieve) ?
                                                   objList.ElementAtOrDefault(index) :
                                                   objList.ElementAtOrDefault(index)?.GetPropValue(propertyToRetrieve);
                    }

                    return null;

                case ObjectHelperType.Sum:
                    // The fold starts from zero, so [-] gives the negated total: items 3 and 4
                    // yield "-7", not "-1". The result is a string, not a decimal.
                    return objList.Select(o => o.GetPropValue<decimal>(propertyToRetrieve))
                                   .Aggregate(decimal.Zero, (prev, next) => expressionData == "+" ?
                                                                        prev + next : prev - next)
                                    .ToString();

                case ObjectHelperType.Concatenate:
                    // Whatever is between the brackets becomes the separator, so [,] over "a" and
                    // "b" gives "a,b".
                    return string.Join(expressionData, objList.Select(o => o.GetPropValue<string>(propertyToRetrieve)));

                case ObjectHelperType.AllItems:
                    if (string.IsNullOrWhiteSpace(propertyToRetrieve))
                    {
                        return objList.ToList();
                    }

                    if (!propertyToRetrieve.EndsWith("[**]"))
                    {
                        return objList.Select(d => d.GetPropValue(propertyToRetrieve)).ToList();
                    }

                    // A trailing [**] flattens each item's list into one list; an item whose value
                    // is null makes SelectMany throw.
                    return objList.SelectMany(d => d.GetPropValue<IEnumerable<object>>(propertyToRetrieve)).ToList();

                default:
                    return objList.ToList();
            }
        }

        /// <summary>
        /// Try to split property [] from path
        /// </summary>
        /// <param name="path">The path to split</param>
        /// <returns>Tuple item1 = path, item2 = separator, item3 = array notation </returns>
        private static Tuple<string, string, string> TrySplitArrayNotation(string path)
        {
            // Lazy match of the first bracketed group only; later brackets stay in the remaining
            // text.
            string pattern = @"\[(.)*?\]";

            Match match = Regex.Match(path, pattern);
            string sepExpression = string.Empty;

            if (match.Success)
            {
                // The text after the bracket becomes the sub-path; for "Items[0].Name" this is
                // ".Name", later reduced to "Name".
                sepExpression = path.Substring(match.Index).ReplaceFirst(match.Value, "");
                path = path.ReplaceFirst(match.Value, "");
                if (!string.IsNullOrWhiteSpace(sepExpression))
                {
                    // Removes the sub-path text from the end of the base path.
                    path = path.Substring(0, path.Length - sepExpression.Length);
                    sepExpression = sepExpression.ReplaceFirst(".", "");
                }
            }

            return Tuple.Create(path, sepExpression, match?.Value);
        }

        /// <summary>
        /// possible expression types
        /// </summary>
        private enum ObjectHelperType
        {
            None = 0,
            AllItems,
            FlatMap,
            AtIndex,
            Sum,
            Concatenate
        }

        private static ObjectHelperType GetHelperType(string expression)
        {
            // Order matters: [] and [*] must be caught before the numeric test, and [**] before
            // the fallback to Concatenate.
            if (string.IsNullOrEmpty(expression) || expression == "[]" || expression == "[*]")
            {
                return ObjectHelperType.AllItems;
            }

            if (expression == "[**]")
            {
                return ObjectHelperType.FlatMap;
            }

            string expressionPart = expression.Replace("[", "").Replace("]", "");

            // IsNumeric accepts culture and invariant formats, so signs, decimals and thousands
            // separators also select AtIndex.
            if (expressionPart.IsNumeric())
            {
                return ObjectHelperType.AtIndex;
            }

            if (expressionPart == "+" || expressionPart == "-")
            {
                return ObjectHelperType.Sum;
            }

            return ObjectHelperType.Concatenate;
        }

        /// <summary>
        /// Get the value as array if type is an array.
        /// </summary>
        /// <param name="obj">The source object</param>
        /// <param name="name">The property Name</param>
        /// <returns>The value as array if type is an array</returns>
        public static object[] GetPropValueList(this object obj, string name)
        {
            var value = GetPropValue(obj, name);
            // Only real arrays are returned; a List or other collection yields null.
            return value == null ? null : value as object[];
        }

        /// <summary>
        /// Whether this object has the property.
        /// </summary>
        /// <typeparam name="T">The to check type</typeparam>
        /// <param name="obj">the object</param>
        /// <param name="propertyName">The property name</param>
        /// <returns>True if the property exist</returns>
        public static bool HasProperty<T>(this T obj, string propertyName)
        {
            return obj.GetType().GetProperty(propertyName,
                                             BindingFlags.Instance | BindingFlags.Public) != null;
        }
        #endregion
        #endregion

        #region Assign

        /// <summary>
        /// Assign the source property value to the target property value;
        /// </summary>
        /// <typeparam name="T">The target Type</typeparam>
        /// <param name="target">The target instance object</param>
        /// <param name="source">The source instance object</param>
        /// <param name="convertFn">where key is Tuple (Source type;Target Type) the value is the convert function 
        /// from source to target type</param>
        public static void Assign<T>(this T target, object source,
                                     IDictionary<Tuple<Type, Type>, Func<object, object>> convertFn = null) where T : new()
        {
            AssignInternal(target, source, true, convertFn: convertFn);
        }

        /// <summary>
        /// Assign the source property value to the target property value; 
        /// for both object and properties to assign default must be initializied first
        /// We can not distinguish if the target has been new assigand and if it has not been choosen yet
        /// </summary>
        /// <typeparam name="T">The target Type</typeparam>
        /// <param name="target">The target instance object</param>
        /// <param name="source">The source instance object</param>
        /// <param name="overrideDefaultValues">If true, the source property 
        /// value will override the target property value even if the
        /// target property is different from it's default value (default(T)); 
        /// </param>
        /// <param name="canOverride">Can Override theard safe bool property</param>
        /// <param name="convertFn">where key is Tuple (Source type;Target Type) the value is the convert function 
        /// from source to target type</param>
        /// <remarks>
        /// string.Empty, 0, false, or default(DateTime) are default value if they are not initialized yet this means that
        /// even if the overridedDefault is true the assignment will not be done carrefull.
        /// WARNING if you properties have enums with "None" as first value it will not be overrided
        /// </remarks>
        public static void AssignDefaults<T>(this T target, object source, bool overrideDefaultValues = false,
                                             Func<object, bool> canOverride = null,
                                             IDictionary<Tuple<Type, Type>, Func<object, object>> convertFn = null)
            where T : new()
        {
            AssignInternal(target, source, overrideDefaultValues, canOverride, convertFn);
        }

        /// <summary>
        /// Copies same-named readable public properties from source onto target. Nested classes are
        /// rebuilt recursively, arrays are rebuilt item by item, and other properties are copied
        /// through the optional converter.
        /// </summary>
        private static void AssignInternal<T>(T target, object source, bool overrides,
                                              Func<object, bool> canOverride = null,
                                              IDictionary<Tuple<Type, Type>, Func<object, object>> convertFn = null)
            where T : new()
        {
            if (source == null || target == null)
                return;

            //get properties of the source object
            foreach (var prop in source.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                       .Where(p => p.CanRead))
            {
                // check if the target object has this property
                if (!target.HasProperty(prop.Name)) continue;

                // if so, get the value of this property
                var targetPropValue = target.GetPropValue(prop.Name);
                Type targetPropType = target.GetType().GetProperty(prop.Name)
                                            .PropertyType;

                // check if the current target property can be overwritten
                if (!target.GetType().GetProperty(prop.Name).CanWrite) continue;
                //if the source is a class, not a string, and not a list then we create a instance and call yourself.
                if (targetPropType.IsClass && !IsSystemType(targetPropType) && !IsCollectionType(targetPropType))
                {
                    // A non-system class property is replaced with a new instance when overriding
                    // or when the target is null, then filled from the source value.
                    if (overrides || targetPropValue == null)
                    {
                        target.SetPropValue(prop.Name, Activator.CreateInstance(targetPropType, true));
                        targetPropValue = target.GetPropValue(prop.Name);
                        AssignInternal(targetPropValue, prop.GetValue(source, null), overrides, canOverride, convertFn);
                    }
                }
                else if (IsCollectionType(targetPropType)) // if the source is a list like, Arry, List<>
                {
                    Type itemType = null;

                    // Only true arrays are handled; other collection types such as List<T> are
                    // left untouched.
                    if ("System.Array".Equals(targetPropType.BaseType?.FullName))
                    {
                        itemType = targetPropType.GetElementType();

                        //iterate and add items
                        var propValueList = (source.GetPropValue(prop.Name) as Array)?.Cast<object>().ToList()
                                                  .Select(o =>
                                                  {
                                                      if (itemType.IsValueType || itemType == typeof(string))
                                                          return o;
                                                      var item = Activator.CreateInstance(itemType, true);
                                                      // Each element is copied with Assign, which always
                                                      // overrides, whatever the caller's override flag.
                                                      item.Assign(o, convertFn);
                                                      return Convert.ChangeType(item, itemType);
                                                  })
                                                  .ToArray();

                        if (propValueList != null)
                        {
                            Array arr = Array.CreateInstance(itemType, propValueList.Length);
                            propValueList.CopyTo(arr, 0);
                            target.SetPropValue(prop.Name, arr);
                        }
                    }
                }
                else
                {
                    Func<object, bool> theCanOverride = canOverride ?? (val => false);
                    Func<object, object> fnconvert = null;
                    // The converter is looked up by the exact pair (source property type, target
                    // property type); when none is found the value is copied unchanged.
                    Func<object, object> fn = convertFn?.TryGetValue(Tuple.Create(prop.PropertyType, targetPropType),
                                                 out fnconvert) == true ? fnconvert : (val) => val;
                    //else we copy or replace the source Property Value to the target Property Value
                    if (!overrides && targetPropValue != null)
                    {
                        if ((!targetPropValue.ToString().IsNumeric() || targetPropValue.ToString() != "0") && !false.Equals(targetPropValue))
                        {
                            if (!targetPropValue.Equals(default(DateTime)) &&
                                !theCanOverride(targetPropValue) &&
                                !prop.Name.EndsWith("Specified")) //Duh for Workaround IMS Bug
                                continue;
                        }
                    }
                    target.SetPropValue(prop.Name, fn(prop.GetValue(source, null)));
                }
            }

            bool IsSystemType(Type type)
            {
                return type.Namespace.StartsWith("System", StringComparison.Ordinal);
            }
        }

        /// <summary>
        /// Set the value of the property by it's name. If the value is null or 
        /// empty than the target property will
        /// be set with it's default value ( 0 , empty string , etc ).
        /// </summary>
        /// <typeparam name="T">The target instance Type</typeparam>
        /// <param name="obj">The target instance object</param>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The value of the property</param>
        public static void SetPropValue<T>(this object obj, string name, T value)
        {
            // Nullable<T> targets convert to the underlying type, since Convert.ChangeType cannot
            // target Nullable<T> directly.
            bool IsNullableType(Type t)
            {
                return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>);
            }

            if (obj == null)
                return;

            PropertyInfo info = obj.GetType()
                                   .GetProperty(name);
            if (info == null)
                return;
            object safeVal;
            if (!IsNullableType(info.PropertyType) && value != null)
            {
                // Conversion uses the invariant culture, so a string like "1,5" does not parse as
                // 1.5. A null value is stored as null, which a non-nullable value-type property
                // rejects.
                safeVal = info.PropertyType.IsAssignableFrom(typeof(T))
                              ? value
                              : Convert.ChangeType(value,
                                                   info.PropertyType,
                                                   CultureInfo.InvariantCulture);
            }
            else
            {
                safeVal = value == null ? null :
                    Convert.ChangeType(value, Nullable.GetUnderlyingType(info.PropertyType),
                                       CultureInfo.InvariantCulture);
            }

            info.SetValue(obj, safeVal, null);
        }

        public static bool IsCollectionType(this Type type)
        {
            if (type == null)
                return false;

            // Arrays and any IEnumerable except String count as collections, so dictionaries count
            // too.
            Func<Type, bool> isColl = tp =>
                tp.IsArray ||
                !tp.Name.Equals("String", StringComparison.Ordinal) &&
                tp.GetInterface("IEnumerable") != null;

            return isColl(type);
        }

        #endregion

        #endregion

        #region Xml

        /// <summary>
        /// Get the string value of the node selected by the x path.
        /// </summary>
        /// <param name="navigator">the xml navigator</param>
        /// <param name="xpath">the expression to select the node; NOTE: if the value
        /// to select is an attribute do -> root/node/@Attribute</param>
        /// <param name="mandatory">Whether the data is mandatory; if so the
        /// function throws if the node does not exist or has no value.</param>
        /// <returns></returns>
        public static string GetNodeValue(
            this XPathNavigator navigator, string xpath, bool mandatory = false)
        {
            return GetNodeValue(navigator, xpath, mandatory, string.Empty);
        }

        /// <summary>
        /// Get the value of the node selected by the x path convert as the requested type T.
        /// </summary>
        /// <typeparam name="T">The Convertion Type</typeparam>
        /// <param name="navigator">the xml navigator</param>
        /// <param name="xpath">the expression to select the node; NOTE: if the value
        /// to select is an attribute do -> root/node/@Attribute</param>
        /// <param name="mandatory">Whether the data is mandatory; if so the
        /// function throws if the node does not exist or has no value.</param>
        /// <param name="defaulValue">the default value if mandatory is false, or
        /// if the value of the node is <see cref="string.Empty"/> , or if the node
        /// does not exist</param>
        /// <param name="formatProvider">Provide a format provider to the convert
        /// methods</param>
        /// <exception cref="ZalrozaException">
        /// Thrown if the data is mandatory and the navigator is NULL or the node is missing or empty. 
        /// The ZalrozaException.ErrorCode is equal to <see cref="ZalrozaErrorCode.MISSING_MANDATORY_DATA"/>
        /// </exception>
        /// <returns></returns>
        public static T GetNodeValue<T>(
            this XPathNavigator navigator, string xpath, bool mandatory = false,
            T defaulValue = default(T),
            IFormatProvider formatProvider = null) where T : IConvertible
        {
            XPathNavigator nav = null;
            // The type test below works on the default value, so T decides the parsing branch; for
            // a reference T with a null default, only the final ChangeType branch runs.
            T result = defaulValue;
            formatProvider = formatProvider ?? CultureInfo.InvariantCulture;
            if (navigator == null)
            {
                if (mandatory)
                {
                    throw new ZalrozaException(
                        $"Missing mandatory xml tag <{xpath}> in the ticket file.",
                        new ArgumentNullException("navigator"),
                        ZalrozaErrorCode.MISSING_MANDATORY_DATA);
                }

                return result;
            }

            nav = navigator.SelectSingleNode(xpath);
            if (nav == null || string.IsNullOrEmpty(nav.Value))
            {
                if (mandatory)
                {
                    throw new ZalrozaException($"Missing mandatory xml tag or tag without value <{xpath}>",
                                           new ArgumentNullException(nameof(xpath)),
                                           ZalrozaErrorCode.MISSING_MANDATORY_DATA);
                }

                return result;
            }

            string skValue = nav.Value;
            if (result is DateTime)
            {
                string[] dtPatterns = {
                                          "ddMMyy", "dd/MM/yy", "dd.MM.yy", "dd MM yy",
                                          "dd-MM-yy", "yyyy-MM-dd", "dd-MM-yy 00:00:00"
                                      };

                // General parsing uses the current culture; the fixed patterns are tried only when
                // it fails. If both fail the result is DateTime.MinValue, not the default.
                if (!DateTime.TryParse(skValue, out var val))
                    DateTime.TryParseExact(skValue, dtPatterns, formatProvider, DateTimeStyles.None,
                                           out val);
                result = (T)Convert.ChangeType(val, typeof(T));
            }
            else if (result is decimal)
            {
                // A failed parse yields 0 rather than the supplied default; the same holds for the
                // int, byte and long branches.
                decimal.TryParse(skValue, NumberStyles.Number, formatProvider, out var val);
                result = (T)Convert.ChangeType(val, typeof(T));
            }
            else if (result is int)
            {
                int val = 0;
                int.TryParse(skValue, out val);
                result = (T)Convert.ChangeType(val, typeof(T));
            }
            else if (result is byte)
            {
                byte.TryParse(skValue, out var val);
                result = (T)Convert.ChangeType(val, typeof(T));
            }
            else if (result is long)
            {
                long val = 0;
                long.TryParse(skValue, out val);
                result = (T)Convert.ChangeType(val, typeof(T));
            }
            else if (result is bool)
            {
                bool.TryParse(skValue, out var val);

                // Integer text overrides the boolean parse: "0" gives false and any other integer
                // gives true.
                if (int.TryParse(skValue, out var iVal))
                {
                    val = iVal == 0 ? false : true;
                }

                result = (T)Convert.ChangeType(val, typeof(T));
            }
            else
            {
                result = (T)Convert.ChangeType(skValue, typeof(T));
            }

            return result;
        }

        #endregion

        #region Country

        /// <summary> 
        /// Get the ISO Number of a country by a predicate
        /// note: it take the first Country which correspond to the predicate 
        /// </summary>
        /// <param name="ctrlist">The current Country's list;<see cref="IList"/> </param>
        /// <param name="predicate">The predicate on selewhich number to return</param>
        /// <returns>The ISO Country Code or 0 if not found</returns>
        public static int GetCountry3DigitIsoCode(this IList<Country> ctrlist, Func<Country, bool> predicate)
        {
            // Returns 0 when nothing matches; the first matching country wins.
            return ctrlist.Where(predicate).Select(ct => ct.Iso).FirstOrDefault();
        }


        /// <summary> 
        /// Get the Name of a country by a predicate
        /// note: it take the first Country which correspond to the predicate 
        /// </summary>
        /// <param name="ctrlist">The current Country's list;<see cref="IList"/> </param>
        /// <param name="predicate">The predicate on selewhich number to return</param>
        /// <returns>The country name or null if not found</returns>
        public static string GetCountryName(this IList<Country> ctrlist, Func<Country, bool> predicate)
        {
            return ctrlist.Where(predicate).Select(ct => ct.Name).FirstOrDefault();
        }

        /// <summary>
        /// Get the Country by it 3 characters ISO Alpha code 
        /// </summary>
        /// <param name="ctrlist">The country list</param>
        /// <param name="cIsoAlpha3">The three ISO Characters like PRT, FRA, etc </param>
        /// <returns>The country with the specific iso Alpha 3 that returns null if is not in configuration.</returns>
        public static Country GetCountryByIsoAlpha3(this IList<Country> ctrlist, string cIsoAlpha3)
        {
            return ctrlist.Where(c =>
                                     string.Equals(c.Alpha3, cIsoAlpha3, StringComparison.CurrentCultureIgnoreCase))
                          .FirstOrDefault();
        }

        #endregion

        #region Currency

        /// <summary>
        /// Converts the current decimal number in string formated in specific countryISO 4217 code
        /// number formate.
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="curCode"></param>
        public static string ToCurrencyStringWithCode(this decimal amount, string curCode)
        {
            return $"{amount:N2} {curCode}";
        }

        /// <summary>
        /// Converts the current decimal number in string formated in specific culture
        /// number formate.
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="includeCurrencySymbol">Whether to include he currency symbol in the
        /// string</param>
        public static string ToCulturedCurrencyString(this decimal amount,
                                                      bool includeCurrencySymbol = true)
        {
            // Country_Code must be integer text, or int.Parse throws. The digits follow the
            // current UI culture while the currency comes from the configured country.
            var regionInfo = Utilities.GetRegionInfoFromCountryCode(
                int.Parse(SettingManager.Instance.Local.Country_Code));
            return $"{amount.ToString("N2", CultureInfo.CurrentUICulture)} {(includeCurrencySymbol ? regionInfo.ISOCurrencySymbol : string.Empty)}";
        }

        /// <summary>
        /// Converts a decimal to two decimal places.
        /// </summary>
        public static decimal ToDecimalTwoPlaces(this decimal val)
        {
            // N2 rounds and inserts group separators, and the parse uses the same current culture,
            // so 1234.567 becomes 1234.57.
            return decimal.Parse(val.ToString("N2"));
        }

        /// <summary>
        /// Whether the string is a number value.<remarks>It test for both current culture param 
        /// as well as Indifferent Culture values.</remarks>
        /// </summary>
        /// 
        public static bool IsNumeric(this string val, IFormatProvider defaultCulture = null)
        {
            defaultCulture = defaultCulture ?? CultureInfo.CurrentCulture;
            try
            {
                decimal tdec = default(decimal);
                return decimal.TryParse(val, NumberStyles.Any, defaultCulture, out tdec) ||
                       decimal.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out tdec);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region String

        /// <summary>
        /// Converts the string to a string with the specified length provided
        /// and justify the text to the left right and center.
        /// </summary>
        /// <param name="source">string to be converted</param>
        /// <param name="maxLength">max length allowed</param>
        public static string PadJustify(
            this string source, int maxLength)
        {
            if (maxLength <= 0)
            {
                return source;
            }
            string str = source.Trim();
            // Centers the text, with the odd extra space on the right: "ab" at width 5 gives " ab
            // ". Text longer than maxLength is not cut.
            return str.PadLeft(((maxLength - str.Length) / 2) + str.Length)
                      .PadRight(maxLength);
        }

        /// <summary>
        /// Divide a string in multiple strings based on the maximum allowed 
        /// characters and the provided delimiter
        /// </summary>
        public static IEnumerable<string> SplitMax(
            this string source, int maxLength, params char[] separators)
        {
            if (separators.Length == 0)
            {
                separators = new[] { ' ' };
            }
            string[] words = source.Split(separators, StringSplitOptions.None);
            string line = words.FirstOrDefault();
            foreach (var word in words.Skip(1))
            {
                // Delimiters are rejoined with a space whatever the separator. A line breaks when
                // its length plus the next word reaches maxLength, without counting the joining
                // space. A single word longer than maxLength is kept whole.
                if (line.Length + word.Length >= maxLength)
                {
                    yield return line;
                    line = word;
                }
                else
                {
                    line = line + " " + word;
                }
            }
            yield return line;
        }

        /// <summary>
        /// Replace First defined string occurence in the provided string source
        /// </summary>
        /// <param name="source">string source</param>
        /// <param name="oldValue">old value to be replaced</param>
        /// <param name="newValue">new value to be replaced by</param>
        /// <returns>string with replaced string</returns>
        public static string ReplaceFirst(this string source, string oldValue, string newValue)
        {
            // oldValue is escaped so it is matched literally, and the count of 1 limits the change
            // to the first occurrence.
            var regex = new Regex(Regex.Escape(oldValue));
            return regex.Replace(source, newValue, 1);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Determine whether one or more bit are set in a Enum values
        /// </summary>
        /// <param name="enumValue">An Enum value to check</param>
        /// <param name="flag">the Enum flag</param>
        /// <returns>True if any bit flag are set.</returns>
        public static bool HasFlag(this Enum enumValue, Enum flag)
        {
            if (enumValue == null)
            {
                return false;
            }

            if (flag == null)
            {
                throw new ArgumentNullException("value");
            }

            // The flag must be a defined member of enumValue's type, so combined flag values that
            // are not declared members throw.
            if (!Enum.IsDefined(enumValue.GetType(), flag))
            {
                throw new ArgumentException(
                    string.Format(
                        "Enumeration type mismatch.  The flag is of type '{0}', was expecting '{1}'.",
                        flag.GetType(), enumValue.GetType()));
            }

            ulong numValue = Convert.ToUInt64(flag);
            // True only when every bit of flag is set, so a zero flag is always true.
            return (Convert.ToUInt64(enumValue) & numValue) == numValue;
        }

        /// <summary>
        /// Put a dummy object at first position if not present in the list
        /// </summary>
        /// <typeparam name="T">the object type</typeparam>
        /// <param name="source">the IList</param>
        /// <param name="dummy">the dummy object</param>
        /// <returns>source</returns>
        public static IList<T> InsertDummy<T>(this IList<T> source, T dummy)

        {
            source.Insert(0, dummy);
            return source;
        }

        /// <summary>
        /// Whether the ienumerable is empty or null
        /// </summary>
        public static bool IsEmpty<TSource>(this IEnumerable<TSource> source)
        {
            if (source == null) return true;
            // Only the first element is pulled, so lazy or infinite sequences are not fully
            // enumerated.
            using (var enumerator = source.GetEnumerator())


            {
                if (enumerator.MoveNext())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Check if we have the current dummy Customer.
        /// </summary>
        public static bool IsRalleraDummy(this Customer cust)
        {
            return !string.IsNullOrEmpty(cust.ID) && cust.ID ==  SettingManager.Instance.Local.DummyCustomerID;
        }

        /// <summary>
        /// Curry Extentsion Method
        /// </summary>
        /// 
        public static Func<TPP, Func<TP, TResult>> Curry<TPP, TP, TResult>(
            this Func<TPP, TP, TResult> func)
        {
            return tfirst => tsecond => func(tfirst, tsecond);
        }

        /// <summary>
        /// Partial Extentsion Method ex :
        /// Console.WriteLine(string.Format("Format String {0}", "Format Value"));
        /// to this : var s = func.Partial("Format String");
        /// Console.WriteLine(s("Format Value"));
        /// </summary>
        public static Func<TSecond, TResult> Partial<TFirst, TSecond, TResult>(
            this Func<TFirst, TSecond, TResult> func,
            TFirst first)
        {
            return second => func(first, second);
        }


        /// <summary>
        /// Allow to evaluate a function and return in case of exception the default value; with the option of managing it
        /// notes: 
        /// - if is not managed it will dissappear until the end of the application if never managed
        /// - The user of the function should not be interested within the exceptions but only in the value
        /// - If we real have a mechanic to Log errors we can log as well as the summary of date, time culture, thread and exception it self.
        /// </summary>
        public static TResult NeverThrows<TResult>(Func<TResult> valFunc, Action<Exception> logAction = null)
        {
            // Any exception yields default(TResult), so a null or zero result cannot be told apart
            // from a failure.
            TResult retval = default(TResult);
            try
            {
                retval = valFunc();
            }
            catch (Exception e)
            {
                if (logAction != null)
                    logAction(e);
            }

            return retval;
        }
        #endregion

        #region Serialization

        public static string SerializeToString<T>(T data)
        {
            XmlSerializer dc = new XmlSerializer(typeof(T));

            using (StringWriter stringwriter = new StringWriter())
            {
                dc.Serialize(stringwriter, data);
                return stringwriter.ToString();
            }
        }

        #endregion

        #region Pluggin 

        /// <summary>
        /// Whether a pluggin is present in the pluggins enumeration and is enabled
        /// </summary>
        /// <param name="source">The pluggin items configured for the app</param>
        /// <param name="name">the pluggin type name</param>
        /// <returns>true if is present and Enable</returns>
        public static bool HasPluggin(this IEnumerable<Configuration.Pluggin> source, string name)
        {
            // True only when the first plugin with that type name is enabled; later duplicates are
            // ignored.
            return source?.Where(p => p.PlugginType == name)?.FirstOrDefault()?.Enable == true;
        }

        #endregion
    }
}
