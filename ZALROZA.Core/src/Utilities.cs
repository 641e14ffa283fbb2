using System;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Drawing.Printing;
using ZALROZA.Core.Configuration;
using System.Net.NetworkInformation;
using System.Security;
using ZALROZA.Core.Pluggin;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;

namespace ZALROZA.Core
{
    /// <summary>
    /// Define utility class
    /// </summary>
    public class Utilities
    {
        public const string EMAIL_REGX = "^[a-zA-Z0-9][\\w\\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\\w\\.-]*[a-zA-Z0-9]\\.[a-zA-Z][a-zA-Z\\.]*[a-zA-Z]$";
        public const string ALIPAY_REGX = "^1\\d{10}$";
        private const string CRYPTKEY = "<CRYPT_KEY_PLACEHOLDER>";
        private const string ETIHAD_REGX = "^\\d{12}$";
        public const string DEFAULT_PPID_REGX = "^888\\d{12}$";
        public const string CTRIP_REGX = "^888100\\d{9}$";        
        public const string VELVIVEL_PPID_REGX = "^8880\\d{11}$"; 
       
        /// <summary>
        /// Get XML Stream Data
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        ///<exclude/>
        public static XmlReader GetTransactionDataFileXml(string filename)
        {
            // Does the file exist.
            if (!File.Exists(filename)) throw new FileNotFoundException("File not found or access denied.", filename);
            // Declare settings.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Auto, // Just want to validate XML Format
                IgnoreWhitespace = true,
                IgnoreComments = true
            };

            // Create XmlReader on XML data file.
            return XmlReader.Create(filename, settings);

        }

        /// <summary>
        /// Test if an XML file is well formed
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool IsValidXmlFile(string filename)
        {
            // Declare settings.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Auto, // Just want to validate XML Format
                IgnoreWhitespace = true,
                IgnoreComments = true
            };
            try
            {
                using (XmlReader reader = XmlReader.Create(filename, settings))
                {
                    try
                    {
                        // Test document
                        return reader.Read();
                    }
                    catch (XmlException)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deserialize XML File to Category
        /// </summary>
        /// <param name="filePath">the file to deserialize</param>
        /// <returns>The instance of the T type</returns>
        public static T DeserializeFile<T>(string filePath)
        {
            T instance = default(T);
            // Does the file exist.
            if (!File.Exists(filePath)) throw new FileNotFoundException("File not found.", filePath);

            //Deserialize the the file
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamReader sr = new StreamReader(filePath))
            {
                instance = (T)serializer.Deserialize(sr);
            }
            return instance;
        }

        /// <summary>
        /// Deserialize XML File to the T type.
        /// </summary>
        /// <typeparam name="T">The type to deserialize</typeparam>
        /// <param name="xmlData">the xml file data to deserialize</param>
        /// <returns>the instance of the T type</returns>
        public static T DeserializeData<T>(string xmlData)
        {
            T instance = default(T);
            //Deserialize the the file
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            instance = (T)serializer.Deserialize(new StringReader(xmlData));
            return instance;
        }

        /// <summary>
        /// Serialize an T object to a XMl File
        /// </summary>
        /// <typeparam name="T">The type of the T object</typeparam>
        /// <param name="data">the instance of the T object to serialize</param>
        /// <param name="filePath">the name of the file to serialize to</param>
        public static void SerializeToFile<T>(T data, string filePath)
        {
            XmlWriterSettings xmlSettings = new XmlWriterSettings
            {
                Indent = true,
                IndentChars = "   ",
                NewLineChars = Environment.NewLine
            };

            //Serialize the the file
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (XmlWriter tw = XmlWriter.Create(filePath, xmlSettings))
            {
                serializer.Serialize(tw, data);
            }
        }

        /// <summary>
        /// Serialize an T object to an XmlDocument object
        /// </summary>
        /// <typeparam name="T">The type of the T object</typeparam>
        /// <param name="data">the instance of the T object to serialize</param>
        /// <returns>An XmlDocument object</returns>
        public static XmlDocument SerializeToXml<T>(T data)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            XmlDocument oXMLDoc = new XmlDocument();
            using (StringWriter tw = new StringWriter())
            {
                serializer.Serialize(tw, data);
                oXMLDoc.LoadXml(tw.ToString());
            }
            return oXMLDoc;
        }

        /// <summary>
        /// Serialize an T object to an string representing a an Xml
        /// </summary>
        /// <typeparam name="T">The type of the T object</typeparam>
        /// <param name="data">the instance of the T object to serialize</param>
        /// <returns>A String representing the Xml of an object of type T</returns>
        public static string SerializeToString<T>(T data)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            using (StringWriter tw = new StringWriter())
            {
                serializer.Serialize(tw, data);
                return tw.ToString();
            }
        }

        /// <summary>
        /// Returns an initialisation parameter value from a Ini or Xml file
        /// </summary>
        /// <param name="pInit">The initialisation parameter definition (located in configuration file)</param>
        /// <returns>The value of the initialisation parameter</returns>
        public static string GetInitParamValue(InitParamsObjet pInit)
        {
            if (pInit.IsINIFile)
                return GetValueFromIniFile(pInit.FilePath, pInit.ParamName);
            else
                return GetValueFromXmlFile(pInit.FilePath, pInit.ParamName);
        }

        private static string GetValueFromIniFile(string iniFilePath, string iniValueKey)
        {
            string getFullIniPath = Path.GetFullPath(iniFilePath);
            string iniValue = string.Empty;
            if (!Path.GetExtension(getFullIniPath).Equals(".INI", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ZalrozaException("The file extension must be .INI.\n The process will be aborted",
                                       ZalrozaErrorCode.INVALID_ARGUMENT_FOR_PROCESS, "");
            }
            else
            {
                using (StreamReader innerIniFileReader = new StreamReader(getFullIniPath))
                {
                    string lineValue;
                    while ((lineValue = innerIniFileReader.ReadLine()) != null)
                    {
                        if (lineValue.Trim().StartsWith(";"))
                        {
                            //Ignore comment section
                        }
                        else if (lineValue.Trim().StartsWith("["))
                        {
                            //Ignore section
                            continue;

                        }
                        else
                        {
                            if (lineValue.Trim().Split('=')[0].Trim() == iniValueKey)
                            {
                                var findValue = lineValue.Trim().Split('=');
                                if (findValue.Length > 1)
                                    iniValue = findValue[1];
                                break;
                            }
                        }
                    }
                }
            }
            return iniValue;
        }

        private static string GetValueFromXmlFile(string xmlFilePath, string xmltagName)
        {
            string getFullXmlPath = Path.GetFullPath(xmlFilePath);
            string innerXmlFileData = string.Empty;
            if (!Path.GetExtension(getFullXmlPath).Equals(".XML", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ZalrozaException("The file extension must be .XMl.\n The process will be aborted", ZalrozaErrorCode.INVALID_ARGUMENT_FOR_PROCESS, "");
            }
            {
                XmlDocument doc = new XmlDocument();
                using (XmlReader reader = GetTransactionDataFileXml(getFullXmlPath))
                {
                    doc.Load(reader);
                    XmlNode searchNode = doc.SelectSingleNode(string.Format("//{0}", xmltagName));

                    if (searchNode != null)
                    {
                        innerXmlFileData = searchNode.InnerText;
                    }
                }
            }
            return innerXmlFileData;
        }

        /// <summary>
        /// Convert all non-standard character into the ISO8859-1 format
        /// </summary>
        /// <param name="value">string to convert</param>
        /// <returns>A string in standar ISO8859-1 format</returns>
        public static string ConvertISOCharacters(string value)
        {
            if (value.Contains("&"))
            {
                value = value.Replace("&amp;", "&");  // We will convert it to the best that we can!
                value = value.Replace("&#176;", "º");
                value = value.Replace("&#192;", "À");
                value = value.Replace("&#193;", "Á");
                value = value.Replace("&#194;", "Â");
                value = value.Replace("&#195;", "Ã");
                value = value.Replace("&#196;", "Ä");
                value = value.Replace("&#197;", "Å");
                value = value.Replace("&#198;", "Æ");
                value = value.Replace("&#199;", "Ç");
                value = value.Replace("&#200;", "È");
                value = value.Replace("&#201;", "É");
                value = value.Replace("&#202;", "Ê");
                value = value.Replace("&#203;", "Ë");
                value = value.Replace("&#204;", "Ì");
                value = value.Replace("&#205;", "Í");
                value = value.Replace("&#206;", "Î");
                value = value.Replace("&#207;", "Ï");
                value = value.Replace("&#208;", "Ð");
                value = value.Replace("&#209;", "Ñ");
                value = value.Replace("&#210;", "Ò");
                value = value.Replace("&#211;", "Ó");
                value = value.Replace("&#212;", "Ô");
                value = value.Replace("&#213;", "Õ");
                value = value.Replace("&#214;", "Ö");
                value = value.Replace("&#216;", "Ø");
                value = value.Replace("&#217;", "Ù");
                value = value.Replace("&#218;", "Ú");
                value = value.Replace("&#219;", "Û");
                value = value.Replace("&#220;", "Ü");
                value = value.Replace("&#221;", "Ý");
                value = value.Replace("&#222;", "Þ");
                value = value.Replace("&#223;", "ß");
                value = value.Replace("&#224;", "à");
                value = value.Replace("&#225;", "á");
                value = value.Replace("&#226;", "â");
                value = value.Replace("&#227;", "ã");
                value = value.Replace("&#228;", "ä");
                value = value.Replace("&#229;", "å");
                value = value.Replace("&#230;", "æ");
                value = value.Replace("&#231;", "ç");
                value = value.Replace("&#232;", "è");
                value = value.Replace("&#233;", "é");
                value = value.Replace("&#234;", "ê");
                value = value.Replace("&#235;", "ë");
                value = value.Replace("&#236;", "ì");
                value = value.Replace("&#237;", "í");
                value = value.Replace("&#238;", "î");
                value = value.Replace("&#239;", "ï");
                value = value.Replace("&#240;", "ð");
                value = value.Replace("&#241;", "ñ");
                value = value.Replace("&#242;", "ò");
                value = value.Replace("&#243;", "ó");
                value = value.Replace("&#244;", "ô");
                value = value.Replace("&#245;", "õ");
                value = value.Replace("&#246;", "ö");
                value = value.Replace("&#248;", "ø");
                value = value.Replace("&#249;", "ù");
                value = value.Replace("&#250;", "ú");
                value = value.Replace("&#251;", "û");
                value = value.Replace("&#252;", "ü");
                value = value.Replace("&#253;", "ý");
                value = value.Replace("&#254;", "þ");
                value = value.Replace("&#255;", "ÿ");
            }
            return value;
        }

        public static string EncodeNonAsciiCharacters(int printerPageCode, string value)
        {
            return Encoding.GetEncoding("ISO-8859-15").GetString(Encoding.GetEncoding(printerPageCode).GetBytes(value));


        }

        /// <summary>
        /// Parses Native Date (dd/mm/yyyy) and (hh:mm:ss) to a datetime
        /// </summary>
        /// <param name="date">the date formated as dd/mm/yyyy</param>
        /// <param name="time">the time formated as hh:mm:ss</param>
        /// <param name="exactFormat">a predefined format</param>
        /// <returns>A datetime object</returns>
        public static DateTime ParseDatetime(string date, string time, string exactFormat = "")
        {

            // Empty string when Date = "0000"
           if(date=="0000"){  date=""; }
           StringBuilder str_Date = new StringBuilder();
            if (date != "")
            {
                str_Date.Append(date);
            }
            else
            { return new DateTime(); }
            if (time != "" && time.Length >= 8)
            {
                str_Date.Append(" ");
                str_Date.Append(time.Substring(0, 8));
            }
            else
            {
                // Manage timestamp if missing or incorrect
                if (string.IsNullOrEmpty(time))
                {
                    exactFormat = !string.IsNullOrEmpty(exactFormat) && !exactFormat.Contains("HH:mm:ss") ? string.Format("{0} HH:mm:ss", exactFormat) : exactFormat;
                    time = DateTime.Now.ToString("HH\\:mm\\:ss");
                }
                else
                {
                    string[] formats = { "HHmmss", "HH:mm", "HHmm", "HH:mm:ss" };

                    DateTime parsedTime;
                    DateTime.TryParseExact(time, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedTime);
                    if (parsedTime == new DateTime())
                    {
                        exactFormat = !string.IsNullOrEmpty(exactFormat) && !exactFormat.Contains("HH:mm:ss") ? string.Format("{0} HH:mm:ss", exactFormat) : exactFormat;
                        time = DateTime.Now.ToString("HH:mm:ss");
                    }
                }

                str_Date.Append(" ");
                str_Date.Append(time);
            }
            string[] formatStrings = string.IsNullOrEmpty(exactFormat) ? new string[] { "ddMMyy", "dd/MM/yy", "dd.MM.yy", "dd MM yy", "dd-MM-yy", "yyyy-MM-dd", "yyyyMMdd", "yyMMdd", "yyMMdd HH:mm:ss", "yyyyMMdd HHmmss", "yyyyMMdd HH:mm:ss", "yyyyMMdd HHmm", "yyyy-MM-dd HH:mm:ss", "ddMMyy HH:mm:ss" } : new string[] { exactFormat };

            DateTime dt;
            DateTime.TryParseExact(str_Date.ToString(), formatStrings, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
            return dt;
        }

        /// <summary>
        /// Gets the numerical part of the string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetNumericalPartFromString(string str)
        {
            string[] myStringArray = str.ToList().Where(char.IsDigit).Select(c => c.ToString())?.ToArray();
            return (myStringArray != null && myStringArray.Length > 0) ? string.Join("", myStringArray) : "";
        }

        /// <summary>
        /// Get the extry/exit logo fro the folder
        /// </summary>
        /// <returns></returns>
        public static System.Drawing.Image GetLogo(string logoPath)
        {
            if (!string.IsNullOrEmpty(logoPath))
            {
                try
                {
                    string logoFilePath = Path.GetFullPath(logoPath);
                    if (!string.IsNullOrEmpty(Path.GetFileName(logoFilePath)))
                    {
                        System.Drawing.Image logo = System.Drawing.Image.FromFile(logoFilePath);
                        return logo;
                    }
                }
                catch (Exception)
                {
                    return null;
                }

            }

            return null;

        }

        /// <summary>
        /// Returns the culture info of the specified country code
        /// </summary>
        /// <param name="iso3CountryCode"></param>
        /// <returns></returns>
        public static CultureInfo GetCultureInfoFromCountryCode(int iso3CountryCode)
        {
            string countryISO2Name = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == iso3CountryCode).Select(ct => ct.Alpha2).First();
            countryISO2Name = iso3CountryCode == 250 ? "fr-FR" : countryISO2Name;
            countryISO2Name = iso3CountryCode == 724 ? "es-ES" : countryISO2Name;
            countryISO2Name = iso3CountryCode == 380 ? "it-IT" : countryISO2Name;

            CultureInfo cInfo = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                            .Where(culture => culture.Name.EndsWith(countryISO2Name, StringComparison.InvariantCultureIgnoreCase))
                            .FirstOrDefault();

            if (SettingManager.Instance.Country.DisableUILocalisation || cInfo == null)
                cInfo = CultureInfo.CurrentCulture;

            return cInfo;
        }

        /// <summary>
        /// Return the RegionInfo class from the code
        /// </summary>
        /// <param name="iso3CountryCode"></param>
        /// <returns></returns>
        public static RegionInfo GetRegionInfoFromCountryCode(int iso3CountryCode)
        {
            string countryISO2Name = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == iso3CountryCode).Select(ct => ct.Alpha2).First();

            RegionInfo rInfo = new RegionInfo(countryISO2Name);

            return rInfo;
        }

        /// <summary>
        /// Check if the printer is installed
        /// </summary>
        /// <param name="printerName">the cannonical name of the printer</param>
        /// <returns></returns>
        public static bool IsPrinterInstalled(string printerName)
        {
            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
                if (strPrinter.Equals(printerName.Trim()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check if a string is a valid number
        /// </summary>
        /// <param name="text">the string to check</param>
        /// <returns>True if numeric, else false</returns>
        public static bool IsNumeric(string text)
        {
            try
            {
                decimal num = 0;
                return (Decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out num)
                    || Decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out num));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Decrypt a SecureString object
        /// </summary>
        /// <remarks>
        /// A secure string is a secured string with a tick duraton.
        /// </remarks>
        /// <param name="SecuredString">the string to unprotact</param>
        /// <returns></returns>
        public static string DecryptSecureString(SecureString SecuredString)
        {
            IntPtr bstr = IntPtr.Zero;

            try
            {
                bstr = Marshal.SecureStringToGlobalAllocUnicode(SecuredString);
                return Marshal.PtrToStringUni(bstr);
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogError("Cannot Decrypt CardNumber", ex.StackTrace);
                return string.Empty;
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(bstr);
            }
        }

        /// <summary>
        /// Check if the Premiere Pass Id valid
        /// </summary>
        /// <param name="premierPassId">the premiere pass id</param>
        /// <returns>True is the premiere pass is valid, else False</returns>
        public static bool IsPremierPassIDValid(string premierPassId, string pattern = DEFAULT_PPID_REGX)
        {
         
            // Check the PPID patern
            return Regex.IsMatch(premierPassId, pattern) && CardValidator.ChekLuhnCheckDigit(premierPassId);
        }

        /// <summary>
        /// Get the refund option code of the card for a given refund method
        /// </summary>
        /// <param name="cardNumber">the card number</param>
        /// <param name="refMet">the refund method</param>
        /// <returns>The refund option code</returns>
        public static string GetRefundOptionCodeFromCardNumber(string cardNumber, RefundMethod refMet)
        {            
            string refundCat = "00";
            switch (refMet)
            {
                case RefundMethod.CREDIT_CARD:
                    refundCat = "01";
                    break;
                case RefundMethod.TOPOS:
                    refundCat = "06";
                    break;
                case RefundMethod.VAT_OFF:
                    refundCat = "10";
                    break;
                case RefundMethod.FAST_REFUND:
                    refundCat = "16";
                    break;
                default:
                    refundCat = "00";
                    break;
            }
            switch (CardValidator.GetCardType(cardNumber))
            {
                case CardType.VISA:
                    return string.Format("{0}{1}", refundCat, "03");
                case CardType.MASTERCARD:
                    return string.Format("{0}{1}", refundCat, "04");
                case CardType.AMEX:
                    return string.Format("{0}{1}", refundCat, "01");
                case CardType.DINERS:
                    return string.Format("{0}{1}", refundCat, "02");
                case CardType.JCB:
                    return string.Format("{0}{1}", refundCat, "05");
                case CardType.CUPS:
                    return string.Format("{0}{1}", refundCat, "06");
                default:
                    return string.Format("0000", new object[] { });
            }

        }

        /// <summary>
        /// Get the card type from a refund option
        /// </summary>
        /// <param name="refundOptionCode"></param>
        /// <returns></returns>
        public static CardType GetCardTypeFromRefundOption(string refundOptionCode)
        {
            var refMethod = PISettingData.GetRefundMethodFromRefundCode(refundOptionCode);
            switch (refMethod)
            {
                case RefundMethod.CREDIT_CARD:
                case RefundMethod.CITY_CENTRE_REFUND:
                case RefundMethod.TOPOS:
                case RefundMethod.VAT_OFF:
                case RefundMethod.FAST_REFUND:
                    {
                        if (refundOptionCode.EndsWith("01")) return CardType.AMEX;

                        if (refundOptionCode.EndsWith("02")) return CardType.DINERS;

                        if (refundOptionCode.EndsWith("03")) return CardType.VISA;

                        if (refundOptionCode.EndsWith("04")) return CardType.MASTERCARD;

                        if (refundOptionCode.EndsWith("05")) return CardType.JCB;

                        if (refundOptionCode.EndsWith("06")) return CardType.CUPS;

                        return CardType.UNKNOWN;
                    }
                default:
                    return CardType.UNKNOWN;
            }
        }

        /// <summary>
        /// Check if te datetime pattern is valid
        /// </summary>
        /// <param name="date"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static bool IsValidDate(string date, params string[] format)
        {
            DateTime dt;
            return (DateTime.TryParseExact(date, format, CultureInfo.CurrentUICulture, DateTimeStyles.None, out dt)
                || DateTime.TryParseExact(date, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) && dt < DateTime.Now && dt > new DateTime(1900, 1, 1);
        }

        public static bool IsValidEmailAddress(string input)
        {
            return Regex.IsMatch(input, EMAIL_REGX);
        }

        public static bool IsValidAliPayMobileNo(string input)
        {
            return Regex.IsMatch(input, ALIPAY_REGX);
        }

        public static bool IsValidCtripNo(string input)
        {
            return Regex.IsMatch(input, CTRIP_REGX);
        }

        internal static bool ValidateMilesCard(string cardNumber, string refOptionCode)
        {
            bool ret = false;
            int lastCharCharacter = 0;
            var loyaltyCardType = GetLoyaltyCardType(refOptionCode);
            switch (loyaltyCardType)
            {
                case LoyaltyCardType.ETIHAD_GUEST:
                    ret = !string.IsNullOrEmpty(cardNumber) && Regex.IsMatch(cardNumber, ETIHAD_REGX)
                        && int.TryParse(cardNumber.Substring(cardNumber.Length - 1), out lastCharCharacter)
                        && lastCharCharacter == CalculateModuloRemainder(cardNumber.Substring(0, cardNumber.Length - 1), 7, 5);
                    break;

                case LoyaltyCardType.CTRIP_GUEST:
                    ret = !string.IsNullOrEmpty(cardNumber) && IsPremierPassIDValid(cardNumber, CTRIP_REGX);
                    break;

                default:
                    break;
            }
            return ret;
        }

        internal static LoyaltyCardType GetLoyaltyCardType(string refundOption)
        {
            LoyaltyCardType loyaltyCardType = LoyaltyCardType.UNKNOWN;
            int loyaltyCardTypeCode = 0;
            if (refundOption?.Length == 4 && int.TryParse(refundOption?.Substring((refundOption?.Length ?? 0) - 2), out loyaltyCardTypeCode))
                loyaltyCardType = (LoyaltyCardType)loyaltyCardTypeCode;
            return loyaltyCardType;
        }

        public static bool IsValidIban(string input)
        {

            string format = "";
            var calcValue = 0;
            if (string.IsNullOrEmpty(input) || input.Length < 5 || !int.TryParse(input.Replace(" ", "").Substring(2, 2), out calcValue))
                return false;

            else
            {
                if (string.IsNullOrEmpty(format))
                    format = "^([a-zA-Z]{2})(\\d{2})(.{11,30})$";

                return Regex.IsMatch(input, format) && calcValue == CalculateIbanCheck(input);
            }

        }

        /// <summary>
        /// IBAN Checksum formula
        /// 1) Move the 4 leading characters to the end of the value.
        /// a) Append "00" to the end of the value. This is the right justification step
        /// 2) Convert all letters to numbers: 10 = A, 11 = B ... 35 = Z(refer glossary above)
        /// 3) Modulo (%) 97 the value.is the remainder of the division(in plain C a = (a * 10 + b[i] - '0') % 97;)
        /// 4) Subtract the remainder from 98, if the difference is only 1 digit(10 or below), append 0 to the left.
        /// </summary>
        /// <param name="iban"></param>
        /// <returns></returns>
        public static int CalculateIbanCheck(string iban)
        {

            iban = iban.Replace(" ", "").ToUpper();
            var ibanStr = iban.Substring(4) + iban.Substring(0, 2) + "00";
            StringBuilder sb = new StringBuilder();        

            foreach (var chr in ibanStr)
            {
                sb.Append(Char.IsDigit(chr) ? chr.ToString() : ((byte)chr - 55).ToString());
            }

            var integerstr = sb.ToString();

            int loopLow = 9;
            var repeatedRes = CalculateModuloRemainder(integerstr, 97, loopLow);

            return 98 - repeatedRes;
        }

        /// <summary>
        /// return the modulo remainder by processing int digit chunk
        /// </summary>
        /// <param name="largeNumber"></param>
        /// <param name="modulus"></param>
        /// <param name="chunkLength"></param>
        /// <returns></returns>
        public static int CalculateModuloRemainder(string largeNumber, int modulus, int chunkLength = 5)
        {
            int curInd = 0;
            int moduloValue = 0;

            while (curInd < largeNumber.Length)
            {
                var tmpLen = chunkLength - moduloValue.ToString().Length;

                var tmpStr = moduloValue.ToString() + ((curInd + tmpLen) <= largeNumber.Length ? largeNumber.Substring(curInd, tmpLen) : largeNumber.Substring(curInd));

                moduloValue = int.Parse(tmpStr) % modulus;

                curInd += tmpLen;
            }

            return moduloValue;
        }

        public static System.Drawing.Bitmap GetBarCodeImage(string barcodeData)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Encrypt a string
        /// </summary>
        /// <param name="toEncrypt">the string to encrypt</param>
        /// <param name="useHashing">Indicates where to hash or not</param>
        /// <returns>the encrypted string</returns>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            string key = CRYPTKEY;
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
            {
                try
                {
                    tdes.Key = keyArray;
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    ICryptoTransform cTransform = tdes.CreateEncryptor();
                    byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                    tdes.Clear();
                    return Convert.ToBase64String(resultArray, 0, resultArray.Length);
                }
                catch (Exception)
                {
                    return toEncrypt;
                }
            }
        }

        /// <summary>
        /// Get the portugal fiscal number from the fisc number
        /// </summary>
        /// <param name="fiscalnumber">the fisc number</param>
        /// <returns></returns>
        public static string GetPortugalFiscalNo(string fiscalnumber)
        {
            string invNo = string.Empty;

            int index = fiscalnumber.LastIndexOf("FISC.", StringComparison.InvariantCultureIgnoreCase);
            if (index > -1) index += 5; else index = 0;
            return string.Format("{0}/{1}", long.Parse((fiscalnumber.Substring(index)).Trim()).ToString(), DateTime.Now.Year);
        }

        /// <summary>
        /// decrypt a string
        /// </summary>
        /// <param name="cipherString">the string to decipher</param>
        /// <param name="useHashing">indicates wheather to use hash or not</param>
        /// <returns>The deciphered string</returns>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            if (string.IsNullOrEmpty(cipherString)) return string.Empty;

            byte[] keyArray;
            byte[] toEncryptArray = null;
            try
            {
                toEncryptArray = Convert.FromBase64String(cipherString);
            }
            catch (Exception)
            {
                return cipherString;
            }

            string key = CRYPTKEY;
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
            {
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            }

            using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
            {
                try
                {
                    tdes.Key = keyArray;
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    ICryptoTransform cTransform = tdes.CreateDecryptor();
                    byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                    tdes.Clear();
                    return UTF8Encoding.UTF8.GetString(resultArray);
                }
                catch (Exception)
                {
                    return cipherString;
                }
            }
        }

        /// <summary>
        /// An alternative to the try catch block.
        /// `_neverThrows` excutes `valFunc`. If an error occured, we record the error
        /// then return a default value without throwing it.
        /// Optionally, we can log the error in `logAction`
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="valFunc"></param>
        /// <param name="logAction"></param>
        /// <returns></returns>
        public static TResult _neverThrows<TResult>(Func<TResult> valFunc, Action<Exception> logAction = null)
        {
            TResult retVal = default(TResult);
            try
            {
                retVal = valFunc();
            }  catch (Exception ex)
            {
                logAction?.Invoke(ex);
            }

            return retVal;
            
        }

        public static IList<TResult> ListFor<TResult>(params TResult[] values)
        {
            return values.ToList();
        }
    }
}
