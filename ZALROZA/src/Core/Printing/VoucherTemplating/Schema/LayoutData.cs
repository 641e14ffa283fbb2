using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ZALROZA.Core.Printing.VoucherTemplating.Parser;

namespace ZALROZA.Core.Printing.VoucherTemplating.Schema
{
    public class LayoutData
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }

        [XmlAttribute]
        public ValueType ValueType { get; set; }

        /// <summary>
        /// Specifies an optional conditional logic:\n x=a,true,false <br/>
        /// The value of Value-atribute if x = a, <b>then</b> assign 'true', <b>else</b> assign 'false' <br/>
        /// Avaliable comparators are: =,>,&lt;
        /// </summary>
        public DataIif Iif { get; set; }

        /// <summary>
        /// Specifies a conditional logic similiar to SWITCH in programming languages
        /// </summary>
        public List<DataSwitchCase> Cases { get; set; }

        /// <summary>
        /// Specifies an iteration logic gathering informations from a collection-based value. E.g "HZ_Invoice.Payments"
        /// </summary>
        public DataForEach ForEach { get; set; }

        /// <summary>
        /// In case of using Many-Tag, several individual values are applied uniformely.
        /// In Order to avoid creating an onbloted XML-Schema every data element is element as a group.
        /// </summary>
        public List<PrintZone> PrintZones { get; set; }

        [XmlIgnore]
        public bool IsPrintZoneBag => PrintZones != null && PrintZones.Count > 0;

        /// <summary>
        /// Returns the value, always returns a string for a data value content!
        /// </summary>
        /// <param name="filterParams">specified filter paramts, in case of business object</param>
        public string GetItemValue(DataFunc valFunc, params KeyValuePair<string, object>[] filterParams)
        {
            // A print-zone bag groups several values and has no single value of its own.
            if (IsPrintZoneBag) throw new InvalidOperationException("Cannot retrieve the value of a printzonebag!");
            // Evaluated lazily, so ForEach never resolves the plain content value.
            string getStringValue() => ExpressionParser.GetContentValue(Value, valFunc, filterParams);
            switch (this.ValueType)
            {
                case ValueType.Iif:
                    // Each mode falls back to the plain value when its rule data is missing.
                    return (Iif == null) ? getStringValue() : Iif.GetValue(getStringValue());
                case ValueType.Switch:
                    return (Cases != null && Cases.Count > 0) ? DataItemUtils.GetSwitchValue(Cases, getStringValue()) : getStringValue();
                case ValueType.ForEach:
                    // ForEach reads the raw Value expression as a collection path, not its
                    // resolved string, and ignores filterParams.
                    return (ForEach == null) ? getStringValue() : ForEach.GetValue(this.Value, valFunc);
                default:
                    return getStringValue();
            }
        }
    }
}
