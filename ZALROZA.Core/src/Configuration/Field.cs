/*
 * Describes one form field whose name, mandatory flag, validation message, message resource, regex
 * and required condition are read as XML attributes, and keeps a built-in list of default fields.
 * GetAppField resolves a field by name. It looks first in the current country's configured fields
 * from SettingManager and then in DEFAULT_FIELDS, so a configured entry hides the default of the
 * same name. CanConfigure never comes from XML and is set per entry in the defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class Field
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public Boolean IsMandatory { get; set; }
        [XmlAttribute]
        public string ValidationErrorMessage { get; set; }


        [XmlAttribute]
        public string ValidationMessageRessource { get; set; }

        [XmlAttribute]
        public string ValidationRegex { get; set; }
        /// <summary>
        /// Holds a template condition. The card defaults test RefundOption.RefundCode against a
        /// regex: ^(06|10)\d{2}$ matches "0601" (06 then two digits) but not "0101", so
        /// CardExpiryDate is required in fewer cases than CardType and CardNumber, whose pattern
        /// also accepts the 01 prefix.
        /// </summary>
        [XmlAttribute]
        public string RequiredCondition { get; set; }
        /// <summary>
        /// Excluded from XmlSerializer, so fields loaded from XML keep the default false unless
        /// code sets it.
        /// </summary>
        [XmlIgnore]
        public Boolean CanConfigure { get; set; }
        /// <summary>
        /// Static, shared and mutable: changing an entry here affects every later lookup. Names are
        /// unique, and the order matters only as the scan order of FirstOrDefault.
        /// </summary>
        public static readonly List<Field> DEFAULT_FIELDS = new List<Field>
        {
            new Field { CanConfigure = true,Name = "Title"},
            new Field { CanConfigure = true,Name = "Sex"},
            new Field { CanConfigure = true,Name = "Name"},
            new Field { CanConfigure = true,Name = "FirstName"},
             new Field { CanConfigure = true,Name = "Addre1"},
            new Field { CanConfigure = true,Name = "Zip"},
            new Field { CanConfigure = true,Name = "City"},
            new Field { CanConfigure = true,Name = "Country"},
            new Field { CanConfigure = true,Name = "Passport"},
            new Field { CanConfigure = true,Name = "TouristDocument"},
            new Field { CanConfigure = true, Name = "PremierPassId", ValidationMessageRessource = "EPM_PPIdFormat"},
            new Field { CanConfigure = true,Name = "Nationality"},
            new Field { CanConfigure = true,Name = "DateOfBirth", ValidationMessageRessource = "EPM_DateFormat"},
            new Field { CanConfigure = false, Name = "CityOfBirth"},
            new Field { CanConfigure = true, Name = "CountryOfBirth"},
            new Field { CanConfigure = true, Name = "FiscalCode"},
            new Field { CanConfigure = true,Name = "Email"},
            new Field { CanConfigure = true, Name = "RefundOption", ValidationMessageRessource = "EPM_RefundOptionInvalid"},
            new Field { CanConfigure = true, Name = "PaymentMethod"},

             new Field { CanConfigure = false,Name = "VoucherFormula"},
            new Field { CanConfigure = false, Name = "Iban" },
            new Field{ CanConfigure = false, Name = "Bic"},
            new Field { CanConfigure = false, Name = "AccountHolderName"},
            new Field { CanConfigure = false, Name = "CardType", RequiredCondition = "{{RefundOption.RefundCode |match:^(01|06|10)\\d{2}$ }}"},
            new Field{ CanConfigure = false, Name = "CardNumber", RequiredCondition = "{{RefundOption.RefundCode |match:^(01|06|10)\\d{2}$ }}"},
            new Field{ CanConfigure = false, Name = "CardExpiryDate", RequiredCondition = "{{RefundOption.RefundCode |match:^(06|10)\\d{2}$ }}"},
            new Field{ CanConfigure = false,  Name = "AliPayMobileNumber", ValidationMessageRessource= "EPM_AliPayMobileNoIsInvalid"},
            new Field{ CanConfigure = false,   Name = "LoyaltyCardNumber", ValidationMessageRessource= "EPM_MilesCardIsInvalid"},
            new Field{ CanConfigure = false,Name = "ChequeType"},
           
          
            new Field{ CanConfigure = false, Name = "AltPersonName"},
            new Field{ CanConfigure = false, Name = "AltPersonAddress"},
            new Field{ CanConfigure = false, Name = "AltPersonZipCode"},
            new Field{ CanConfigure = false, Name = "AltPersonCity"},
            new Field{ CanConfigure = false, Name = "AltPersonCountry"},

            new Field{ CanConfigure = false, Name = "CashAirportCenter"},


         
        };

        /// <summary>
        /// get the corresponding field by the name of the field
        /// </summary>
        /// <param name="fieldName"> name of the field</param>
        /// <returns>Field instance</returns>
        public static Field GetAppField(string fieldName)
        {
            // Needs SettingManager.Instance.Country and its Fields to be non-null, or this line
            // throws. The == match is ordinal and case-sensitive, so "email" does not find
            // "Email"; with duplicates the first wins.
            var res = SettingManager.Instance.Country.Fields.Where(f => f.Name == fieldName).FirstOrDefault();
            // When the country has no entry of that name, fall back to the default. The result
            // stays null when neither list has the name, so callers must check it.
            if (res == null)
                res = DEFAULT_FIELDS.Where(f => f.Name == fieldName).FirstOrDefault();
            return res;
        }
    }
}
