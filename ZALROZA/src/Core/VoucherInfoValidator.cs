using ZALROZA.Core.Configuration;
using System;
using System.Text.RegularExpressions;

namespace ZALROZA.Core
{
    /// <summary>
    /// Helper class to provide validation rules for the CRT
    /// </summary>
    public sealed class VoucherInfoValidator
    {
        private readonly ZALROZA.Core.Configuration.ISettingManager _settingsManager;
        private readonly Func<string, string> _getErrorMessage;
        public VoucherInfoValidator(Func<string, string> errorMessageProvider = null, ZALROZA.Core.Configuration.ISettingManager settings = null)
        {
            // With no provider given, the resource key itself is used as the message text.
            _getErrorMessage = errorMessageProvider ?? (key => key);
            // Settings fall back to the shared SettingManager instance, so tests can pass their
            // own ISettingManager.
            _settingsManager = settings ?? ZALROZA.Core.Configuration.SettingManager.Instance;
        }

        /// <summary>
        /// Retrieve a field by name
        /// </summary>
        /// <param name="propertyName">The name of the field</param>
        /// <returns> If not found, return an instance of a field with the flag IsIgnored to true</returns>
        private ZALROZA.Core.Configuration.Field GetAppField(string propertyName)
        {
            return ZALROZA.Core.Configuration.Field.GetAppField(propertyName, _settingsManager);
        }

        /// <summary>
        /// Gets the mandatory message for the field.
        /// </summary>
        /// <returns></returns>
        private string GetMandatoryMessage()
        {
            // A configured key is passed through the message provider; only an empty key falls
            // back to the literal text.
            return string.IsNullOrEmpty(_settingsManager.Country.DefaultMandatoryMessage) ?
                "Mandatory !" : _getErrorMessage(_settingsManager.Country.DefaultMandatoryMessage);
        }

        /// <summary>
        /// Gets the validation message for the field.
        /// </summary>
        /// <returns></returns>
        private string GetValidationMessage(Field fld)
        {
            // Order of precedence: a resource key on the field, then the field's literal message,
            // then the country default.
            if (!string.IsNullOrEmpty(fld?.ValidationMessageRessource))
            {
                return _getErrorMessage(fld?.ValidationMessageRessource);
            }

            if (!string.IsNullOrEmpty(fld?.ValidationErrorMessage))
            {
                return fld.ValidationErrorMessage;
            }

            return string.IsNullOrEmpty(_settingsManager.Country.DefaultInvalidMessage) ?
                "Invalid" : _getErrorMessage(_settingsManager.Country.DefaultInvalidMessage);
        }

        /// <summary>
        /// Checks if the given field name is activated
        /// </summary>
        /// <param name="fieldName">The name of the field to check</param>
        /// <returns>True if it has been activated; False if it has <em>not</em> been activated</returns>
        private bool IsFieldActivated(string fieldName)
        {
            // Always returns false, whatever the field name.
            return false;
        }

        /// <summary>
        /// Validate a field against constraints and external validation function
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <param name="fieldName">The name of the field in the configuration</param>
        /// <param name="validationFunc">A function to execute to check the value</param>
        /// <returns>Message error of validation</returns>
        public string ValidateField(string value, string fieldName, Func<string, (bool, string?)>? validationFunc = null, bool forceMandatoryCheck = false)
        {
            // GetAppField returns a field flagged IsIgnored when the name is unknown, so
            // currentField is not expected to be null here.
            Field currentField = GetAppField(fieldName);
            return ValidateField(value, currentField, validationFunc, forceMandatoryCheck);
        }

        /// <summary>
        /// Validate a field against constraints and external validation function
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <param name="field">The field configuration to check against</param>
        /// <param name="validationFunc">A function to execute to check the value</param>
        /// <param name="forceMandatoryCheck">Whether to check the value as mandatory even if the field is not</param>
        /// <returns>Message error of validation</returns>
        public string ValidateField(string value, Field field, Func<string, (bool, string?)>? validationFunc = null, bool forceMandatoryCheck = false)
        {
            // Null and empty string are treated alike; whitespace counts as a value.
            bool isEmpty = string.IsNullOrEmpty(value);

            // The mandatory check runs first, so an empty required value never reaches the custom
            // function or the regex.
            if ((field?.IsMandatory == true || forceMandatoryCheck) && isEmpty)
            {
                return GetMandatoryMessage();
            }

            // A supplied validation function replaces the field's regex entirely; the regex is
            // only used when no function is given.
            if (validationFunc != null)
            {
                // Empty optional values skip the function and fall through to success.
                if (!isEmpty)
                {
                    var (isValid, message) = validationFunc(value);

                    // A failing function with a null message gets the field or country validation
                    // message instead.
                    return !isValid ? message ?? GetValidationMessage(field) : string.Empty;
                }
            }
            else if (!string.IsNullOrEmpty(field?.ValidationRegex) && !isEmpty)
            {
                // Regex.IsMatch finds a match anywhere in the value, so a pattern needs ^ and $ to
                // constrain the whole string.
                if (!Regex.IsMatch(value, field?.ValidationRegex))
                {
                    return GetValidationMessage(field);
                }

                return string.Empty;
            }

            // An empty string means the value passed; callers test for emptiness rather than null.
            return string.Empty;
        }
    }
}
