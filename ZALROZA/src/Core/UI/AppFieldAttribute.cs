/*
 * An attribute that links a member to a named application field and an optional
 * validation-function key. It looks up the Field again through Field.GetAppField with the stored
 * name every time AppField is read.
 */
using ZALROZA.Core.Configuration;
using System;
using System.Xml.Serialization;

namespace ZALROZA.Core.UI
{
    public class AppFieldAttribute : Attribute
    {
        protected readonly string _appFieldName;
        public Field AppField
        {
            get
            {
                return Field.GetAppField(_appFieldName, null);
            }
        }
        public string ValFuncKey { get; set; }
        public AppFieldAttribute(string appFieldName)
        {
            this._appFieldName = appFieldName;
        }
        public AppFieldAttribute(string appFieldName, string valFuncKey, string validatorRessourceMessage = "")
        {
            this._appFieldName = appFieldName;
            this.ValFuncKey = valFuncKey;
            // A non-empty message is written onto the Field that GetAppField returns at this
            // moment. That happens each time reflection builds an attribute instance.
            if (!String.IsNullOrEmpty(validatorRessourceMessage))
                this.AppField.ValidationMessageRessource = validatorRessourceMessage;
        }
    }

    
}
