using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace ZALROZA.Core
{
	/// <summary>
	/// Class containing utility methodes for serialization
	/// </summary>
	public class Utilities
	{
		public const string EMAIL_REGX = @"^[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$";
		public const string ALIPAY_REGX = @"^1\d{10}$"; // International Alipay number

		// Define a secret key for encryption
		private const string CRYPTKEY = "CRYPTKEY_PLACEHOLDER";
		private const string ETIHAD_REGX = @"^\d{12}$";
		private const string MAX_SIX_DIGITS = @"^[0-9]{1,6}$";
		private const string MAX_TWENTY_TWO_DIGITS = @"^[0-9]{1,22}$";
		public const string DEFAULT_PPID_REGX = "^888\\d{12}$";
		public const string CTRIP_REGX = "^888100\\d{9}$";
		public const string VELVIVEL_PPID_REGX = "^8880\\d{11}$";

		/// <summary>
		/// Returns and XmlReader for a TaxfreeVoucherData file
		/// </summary>
		/// <param name="filename">Type:System.String;
		/// Name of the file to load</param>
		/// <returns>Type:System.Xml.XmlReader; XmlReader of the file to load</returns>
		public static XmlReader GetTransactionDataFileXml(string filename)
		{
			if (File.Exists(filename) == false)
			{
				//Throw new f.net exception
				throw new FileNotFoundException("File not found or access denied.", filename);
			}

			var ret = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Auto, IgnoreWhitespace = true, IgnoreComments = true };
			return XmlReader.Create(filename, ret);
		}

		public static bool IsValidXmlFile(string filename)
		{
			var ret = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Auto, IgnoreWhitespace = true, IgnoreComments = true };
			try
			{
				using (XmlReader xmlrep = XmlReader.Create(filename, ret))
				{
					try
					{
						return xmlrep.Read();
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
		/// Deserializes an Xml serialized file to a given object type
		/// </summary>
		/// <typeparam name="T">Type of the destination object</typeparam>
		/// <param name="filePath">Path of the file to deserialize</param>
		/// <returns>Type:T; Object representation of the deserialized file</returns>
		public static T DeserializeFile<T>(string filePath)
		{
			T ret = default(T);
			if (!File.Exists(filePath))
			{
				throw new FileNotFoundException("File not found.", filePath);
			}

			XmlSerializer serializer = new XmlSerializer(typeof(T));

			using (StreamReader reader = new StreamReader(filePath))
			{
				ret = (T)serializer.Deserialize(reader);
			}
			return ret;
		}

		/// <summary>
		/// Deserializes an Xml string to a given object type
		/// </summary>
		/// <typeparam name="T">Type of the destination object</typeparam>
		/// <param name="xmlData">Xml string to deserialize</param>
		/// <returns>Type:T; Object representation of the deserialized string</returns>
		public static T DeserializeData<T>(string xmlData)
		{
			XmlSerializer reader = new XmlSerializer(typeof(T));
			return (T)reader.Deserialize(new StringReader(xmlData));
		}

		public static string ReplaceNameSpace(string data)
		{
			return data.Replace("http://pi.ixbevo.com/XSD/V3/TaxfreeVoucherData.xsd", "http://pi.ixbevo.com/XSD/TaxfreeVoucherData.xsd");
		}


		/// <summary>
		/// Serialices an object to a given file path.
		/// </summary>
		/// <typeparam name="T">The type of the object to serialize</typeparam>
		/// <param name="data">Object to serialize</param>
		/// <param name="filePath">Path to store serialized data</param>
		public static void SerializeToFile<T>(T data, string filePath)
		{
			XmlWriterSettings settings = new XmlWriterSettings() { Indent = true, IndentChars = "   ", NewLineChars = Environment.NewLine };

			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (var writer = XmlWriter.Create(filePath, settings))
			{
				serializer.Serialize(writer, data);
			}
		}

		/// <summary>
		/// Serializes an object to an Xml string
		/// </summary>
		/// <typeparam name="T">Type of the object to serialize</typeparam>
		/// <param name="data">Object to serialize</param>
		/// <returns>Type:System.Xml.Document; String representation of the serialized data</returns>
		public static XmlDocument SerializeToXml<T>(T data)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			var xmlDoc = new XmlDocument();
			using (var writer = new StringWriter())
			{
				serializer.Serialize(writer, data);
				xmlDoc.LoadXml(writer.ToString());
			}
			return xmlDoc;
		}

		/// <summary>
		/// Serializes an object to a string
		/// </summary>
		/// <typeparam name="T">Type of the object to serialize</typeparam>
		/// <param name="data">Object to serialize</param>
		/// <returns>Type:System.String; String representation of the serialized data</returns>
		public static string SerializeToString<T>(T data)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (var writer = new StringWriter())
			{
				serializer.Serialize(writer, data);
				return writer.ToString();
			}
		}

		/// <summary>
		/// Get string value from ini file
		/// </summary>
		/// <param name="pInit"></param>
		/// <returns></returns>
		public static string GetInitParamValue(ZALROZA.Core.Configuration.InitParamsObjet pInit)
		{
			if (pInit.IsINIFile)
			{
				return GetValueFromIniFile(pInit.FilePath, pInit.ParamName);
			}
			return GetValueFromXmlFile(pInit.FilePath, pInit.ParamName);
		}

		private static string GetValueFromIniFile(string iniFilePath, string iniValueKey)
		{
			// Get the full path of the file
			string iniFile = Path.GetFullPath(iniFilePath);
			string valueFromIniFile = string.Empty;
			if (!Path.GetExtension(iniFile).Equals(".INI", StringComparison.InvariantCultureIgnoreCase))
			{
				throw new ZalrozaException("The file extension must be .INI.\n The process will be aborted",
					ZalrozaErrorCode.INVALID_ARGUMENT_FOR_PROCESS, string.Empty);
			}

			using (StreamReader sr = new StreamReader(iniFile))
			{
				String line;
				// Read and display lines from the file until the end of 
				// the file is reached.
				while ((line = sr.ReadLine()) != null)
				{
					if (!line.Trim().StartsWith(";") && !line.Trim().StartsWith("[") && line.Trim().Split('=')[0].Trim() == iniValueKey)
					{
						string[] keyVal = line.Trim().Split('=');
						if (keyVal.Length <= 1)
						{
							//zalroza.ini misses value property for given key
							break;
						}
						valueFromIniFile = keyVal[1];
						break;
					}
				}
			}
			return valueFromIniFile;
		}

		private static string GetValueFromXmlFile(string xmlFilePath, string xmltagName)
		{
			// Get the full path of the file
			string xmlFile = Path.GetFullPath(xmlFilePath);
			string valueFromXmlFile = string.Empty;
			if (!Path.GetExtension(xmlFile).Equals(".XML", StringComparison.InvariantCultureIgnoreCase))
			{
				throw new ZalrozaException("The file extension must be .XMl.\n The process will be aborted",
					ZalrozaErrorCode.INVALID_ARGUMENT_FOR_PROCESS, string.Empty);
			}
			XmlDocument xDoc = new XmlDocument();
			using (XmlReader xmlDataSource = GetTransactionDataFileXml(xmlFile))
			{
				xDoc.Load(xmlDataSource);
				XmlNode valueNode = xDoc.SelectSingleNode(string.Format("//{0}", xmltagName));
				if (valueNode != null)
				{
					valueFromXmlFile = valueNode.InnerText;
				}
			}
			return valueFromXmlFile;
		}

		/// <summary>
		/// Converting ISO Special Characters. Example:  public value="&#218;N DIA ENTERO";
		/// </summary>
		public static string ConvertISOCharacters(string value)
		{
			if (value.Contains("&"))
			{
				value = value.Replace("&amp;", "&");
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

		/// <summary>
		/// Method to encode Non-ASCII Characters.
		/// </summary>
		/// <param name="printerPageCode"></param>
		/// <param name="value"> Accepted  Characters:  !"#$%&'()*+,-./0123456789:;&lt;=&gt;?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\]^_'abcdefghijklmnopqrstuvwxyz|~ ¡¢£¤¥¦§"©ª«&lt;&gt;²³·¹º»¼½¾¿ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜßàáâãäåæçèéêëìíîïðñòóôõöøùÿ€</param>
		/// <returns></returns>
		public static string EncodeNonAsciiCharacters(int printerPageCode, string value)
		{
			return Encoding.GetEncoding("ISO-8859-15").GetString(Encoding.GetEncoding(printerPageCode).GetBytes(value));
		}

		/// <summary>
		/// Parse date-time formats intro datatime object.
		/// </summary>
		/// <param name="date">Date format
		/// "ddMMyy"
		/// "dd/MM/yy"
		/// "dd.MM.yy"
		/// "dd MM yy"
		/// "dd-MM-yy"
		/// "yyyy-MM-dd"
		/// "yyyyMMdd"
		/// "yyMMdd"
		/// </param>
		///<param name="time">Time formats
		///"yyMMdd HH:mm:ss",
		///"yyyyMMdd HHmmss",
		///"yyyyMMdd HH:mm:ss",
		///"yyyyMMdd HHmm",
		///"yyyy-MM-dd HH:mm:ss",
		///"ddMMyy HH:mm:ss",
		/// </param>
		/// <returns>Type:System.DateTime; Returns DateTime</returns>
		public static DateTime ParseDatetime(String date, String time, String exactFormat = "")
		{
			if (date == "0000")
			{
				date = "";
			}
			StringBuilder dateTimeString = new StringBuilder();
			if (date != "")
			{
				dateTimeString.Append(date);
			}
			else
			{
				return new DateTime();
			}
			const int STANDART = 8;
			if ((time != "") && (time.Length >= STANDART))
			{
				dateTimeString.Append(" ");
				dateTimeString.Append(time.Substring(0, STANDART));
			}
			else
			{
				if (string.IsNullOrEmpty(time))
				{
					exactFormat = (string.IsNullOrEmpty(exactFormat) || exactFormat.Contains("HH:mm:ss")) ? exactFormat : (exactFormat + " HH:mm:ss");
					time = DateTime.Now.ToString("HH\\:mm\\:ss");
				}
				else
				{
					DateTime dt;
					string[] _formats = { "HHmmss", "HH:mm", "HHmm", "HH:mm:ss" };
					DateTime.TryParseExact(time, _formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
					if (dt == default(DateTime))
					{
						exactFormat = (string.IsNullOrEmpty(exactFormat) || exactFormat.Contains("HH:mm:ss")) ? exactFormat : (exactFormat + " HH:mm:ss");
						time = DateTime.Now.ToString("HH:mm:ss");
					}
				}
				dateTimeString.Append(" ");
				dateTimeString.Append(time);
			}
			//If source  datetime  time is lesser than 8 characters we will leave it at yyyyMMdd
			string[] formats = string.IsNullOrEmpty(exactFormat) ? new[]{ "ddMMyy",
				"dd/MM/yy",
				"dd.MM.yy",
				"dd MM yy",
				"dd-MM-yy",
				"yyyy-MM-dd",
				"yyyyMMdd",
				"yyMMdd",
				"yyMMdd HH:mm:ss",
				"yyyyMMdd HHmmss",
				"yyyyMMdd HH:mm:ss",
				"yyyyMMdd HHmm",
				"yyyy-MM-dd HH:mm:ss",
				"ddMMyy HH:mm:ss"}:new string[]{exactFormat};

			DateTime transDate;
			DateTime.TryParseExact(dateTimeString.ToString(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out transDate);
			return transDate;
		}

		/// <summary>
		/// Get Numeric Part From a string
		/// </summary>
		/// <param name="str">provided string</param>
		/// <returns>string</returns>
		public static string GetNumericalPartFromString(string str)
		{
			var x = str.ToList().Where(char.IsDigit).Select(c => c.ToString());
			var result = x.ToArray();
			return result == null ? "" : string.Join("", result);
		}

		/// <summary>
		/// Get image object from BMP or other image formats
		/// </summary>
		/// <param name="logoPath">Path of the logo</param>
		/// <returns>Image</returns>
		public static Image GetLogo(string logoPath)
		{
			if (!string.IsNullOrEmpty(logoPath))
			{
				try
				{
					string logoFullPath = Path.GetFullPath(logoPath);
					if (!string.IsNullOrEmpty(Path.GetFileName(logoFullPath)))
					{
						return Image.FromFile(logoFullPath);
					}

				}
				catch (Exception)
				{
					return null;
				}
			}
			return null;
		}

		public static CultureInfo GetCultureInfoFromCountryCode(int iso3CountryCode)
		{
			string countryISO2Name = Configuration.SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == iso3CountryCode)
				.Select(ct => ct.Alpha2).First();

			countryISO2Name = iso3CountryCode == 250 ? "fr-FR" : countryISO2Name;
			countryISO2Name = iso3CountryCode == 724 ? "es-ES" : countryISO2Name;
			countryISO2Name = iso3CountryCode == 380 ? "it-IT" : countryISO2Name;
			// cyrillic language localization for russian
			countryISO2Name = iso3CountryCode == 643 ? "ru-RU" : countryISO2Name;
			var cInfo = CultureInfo.GetCultures(CultureTypes.SpecificCultures).Where(culture => culture.Name.EndsWith(countryISO2Name, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
			// Because of set style where we need to use the point for decimal
			if (Configuration.SettingManager.Instance.Country.DisableUILocalisation || null == cInfo)
			{
				cInfo = CultureInfo.CurrentCulture;
			}
			return cInfo;
		}

		public static RegionInfo GetRegionInfoFromCountryCode(int iso3CountryCode)
		{
			return new RegionInfo(Configuration.SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == iso3CountryCode)
				.Select(ct => ct.Alpha2).First());
		}

		public static bool IsPrinterInstalled(string printerName)
		{
			foreach (var item in PrinterSettings.InstalledPrinters)
			{
				if (((string)item).Equals(printerName.Trim()))
				{
					return true;
				}
			}
			return false;
		}

		public static bool IsNumeric(string text)
		{
			try
			{
				decimal d = 0;
				return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ||
					decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
			}
			catch
			{
				return false;
			}
		}

		public static string DecryptSecureString(System.Security.SecureString SecuredString)
		{
			IntPtr clearTextPointer = IntPtr.Zero;
			try
			{
				clearTextPointer = Marshal.SecureStringToGlobalAllocUnicode(SecuredString);
				return Marshal.PtrToStringUni(clearTextPointer);
			}
			catch (Exception ex)
			{
				ZalrozaLogger.Instance.LogError("Cannot Decrypt CardNumber", ex.StackTrace);
				return string.Empty;
			}
			finally
			{
				Marshal.ZeroFreeGlobalAllocUnicode(clearTextPointer);
			}
		}

		public static bool IsPremierPassIDValid(string premierPassId, string pattern = @DEFAULT_PPID_REGX)
		{
			return Regex.IsMatch(premierPassId, pattern) && CardValidator.ChekLuhnCheckDigit(premierPassId);
		}

		public static string GetRefundOptionCodeFromCardNumber(string cardNumber, Configuration.RefundMethod refMet)
		{
			string refundOption = "00";
			switch (refMet)
			{
				case Configuration.RefundMethod.CREDIT_CARD:
					refundOption = "01";
					break;
				case Configuration.RefundMethod.TOPOS:
					refundOption = "06";
					break;
				case Configuration.RefundMethod.VAT_OFF:
					refundOption = "10";
					break;
				case Configuration.RefundMethod.FAST_REFUND:
					refundOption = "16";
					break;
				default:
					refundOption = "00";
					break;
			}

			// only for credit cards
			switch (CardValidator.GetCardType(cardNumber))
			{
				case Configuration.CardType.VISA:
					return string.Format("{0}{1}", refundOption, "03");
				case Configuration.CardType.MASTERCARD:
					return string.Format("{0}{1}", refundOption, "04");
				case Configuration.CardType.AMEX:
					return string.Format("{0}{1}", refundOption, "01");
				case Configuration.CardType.DINERS:
					return string.Format("{0}{1}", refundOption, "02");
				case Configuration.CardType.JCB:
					return string.Format("{0}{1}", refundOption, "05");
				case Configuration.CardType.CUPS:
					return string.Format("{0}{1}", refundOption, "06");
				default:
					return string.Format("0000");
			}
		}

		public static Configuration.CardType GetCardTypeFromRefundOption(string refundOptionCode)
		{
			switch (ZALROZA.Core.Configuration.PISettingData.GetRefundMethodFromRefundCode(refundOptionCode))
			{
				case Configuration.RefundMethod.CREDIT_CARD:
				case Configuration.RefundMethod.CITY_CENTRE_REFUND:
				case Configuration.RefundMethod.TOPOS:
				case Configuration.RefundMethod.VAT_OFF:
				case Configuration.RefundMethod.FAST_REFUND:
					if (refundOptionCode.EndsWith("01"))
					{
						return Configuration.CardType.AMEX;
					}
					if (refundOptionCode.EndsWith("02"))
					{
						return Configuration.CardType.DINERS;
					}
					if (refundOptionCode.EndsWith("03"))
					{
						return Configuration.CardType.VISA;
					}
					if (refundOptionCode.EndsWith("04"))
					{
						return Configuration.CardType.MASTERCARD;
					}
					if (refundOptionCode.EndsWith("05"))
					{
						return Configuration.CardType.JCB;
					}
					if (refundOptionCode.EndsWith("06"))
					{
						return Configuration.CardType.CUPS;
					}

					return Configuration.CardType.UNKNOWN;
				default:
					return  Configuration.CardType.UNKNOWN;
			}
		}

		public static bool IsValidDate(string date, params string[] format)
		{
			DateTime result;
			if (DateTime.TryParseExact(date, format, CultureInfo.CurrentUICulture, DateTimeStyles.None, out result)
				|| DateTime.TryParseExact(date, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
			{
				return (result < DateTime.Now && result > new DateTime(1900, 1, 1));
			}
			return false;
		}

		public static bool IsFutureDate(string date, params string[] format)
		{
			DateTime result;
			if (DateTime.TryParseExact(date, format, CultureInfo.CurrentUICulture, DateTimeStyles.None, out result)
				|| DateTime.TryParseExact(date, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
			{
				return result >= DateTime.Now.Date;
			}
			return false;
		}

		public static bool IsValidEmailAddress(string input)
		{
			return Regex.IsMatch(input, EMAIL_REGX);
		}

		public static bool IsValidAliPayMobileNo(string input)
		{
			return Regex.IsMatch(input, ALIPAY_REGX);
		}

		public static bool IsValidMobileCountryCode(string input)
		{
			return Regex.IsMatch(input, MAX_SIX_DIGITS);
		}

		public static bool IsValidMobile(string input)
		{
			return Regex.IsMatch(input, MAX_TWENTY_TWO_DIGITS);
		}

		public static bool IsValidCtripNo(string input)
		{
			return Regex.IsMatch(input, CTRIP_REGX);
		}

		internal static bool ValidateMilesCard(string cardNumber, string refOptionCode)
		{
			bool ret = false;
			int ischeckSumValid;
			switch (GetLoyaltyCardType(refOptionCode))
			{
				case ZALROZA.Core.Configuration.LoyaltyCardType.ETIHAD_GUEST:
					ret = (!string.IsNullOrEmpty(cardNumber)) && (Regex.IsMatch(cardNumber, ETIHAD_REGX)) && int.TryParse(cardNumber.Substring(cardNumber.Length - 1), out ischeckSumValid)
						&& (ischeckSumValid == Utilities.CalculateModuloRemainder(cardNumber.Substring(0, cardNumber.Length - 1), 7, 5));
					break;
				case ZALROZA.Core.Configuration.LoyaltyCardType.CTRIP_GUEST:
					ret = !(string.IsNullOrEmpty(cardNumber)) && IsPremierPassIDValid(cardNumber, CTRIP_REGX);
					break;
				default:
					break;
			}
			return ret;
		}

		internal static Configuration.LoyaltyCardType GetLoyaltyCardType(string refundOption)
		{
			ZALROZA.Core.Configuration.LoyaltyCardType retVal = Configuration.LoyaltyCardType.UNKNOWN;
			int lastTworefund = 0;
			if (refundOption?.Length == 4)
			{
				//select last two digit of the refund code
				if (int.TryParse(refundOption?.Substring((refundOption?.Length ?? 0) - 2), out lastTworefund))
				{
					retVal = (Configuration.LoyaltyCardType)lastTworefund;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Validates IBAN against standards
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static bool IsValidIban(string input)
		{
			var countryRegx = "";
			var presCheck = 0;
			// Length for a valid IBAN should at least be 5 characters & Validate the check sum
			if ((string.IsNullOrEmpty(input)) || (input.Length < 5)
				|| !int.TryParse(input.Replace(" ", "").Substring(2, 2), out presCheck))
			{
				return false;
			}

			if (string.IsNullOrEmpty(countryRegx))
			{
				//specific IBAN country validations are complicated & we just need to ensure valid number, so keep a generic check only
				countryRegx = @"^([a-zA-Z]{2})(\d{2})(.{11,30})$";
			}

			return Regex.IsMatch(input, countryRegx) && (presCheck == CalculateIbanCheck(input));
		}

		public static int CalculateIbanCheck(string iban)
		{
			iban = iban.Replace(" ", "").ToUpper();
			var rearrange = iban.Substring(4) + iban.Substring(0, 2) + "00";
			StringBuilder sb = new StringBuilder();
			foreach (var ch in rearrange)
			{
				sb.Append(Char.IsDigit(ch) ? ch.ToString() : ((byte)ch - 55).ToString());
			}
			var remainder = CalculateModuloRemainder(sb.ToString(), 97, 9);
			return 98 - remainder;
		}

		/// <summary>
		/// This method allows you to Calculate the remainder of a division using chunks.
		/// This allows you to do divsions with really large numbers 
		/// without maximizing value variable. 
		/// </summary>        
		/// <param name="largeNumber">The Large Number you want to divide by the modulus </param>
		/// <param name="modulus">The divded by number</param>
		/// <param name="chunkLength">This is the chunk size of the number to mod by
		/// 5 chunk size does not exceed the maximum size of a 32 bit ints
		/// It can go larger but I have not done the research to find what number would cause an overflow, 
		/// BUT I think it can easily handle more than 5</param>        
		/// <example>
		/// Console.WriteLine("{0} % {1} is {2}", "2145454454", 2, Utilities.CalculateModuloRemainder("2145454454", 2));
		///Console.WriteLine("{0} % {1} is {2}", "2145454454", 13, Utilities.CalculateModuloRemainder("2145454454", 13));
		///Console.WriteLine("{0} % {1} is {2}", "545", 2, Utilities.CalculateModuloRemainder("545", 2));
		///Console.WriteLine("{0} % {1} is {2}", "35454", 3, Utilities.CalculateModuloRemainder("35454", 3));
		///Console.WriteLine("{0} % {1} is {2}", "2145454454", 8, Utilities.CalculateModuloRemainder("2145454454", 8));
		///Console.WriteLine("{0} % {1} is {2}", "1235454454", 12, Utilities.CalculateModuloRemainder("1235454454", 12));
		///Console.WriteLine("{0} % {1} is {2}", "1234567890", 21, Utilities.CalculateModuloRemainder("1234567890", 21));
		///Console.WriteLine("{0} % {1} is {2}", "9999999999", 12, Utilities.CalculateModuloRemainder("9999999999", 12));
		///Console.WriteLine("{0} % {1} is {2}", "9999999", 12562, Utilities.CalculateModuloRemainder("9999999", 12562));
		/// </example>
		/// <returns>modulousRemainder Int32</returns>
		public static int CalculateModuloRemainder(string largeNumber, int modulus, int chunkLength = 5)
		{
			int index = 0;
			int val = 0;
			while (index < largeNumber.Length)
			{
				//get the approximate chunk size maximum   
				int chunkPull = chunkLength - val.ToString().Length;
				val = Int32.Parse(val.ToString() + ((index + chunkPull <= largeNumber.Length) ? largeNumber.Substring(index, chunkPull) : largeNumber.Substring(index))) % modulus;

				index = index + chunkPull;
			}

			return val;
		}

		/// <summary>
		/// Returns barcode image object of the given string
		/// </summary>
		/// <param name="barcodeData">Barcode data as string</param>
		/// <returns>Barcode as Bitmap Object</returns>
		public static Bitmap GetBarCodeImage(string barcodeData)
		{
			throw new NotSupportedException();
		}

		public static string Encrypt(string toEncrypt, bool useHashing)
		{
			byte[] keyArray;
			byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

			string key = CRYPTKEY;

			if (useHashing)
			{
				//if hashing was used get the hash code with regards to your key
				MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
				keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
				hashmd5.Clear();
			}
			else
			{
				//if hashing was not implemented get the byte code of the key
				keyArray = UTF8Encoding.UTF8.GetBytes(key);
			}

			using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
			{
				//set the secret key for the tripleDES algorithm
				try
				{
					tdes.Key = keyArray;
					//mode of operation. there are other 4 modes. 	We choose ECB(Electronic code Book)
					tdes.Mode = CipherMode.ECB;
					//padding mode(if any extra byte added)

					tdes.Padding = PaddingMode.PKCS7;
					ICryptoTransform cTransform = tdes.CreateEncryptor();
					//transform the specified region of bytes array to resultArray
					byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
					//Release resources held by TripleDes Encryptor 
					tdes.Clear();

					//Return the encrypted data into unreadable text format
					return Convert.ToBase64String(resultArray, 0, resultArray.Length);
				}
				catch (Exception)
				{
					return toEncrypt;
				}
			}
		}

		public static string GetPortugalFiscalNo(string fiscalnumber)
		{
			int fiscalCodeStarts = fiscalnumber.LastIndexOf("FISC.", StringComparison.InvariantCultureIgnoreCase);
			if (fiscalCodeStarts > -1)
			{
				fiscalCodeStarts += 5;
			}
			else
			{
				fiscalCodeStarts = 0;
			}
			return string.Format("{0}/{1}", Int64.Parse(fiscalnumber.Substring(fiscalCodeStarts).Trim()).ToString(), DateTime.Now.Year);
		}

		public static string Decrypt(string cipherString, bool useHashing)
		{
			if (string.IsNullOrEmpty(cipherString)) { return string.Empty; }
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
				//if hashing was used get the hash code with regards to your key
				MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
				keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
				hashmd5.Clear();
			}
			else
			{
				//if hashing was not implemented get the byte code of the key
				keyArray = UTF8Encoding.UTF8.GetBytes(key);
			}

			using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
			{
				//set the secret key for the tripleDES algorithm
				try
				{
					tdes.Key = keyArray;
					//mode of operation. there are other 4 modes. 	We choose ECB(Electronic code Book)
					tdes.Mode = CipherMode.ECB;
					//padding mode(if any extra byte added)

					tdes.Padding = PaddingMode.PKCS7;
					ICryptoTransform cTransform = tdes.CreateDecryptor();
					byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
					//Release resources held by TripleDes Encryptor                
					tdes.Clear();
					return UTF8Encoding.UTF8.GetString(resultArray);
				}
				catch (Exception)
				{
					return cipherString;
				}
			}
		}

		public static TResult _neverThrows<TResult>(Func<TResult> valFunc, Action<Exception> logAction = null)
		{
			TResult value = default(TResult);
			try
			{
				value = valFunc();
			}
			catch (Exception ex)
			{
				// value already defaulted when caught
				logAction?.Invoke(ex);
			}
			return value;
		}

		/// <summary>
		/// implementation for list property
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="values"></param>
		/// <returns></returns>
		public static IList<TResult> ListFor<TResult>(params TResult[] values)
        {
			return values.ToList();
        }
	}
}
