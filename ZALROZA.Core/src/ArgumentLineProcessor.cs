/*
 * Turns the process's command-line arguments into a TaxFreeOption and chooses the transaction-data
 * reader for the session. ProcessArgumentLine first fills in defaults, taking the transaction
 * format from the country settings. ParseArgumentLine then overwrites those defaults from each
 * argument. Only if no argument moved the launch mode away from Create does ProcessArgumentLine
 * resolve the format's transaction file and register the matching IDataProcessor in
 * SimpleIocContainer. GetArgumentValue and GetArgumentOption are separate lookups over the same
 * array: each matches a prefix while ignoring case and stops at the first hit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using ZALROZA.Core.DataProcessor;
using System.IO;
using ZALROZA.Core.Construction;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.ViewManager;
using ZALROZA.Core.PI;

namespace ZALROZA.Core
{
    public class ArgumentLineProcessor
    {
        /// <summary>
        /// The order of steps matters. Defaults are set before parsing so that any argument can
        /// override them. The format switch runs after parsing, so files named by -FileName are
        /// already in TransactionFileNames when the default file is chosen. An unknown format
        /// throws ZalrozaException with TRANSACTION_DATA_XMLINVALID.
        /// </summary>
        public static TaxFreeOption ProcessArgumentLine(String[] args)
        {
            TaxFreeOption taxoption = new TaxFreeOption();
            ZalrozaLogger.Instance.LogMessage("Start reading argument line option.");

            taxoption.TransactionFormat = (TransactionFileFormat)SettingManager.Instance.Country.TransactionFormat;
            taxoption.Mode = TaxFreeMode.All;
            // Any second argument counts as a point-of-sale launch. Settings are then disabled,
            // unless /esw turns EnableSettings back on during parsing.
            taxoption.IsExecByPos = args.Length > 1;
            taxoption.EnableSettings = !taxoption.IsExecByPos;
            taxoption.TransactionFileNames = new List<string>();
            taxoption.RejectedFiles = new List<string>();
            taxoption.WindowMode = LaunchMode.Create;
            taxoption.CardNumberMustBevalid = true; //For now, it is hard coded. but needs to be optimised for later cases
            taxoption.CanEditCardNumber = true;

            string retline = string.Empty;
            ParseArgumentLine(args, taxoption);

            // Void, Reprint and Command launches skip the whole switch. No IDataProcessor is
            // registered for them, and CanAddManualInvoice keeps its default.
            if (taxoption.WindowMode == LaunchMode.Create)
            {
                switch (taxoption.TransactionFormat)
                {
                    case TransactionFileFormat.STANDARD:
                        taxoption.CanAddManualInvoice = true;
                        SimpleIocContainer.Instance.Register<IDataProcessor, Standard>();
                        break;
                    case TransactionFileFormat.WINCOR:
                        taxoption.CanAddManualInvoice = true;
                        // With exactly five arguments, the four after the first are joined by
                        // underscores into a file name, and the last one is also passed as the
                        // terminal id. For example, A, B, C, T1 gives A_B_C_T1 with terminal T1.
                        // Any other count leaves the file lists as parsing left them.
                        if (args.Length == 5)
                        {
                            string fileNameCandidate = string.Format("{0}_{1}_{2}_{3}", args[1], args[2], args[3], args[4]);
                            string terminalId = args[4];
                            string fileName = SettingManager.Instance.GetTransactionDataFullPath(fileNameCandidate, true, terminalId);
                            // A file that is found replaces any -FileName entries. A missing file
                            // becomes the only rejection, but only when parsing accepted no file,
                            // and it then also drops rejections recorded during parsing. The
                            // ARS_TAXFREE and DG_TAXFAT cases follow the same rule.
                            if (!File.Exists(fileName))
                            {
                                if (taxoption.TransactionFileNames.Count == 0)
                                    taxoption.RejectedFiles = new List<string>() { fileName };
                            }
                            else
                                taxoption.TransactionFileNames = new List<string>() { fileName };
                        }
                        SimpleIocContainer.Instance.Register<IDataProcessor, WinCor>();
                        break;
                    case TransactionFileFormat.ARS_TAXFREE:
                        taxoption.CanAddManualInvoice = false;
                        // Looks for the fixed name TaxFree.xml with an empty terminal id.
                        retline = SettingManager.Instance.GetTransactionDataFullPath("TaxFree.xml", false, "");
                        if (!File.Exists(retline))
                        {
                            if (taxoption.TransactionFileNames.Count == 0)
                                taxoption.RejectedFiles = new List<string>() { retline };
                        }
                        else
                            taxoption.TransactionFileNames = new List<string>() { retline };
                        SimpleIocContainer.Instance.Register<IDataProcessor, ArsTaxFree>();
                        break;
                    case TransactionFileFormat.DG_TAXFAT:
                        taxoption.CanAddManualInvoice = false;
                        // The country's configured default name is used if set. TAXFATT.txt is
                        // used only when that setting is null; an empty string is not replaced.
                        var defaultFile = SettingManager.Instance.Country.DefaultTransactionFileName ?? "TAXFATT.txt";
                        retline = SettingManager.Instance.GetTransactionDataFullPath(defaultFile, false, "");
                        if (!File.Exists(retline))
                        {
                            if (taxoption.TransactionFileNames.Count == 0)
                                taxoption.RejectedFiles = new List<string>() { retline };
                        }
                        else
                            taxoption.TransactionFileNames = new List<string>() { retline };
                        SimpleIocContainer.Instance.Register<IDataProcessor, DGTaxFat>();
                        break;
                    case TransactionFileFormat.EXTERNAL_DB:
                        taxoption.CanAddManualInvoice = true;
                        SimpleIocContainer.Instance.Register<IDataProcessor, ExternalDbData>();
                        break;
                    case TransactionFileFormat.CYLANDE:
                        taxoption.CanAddManualInvoice = true;
                        SimpleIocContainer.Instance.Register<IDataProcessor, CylandeWinStore>();
                        break;
                    case TransactionFileFormat.FROM_PLUGGIN:
                        taxoption.CanAddManualInvoice = true;
                        SimpleIocContainer.Instance.Register<IDataProcessor, PlugginInvoiceProcessor>();
                        break;
                    default:
                        throw new ZalrozaException("The specified file format does not correspond to the file content.", new ArgumentOutOfRangeException("TransactionFileFormat"), ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
                }
            }

            ZalrozaLogger.Instance.LogMessage("Finish reading argument line option.");
            return taxoption;
        }

        /// <summary>
        /// Returns the text after the prefix from the first argument that starts with -name: (or
        /// name: when absolute is true), ignoring case. For example, argumentName Iso with -Iso:250
        /// gives 250. Returns an empty string when no argument matches.
        /// </summary>
        public static string GetArgumentValue(string[] args, string argumentName, bool absolute = false)
        {
            string arg = !absolute ? string.Format("-{0}:", argumentName) : string.Format("{0}:", argumentName);
            string value = string.Empty;
            foreach (var item in args)
            {
                if (item.StartsWith(arg, true, CultureInfo.CurrentCulture))
                {
                    value = item.Replace(arg, "");
                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// Reports whether any argument starts with -name:, ignoring case. With absolute set, the
        /// bare name is matched without a colon, so /log also matches /logfile.
        /// </summary>
        public static bool GetArgumentOption(string[] args, string optionName, bool absolute = false)
        {
            bool argexist = false;
            string arg = !absolute ? string.Format("-{0}:", optionName) : optionName;
            foreach (var item in args)
            {
                if (item.StartsWith(arg, true, CultureInfo.CurrentCulture))
                {
                    argexist = true;
                    break;
                }
            }

            return argexist;
        }

        /// <summary>
        /// Each argument is tested against every prefix in turn, and args[0] is tested too. Void,
        /// Reprint and Command change WindowMode only while it is still Create, so the first of
        /// them on the line wins and later ones are ignored.
        /// </summary>
        private static void ParseArgumentLine(String[] args, TaxFreeOption to)
        {
            foreach (var item in args)
            {
                #region TAXREFUND
                //TaxRefund
                if (item.StartsWith("-Refund:", true, CultureInfo.CurrentCulture))
                {
                    // TOPOS, NORMAL, VATOFF and ALL match in any case and map to a mode and a
                    // four-digit refund code. Any other text is kept verbatim as the code with
                    // mode All, so -Refund:0300 gives code 0300.
                    var refundOption = item.Replace("-Refund:", "");
                    switch (refundOption.ToUpper())
                    {
                        case "TOPOS":
                            to.Mode = TaxFreeMode.Topos;
                            to.RefundOptionCode = "0600";
                            break;
                        case "NORMAL":
                            to.Mode = TaxFreeMode.Normal;
                            to.RefundOptionCode = "0000";
                            break;
                        case "VATOFF":
                            to.Mode = TaxFreeMode.VatOff;
                            to.RefundOptionCode = "1000";
                            break;
                        case "ALL":
                            to.Mode = TaxFreeMode.All;
                            to.RefundOptionCode = "0000";
                            break;
                        default:
                            to.RefundOptionCode = refundOption;
                            to.Mode = TaxFreeMode.All;
                            to.RefundOptionCode = refundOption;
                            break;
                    }
                }
                #endregion
                #region VOIDVOUCHER
                if (item.StartsWith("-Void", true, CultureInfo.CurrentCulture))
                {
                    if (to.WindowMode == LaunchMode.Create)
                    {
                        to.WindowMode = LaunchMode.Void;
                        // Only the exact-case -Void: form carries a voucher number. A bare -Void,
                        // or another casing, enters Void mode with no number.
                        if (item.StartsWith("-Void:"))
                            to.VoucherNumber = item.Replace("-Void:", "");
                    }
                }
                #endregion
                #region RETRIEVEBYINVOICE
                if (item.StartsWith("-Invoice", true, CultureInfo.CurrentCulture))
                {
                    // RetrieveByInvoice is set even when no number, or a blank one, follows.
                    to.RetrieveByInvoice = true;
                    if (item.StartsWith("-Invoice:"))
                    {
                        var invoice = item.Replace("-Invoice:", "");
                        if (!String.IsNullOrWhiteSpace(invoice))
                            to.InvoiceNumber = invoice;
                    }
                    // This break ends the whole foreach, so arguments after -Invoice are not
                    // parsed. The same holds for -FiscalNumber below.
                    break;
                }
                #endregion
                #region FISCALNUMBER
                if (item.StartsWith("-FiscalNumber:", true, CultureInfo.CurrentCulture))
                {
                    var fno = item.Replace("-FiscalNumber:", "");
                    if (!String.IsNullOrWhiteSpace(fno))
                        to.FiscalNumber = fno;
                    break;
                }
                #endregion

                if (item.StartsWith("-Command:", true, CultureInfo.CurrentCulture) || item.StartsWith("-CMD:", true, CultureInfo.CurrentCulture))
                {
                    // Takes everything after the first colon, so -CMD:Print:2 yields Print:2.
                    var command = item.Substring(item.IndexOf(':') + 1);
                    if (to.WindowMode == LaunchMode.Create)
                    {
                        to.WindowMode = LaunchMode.Command;
                        to.CommandName = command;
                    }
                }

                #region REPRINT
                if (item.StartsWith("-Reprint", true, CultureInfo.CurrentCulture))
                {
                    if (to.WindowMode == LaunchMode.Create)
                    {
                        to.WindowMode = LaunchMode.Reprint;
                        // As with -Void, a bare -Reprint enters Reprint mode with no voucher
                        // number.
                        if (item.Contains("-Reprint:"))
                            to.VoucherNumber = item.Replace("-Reprint:", "");
                    }
                }
                #endregion

                #region FILENAME
                if (item.StartsWith("-FileName:", true, CultureInfo.CurrentCulture))
                {
                    // The name is resolved to a full path under the transaction data folder.
                    // Duplicates are checked only against accepted files, so a missing file named
                    // twice is rejected twice.
                    var fileName = item.Replace("-FileName:", "");
                    var fileNameFullPath = SettingManager.Instance.GetTransactionDataFullPath(fileName, false, "");
                    if (!to.TransactionFileNames.Contains(fileNameFullPath))
                    {
                        if (File.Exists(fileNameFullPath))
                            to.TransactionFileNames.Add(fileNameFullPath);
                        else
                            to.RejectedFiles.Add(fileNameFullPath);
                    }
                }
                #endregion
                #region TRYAL_MODE
                if (item.StartsWith("-Item:", true, CultureInfo.CurrentCulture))
                {
                    var trialItem = item.Replace("-Item:", "");
                    // -Item:20/1500 splits on / into 20 and 1500, and each part is divided by 100,
                    // giving rate 0.20 and amount 15.00. A missing or non-numeric part becomes 0,
                    // and parsing uses the current culture. Each -Item appends to Items, which is
                    // created on first use.
                    var vaItems = trialItem.Split(new char[] { '/' });

                    var vatRate = (vaItems.Length > 0 && vaItems[0].IsNumeric(null)) ? decimal.Parse(vaItems[0]) / 100 : 0;
                    var vatamount = (vaItems.Length > 1 && vaItems[1].IsNumeric(null)) ? decimal.Parse(vaItems[1]) / 100 : 0;
                    to.Items = to.Items != null ? to.Items : new List<VatItem>();
                    to.Items.Add(new VatItem(vatRate, vatamount));
                }

                if (item.StartsWith("/esw", true, CultureInfo.CurrentCulture))
                {
                    // Re-enables settings that a point-of-sale launch turned off.
                    to.EnableSettings = true;
                }

                if (item.StartsWith("/log", true, CultureInfo.CurrentCulture))
                {
                    // Sets a static flag on SettingManager, so logging is turned on for the whole
                    // process, not only for this option set.
                    SettingManager.LOG_ENABLED = true;
                }

                if (item.StartsWith("-CardNumber:", true, CultureInfo.CurrentCulture))
                {
                    // -CardNumber:number/expiry splits on /, and a missing expiry becomes empty.
                    // Passing a card locks the number against editing and lifts the must-be-valid
                    // rule. HasError still records whether CardValidator accepts the number.
                    var data = item.Replace("-CardNumber:", "").Split(new char[] { '/' });
                    to.CardData = new CardInfo();
                    to.CanEditCardNumber = false;  //TRIAL
                    to.CardNumberMustBevalid = false; //make tryal mode
                    to.CardData = new CardInfo
                    {
                        CardNumber = data.Length > 0 ? data[0] : string.Empty,
                        ExpiryDate = data.Length > 1 ? data[1] : string.Empty
                    };

                    to.CardData.HasError = !CardValidator.Validate(to.CardData.CardNumber);
                }

                if (item.StartsWith("-UserName:", true, CultureInfo.CurrentCulture))
                {
                    // -UserName:clerk|42 gives Name clerk and ID 42. Without a |, as in
                    // -UserName:clerk, both take the same text.
                    var opdata = item.Replace("-UserName:", "").Split(new char[] { '|' });
                    if (opdata.Length > 0)
                    {
                        to.OperatorInfo = new Operator
                        {
                            ID = opdata.Length > 1 ? opdata[1] : opdata[0],
                            Name = opdata[0]
                        };
                    }
                }

                if (item.StartsWith("-Iso:", true, CultureInfo.CurrentCulture))
                {
                    // A value that is not an integer leaves IsoCountryCode unchanged.
                    var iso = item.Replace("-Iso:", "");
                    var intVal = 0;
                    if (int.TryParse(iso, out intVal))
                        to.IsoCountryCode = intVal;
                }

                #endregion
            }
        }
    }
}
