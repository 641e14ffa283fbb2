/*
 * Turns the startup argument array into a TaxFreeOption and, for the normal create flow, registers
 * the IDataProcessor implementation that matches the country's configured transaction format.
 * ProcessArgumentLine first sets defaults and then lets ParseArgumentLine scan every argument and
 * overwrite fields. Only after that does it pick the data source, so paths gathered from -FileName
 * are already in place when a format's default file is checked. The registration goes into the
 * shared SimpleIocContainer, where TransactionDataProcessor later resolves IDataProcessor to read
 * invoices. GetArgumentValue and GetArgumentOption are separate lookups over the same array, for
 * single prefixed values or flags.
 */
using ZALROZA.Core.Configuration;
using ZALROZA.Core.DataProcessor;
using ZALROZA.Core.PI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ZALROZA.Core
{
    /// <summary>
    /// Every member is static and works on the array passed in. The only lasting effects are writes
    /// to SettingManager flags, the container and the logger.
    /// </summary>
    public class ArgumentLineProcessor
    {
        #region Public Method

        /// <summary>
        /// Process the argument line to retrieve parameters passed by
        /// Wincor or other external executable
        /// </summary>
        /// <param name="args">The argument line given at application startup</param>
        /// <returns>An instance of <see cref="TaxFreeOption"/></returns>
        public static TaxFreeOption ProcessArgumentLine(string[] args)
        {
            // Defaults are set before parsing so that any argument can override them. Fields not
            // set here keep their type defaults unless an argument assigns them.
            TaxFreeOption processingOption = new TaxFreeOption();
            ZalrozaLogger.Instance.LogMessage("Start reading argument line option.");
            // The format comes from the country configuration, not from the arguments. A value
            // outside the cases below reaches the exception in the default branch, but only in
            // Create mode.
            processingOption.TransactionFormat = (ZALROZA.Core.Configuration.TransactionFileFormat)SettingManager.Instance.Country.TransactionFormat;
            processingOption.Mode = TaxFreeMode.All; // Always TAX refund and VAT refund
            // The tool counts as launched by the point of sale when the array has more than one
            // element. With zero or one element, settings are enabled by default on the next line;
            // /esw can still enable them for a POS launch.
            processingOption.IsExecByPos = args.Length > 1;
            processingOption.EnableSettings = !processingOption.IsExecByPos;
            // Both lists start empty so that -FileName parsing can append to them and the format
            // branches can test Count.
            processingOption.TransactionFileNames = new List<string>();
            processingOption.RejectedFiles = new List<string>();
            // Create is the baseline mode. -Void, -Command and -Reprint only switch away from
            // Create, so the first of them in the array wins, while /init replaces any mode.
            processingOption.WindowMode = LaunchMode.Create;
            // Card defaults: the number must be valid and is editable, and the token is not
            // editable. The -CardNumber and -CardToken arguments relax these.
            processingOption.CardNumberMustBevalid = true;
            processingOption.CanEditCardNumber = true;
            processingOption.CanEditCardToken = false;
            string inputTransactionFilePath = string.Empty;

            // Retrieve arguments
            ParseArgumentLine(args, processingOption);

            #region Choose data implementation

            // This runs after ParseArgumentLine. In Void, Command, Reprint or Init mode no
            // IDataProcessor is registered here and no file is checked.
            if (processingOption.WindowMode == LaunchMode.Create)
            {
                string filePath;

                switch (processingOption.TransactionFormat)
                {
                    case ZALROZA.Core.Configuration.TransactionFileFormat.STANDARD:
                        {
                            // STANDARD, like the database, Cylande and plug-in cases below, checks
                            // no file and keeps whatever -FileName added to the lists.
                            processingOption.CanAddManualInvoice = true;
                            SimpleIocContainer.Instance.Register<IDataProcessor, Standard>();
                            break;
                        }

                    case ZALROZA.Core.Configuration.TransactionFileFormat.WINCOR:
                        {
                            processingOption.CanAddManualInvoice = true;
                            // Only an array of exactly five elements builds a file identifier.
                            // With any other length the lists keep what -FileName produced and
                            // only the processor is registered.
                            if (args.Length == 5)
                            {
                                // Elements 1 to 4 are joined with underscores, so elements x, A,
                                // B, C, D give "A_B_C_D", and D is also passed alone as the end
                                // identifier.
                                string identifier = string.Format("{0}_{1}_{2}_{3}", args[1], args[2], args[3], args[4]);
                                string endIdentifier = args[4];
                                string path = ZALROZA.Core.Configuration.SettingManager.Instance.GetTransactionDataFullPath(identifier, true, endIdentifier);
                                // A missing file is recorded as rejected only when no -FileName
                                // path was accepted, and that assignment replaces any rejected
                                // paths from parsing. An existing file replaces the whole accepted
                                // list, dropping paths added by -FileName.
                                if (!File.Exists(path))
                                {
                                    if (processingOption.TransactionFileNames.Count == 0)
                                    {
                                        processingOption.RejectedFiles = new List<string>() { path };
                                    }
                                }
                                else
                                {
                                    processingOption.TransactionFileNames = new List<string>() { path };
                                }
                            }

                            SimpleIocContainer.Instance.Register<IDataProcessor, WinCor>();
                            break;
                        }
                    case ZALROZA.Core.Configuration.TransactionFileFormat.ARS_TAXFREE:
                    case ZALROZA.Core.Configuration.TransactionFileFormat.ARS_TAXFREE_V2:
                        {
                            processingOption.CanAddManualInvoice = false;
                            // When the country sets no default file name, "TaxFree.xml" is used.
                            // It is resolved with false as the second argument, unlike the WINCOR
                            // lookup, which passes true and the end identifier.
                            filePath = SettingManager.Instance.Country.DefaultTransactionFileName ?? "TaxFree.xml";
                            inputTransactionFilePath = SettingManager.Instance.GetTransactionDataFullPath(filePath, false);

                            // Same accept/reject rule as the WINCOR branch: the list is replaced
                            // on success, and rejected only when -FileName accepted nothing.
                            if (!File.Exists(inputTransactionFilePath))
                            {
                                if (processingOption.TransactionFileNames.Count == 0)
                                {
                                    processingOption.RejectedFiles = new List<string>() { inputTransactionFilePath };
                                }
                            }
                            else
                            {
                                processingOption.TransactionFileNames = new List<string>() { inputTransactionFilePath };
                            }

                            // Both ARS variants share the file handling above and differ only in
                            // the registered processor: ArsTaxFree for the first, NewArsTaxFree
                            // for V2.
                            if (processingOption.TransactionFormat == ZALROZA.Core.Configuration.TransactionFileFormat.ARS_TAXFREE)
                            {
                                SimpleIocContainer.Instance.Register<IDataProcessor, ArsTaxFree>();
                            }
                            else
                            {
                                SimpleIocContainer.Instance.Register<IDataProcessor, NewArsTaxFree>();
                            }

                            break;
                        }
                    case ZALROZA.Core.Configuration.TransactionFileFormat.DG_TAXFAT:
                    case ZALROZA.Core.Configuration.TransactionFileFormat.DG_TAXFAT_V2:
                    case ZALROZA.Core.Configuration.TransactionFileFormat.DG_TAXFAT_V3:
                        {
                            processingOption.CanAddManualInvoice = false;
                            // The fallback name for the three DG formats is "TAXFATT.txt".
                            // Existence and list handling follow the ARS branch.
                            filePath = SettingManager.Instance.Country.DefaultTransactionFileName ?? "TAXFATT.txt";
                            inputTransactionFilePath = SettingManager.Instance.GetTransactionDataFullPath(filePath, false);
                            if (!File.Exists(inputTransactionFilePath))
                            {
                                if (processingOption.TransactionFileNames.Count == 0)
                                {
                                    processingOption.RejectedFiles = new List<string>() { inputTransactionFilePath };
                                }
                            }
                            else
                            {
                                processingOption.TransactionFileNames = new List<string>() { inputTransactionFilePath };
                            }

                            // DG_TAXFAT, V2 and V3 map to DGTaxFat, DGTaxFatV2 and DGTaxFatV3. The
                            // final else can only be V3 because the case labels admit no other
                            // value.
                            if (processingOption.TransactionFormat == ZALROZA.Core.Configuration.TransactionFileFormat.DG_TAXFAT)
                            {
                                SimpleIocContainer.Instance.Register<IDataProcessor, DGTaxFat>();
                            }
                            else if (processingOption.TransactionFormat == ZALROZA.Core.Configuration.TransactionFileFormat.DG_TAXFAT_V2)
                            {
                                SimpleIocContainer.Instance.Register<IDataProcessor, DGTaxFatV2>();
                            }
                            else
                            {
                                SimpleIocContainer.Instance.Register<IDataProcessor, DGTaxFatV3>();
                            }
                            break;
                        }
                    // No file check here either, and manual invoices are allowed.
                    case ZALROZA.Core.Configuration.TransactionFileFormat.EXTERNAL_DB:
                        {
                            processingOption.CanAddManualInvoice = true;
                            SimpleIocContainer.Instance.Register<IDataProcessor, ExternalDbData>();
                            break;
                        }
                    case ZALROZA.Core.Configuration.TransactionFileFormat.CYLANDE:
                        {
                            processingOption.CanAddManualInvoice = true;
                            SimpleIocContainer.Instance.Register<IDataProcessor, CylandeWinStore>();
                            break;
                        }
                    case ZALROZA.Core.Configuration.TransactionFileFormat.FROM_PLUGGIN:
                        {
                            processingOption.CanAddManualInvoice = true;
                            SimpleIocContainer.Instance.Register<IDataProcessor, PlugginInvoiceProcessor>();
                            break;
                        }
                    default:
                        {
                            // Any other configured format stops startup with a ZalrozaException
                            // that wraps an ArgumentOutOfRangeException and carries
                            // TRANSACTION_DATA_XMLINVALID.
                            throw new ZalrozaException("The specified file format does not correspond to the file content.", new ArgumentOutOfRangeException("TransactionFileFormat"), ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
                        }
                }
            }

            #endregion Choose data implementation

            ZalrozaLogger.Instance.LogMessage("Finish reading argument line option.");

            // Returns the same instance that ParseArgumentLine filled. The container registration
            // is a side effect that outlives this call.
            return processingOption;
        }

        /// <summary>
        /// Retrieve the value of the passed argument name
        /// </summary>
        /// <param name="args">Application start arguments</param>
        /// <param name="argumentName">Argument name</param>
        /// <param name="absolute">If true, don't add '-' caractere to the argument name</param>
        /// <returns>The corresponding value</returns>
        public static string GetArgumentValue(string[] args, string argumentName, bool absolute = false)
        {
            // Non-absolute names get a leading dash and both forms get a trailing colon. For
            // example, "Iso" looks for "-Iso:", and with absolute true it looks for "Iso:".
            string name = !absolute ? string.Format("-{0}:", argumentName) : string.Format("{0}:", argumentName);
            string toReturn = string.Empty;
            foreach (string arg in args)
            {
                // Only the first matching element counts. If none matches, the result is an empty
                // string, the same as a present argument with no value.
                if (arg.StartsWith(name, true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Strips the name, so "-Iso:250" yields "250".
                    toReturn = arg.Replace(name, "");
                    break;
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Check if the given flag is present
        /// </summary>
        /// <param name="args">Application start arguments</param>
        /// <param name="optionName">Option flag</param>
        /// <param name="absolute">If true, don't add '-' caractere to check the flag</param>
        /// <returns></returns>
        public static bool GetArgumentOption(string[] args, string optionName, bool absolute = false)
        {
            bool toReturn = false;
            // Unlike GetArgumentValue, the absolute form adds no colon. So "/log" with absolute
            // true matches "/log" and any argument that starts with it.
            string name = !absolute ? string.Format("-{0}:", optionName) : optionName;

            foreach (string arg in args)
            {
                // The prefix test ignores case under the current culture and returns true on the
                // first hit.
                if (arg.StartsWith(name, true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    toReturn = true;
                    break;
                }
            }

            return toReturn;
        }

        #endregion Public Method

        #region Private method

        /// <summary>
        /// Tests each argument against each known prefix in array order. A later repeat of the same
        /// argument overwrites earlier values, except where the WindowMode guard keeps the first
        /// mode switch.
        /// </summary>
        private static void ParseArgumentLine(string[] args, TaxFreeOption to)
        {
            foreach (string arg in args)
            {
                // Process argument: Refund mode
                if (arg.StartsWith("-Refund:", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    string refundCode = arg.Replace("-Refund:", "");
                    // The code is matched in upper case, so "-Refund:vatoff" selects VatOff with
                    // option code "1000". TOPOS gives "0600", and NORMAL and ALL give "0000".
                    switch (refundCode.ToUpper())
                    {
                        case "TOPOS":
                            {
                                to.Mode = TaxFreeMode.Topos;
                                to.RefundOptionCode = "0600";
                                break;
                            }

                        case "NORMAL":
                            {
                                to.Mode = TaxFreeMode.Normal;
                                to.RefundOptionCode = "0000";
                                break;
                            }

                        case "VATOFF":
                            {
                                to.Mode = TaxFreeMode.VatOff;
                                to.RefundOptionCode = "1000";
                                break;
                            }
                        case "ALL":
                            {
                                to.Mode = TaxFreeMode.All;
                                to.RefundOptionCode = "0000";
                                break;
                            }
                        default:
                            {
                                // Any other text is kept verbatim as the option code with mode
                                // All, so "-Refund:1234" stores "1234".
                                to.RefundOptionCode = refundCode;
                                to.Mode = TaxFreeMode.All;
                                to.RefundOptionCode = refundCode;
                                break;
                            }
                    }
                }

                // <Supprimer une demande de remboursement>
                if (arg.StartsWith("-Void", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Only switches from Create, so a -Void after another mode switch is ignored.
                    // A bare "-Void" with no colon switches mode without a voucher number.
                    if (to.WindowMode == LaunchMode.Create)
                    {
                        to.WindowMode = LaunchMode.Void;
                        if (arg.StartsWith("-Void:"))
                        {
                            to.VoucherNumber = arg.Replace("-Void:", "");
                        }
                    }
                }

                // <Vous pouvez utiliser le mode Invoice pour forcer la recherche d'une invoice>
                if (arg.StartsWith("-Invoice", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Any argument starting with -Invoice sets the flag even without a value. The
                    // number is stored only when the colon form carries non-blank text.
                    to.RetrieveByInvoice = true;

                    if (arg.StartsWith("-Invoice:"))
                    {
                        string invoiceNumber = arg.Replace("-Invoice:", "");
                        if (!string.IsNullOrWhiteSpace(invoiceNumber))
                        {
                            to.InvoiceNumber = invoiceNumber;
                        }
                    }
                }

                // <Vous pouvez utiliser le mode fiscal pour forcer la recherche d'une invoice>
                if (arg.StartsWith("-FiscalNumber:", true, CultureInfo.CurrentCulture))
                {
                    // A blank value leaves any earlier fiscal number in place.
                    string fiscalNumber = arg.Replace("-FiscalNumber:", "");

                    if (!string.IsNullOrWhiteSpace(fiscalNumber))
                        to.FiscalNumber = fiscalNumber;
                }

                // Process argument: Process execution with command line
                if (arg.StartsWith("-Command:", true, System.Globalization.CultureInfo.CurrentCulture) ||
                      arg.StartsWith("-CMD:", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // The -CMD: prefix is cut off by its length, so "-CMD:export" gives "export".
                    // The -Command: prefix is removed by Replace.
                    string commandName = arg.StartsWith("-CMD:", true, System.Globalization.CultureInfo.CurrentCulture) ?
                        arg.Substring("-CMD:".Length) : arg.Replace("-Command:", "");

                    // The command name is stored only by the argument that leaves Create mode.
                    if (to.WindowMode == LaunchMode.Create)
                    {
                        to.WindowMode = LaunchMode.Command;
                        to.CommandName = commandName;
                    }
                }

                // Process argument: Re-Print
                if (arg.StartsWith("-Reprint", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    if (to.WindowMode == LaunchMode.Create)
                    {
                        to.WindowMode = LaunchMode.Reprint;
                        // "-Reprint:123" stores voucher number "123", while a bare "-Reprint"
                        // switches to Reprint mode without one.
                        if (arg.Contains("-Reprint:"))
                        {
                            to.VoucherNumber = arg.Replace("-Reprint:", "");
                        }
                    }
                }

                // Process argument: File name
                if (arg.StartsWith("-FileName:", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // The duplicate check below compares resolved full paths, not the raw names.
                    string filename = arg.Replace("-FileName:", "");
                    string fullpath = ZALROZA.Core.Configuration.SettingManager.Instance.GetTransactionDataFullPath(filename, false);
                    if (!to.TransactionFileNames.Contains(fullpath))
                    {
                        // Existing files go to the accepted list and missing ones to
                        // RejectedFiles. The Create-mode branches may later replace either list.
                        if (File.Exists(fullpath))
                            to.TransactionFileNames.Add(fullpath);
                        else
                            to.RejectedFiles.Add(fullpath);
                    }
                }

                // Process argument: Manual item. Multiple -Item instance can be passed, 1 per item
                // Example : -Item:3600/19 for a 36.00 gross amount at 19% VAT
                if (arg.StartsWith("-Item:", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Splits the value on '/': the first part divided by 100 is the gross amount
                    // and the second divided by 100 the VAT rate. So "-Item:3600/19" gives
                    // VatItem(36.00, 0.19), and a part that is absent or fails IsNumeric becomes
                    // zero.
                    string[] amountParam = arg.Replace("-Item:", "").Split('/');
                    decimal vatRate = amountParam.Length > 0 && amountParam[0].IsNumeric() ? decimal.Parse(amountParam[0]) / 100 : decimal.Zero;
                    decimal vatoffRate = amountParam.Length > 1 && amountParam[1].IsNumeric() ? decimal.Parse(amountParam[1]) / 100 : decimal.Zero;
                    // The list is created on the first -Item, so Items stays null when no item
                    // argument is given. Each -Item appends one entry.
                    to.Items = to.Items ?? new List<VatItem>();
                    to.Items.Add(new VatItem(vatRate, vatoffRate));
                }

                // Process argument: Enable settings menu
                if (arg.StartsWith("/esw", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Turns settings on even when a POS launch had turned them off.
                    to.EnableSettings = true;
                }

                // Process argument: Logging
                if (arg.StartsWith("/log", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Activate logging
                    SettingManager.LOG_ENABLED = true;
                    // These are static SettingManager flags, so the change applies to the whole
                    // process rather than to this option object.
                    SettingManager.LOG_PI_CALLS = true;
                }

                // Process argument: Initialization
                if (arg.StartsWith("/init", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Activate logging
                    SettingManager.LOG_ENABLED = true;
                    SettingManager.LOG_PI_CALLS = true;
                    // Also turns on both logging flags, and sets Init mode unconditionally,
                    // overriding any mode chosen earlier.
                    to.WindowMode = LaunchMode.Init;
                }

                // Process argument: Card number
                if (arg.StartsWith("-CardNumber:", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Splits the value on '/' into number and expiry date; a missing expiry
                    // becomes an empty string.
                    string[] cardParams = arg.Replace("-CardNumber:", "").Split('/');
                    to.CardData = new CardInfo();
                    to.CanEditCardNumber = false;
                    to.CardNumberMustBevalid = false;
                    to.CardData = new CardInfo()
                    {
                        CardNumber = cardParams.Length > 0 ? cardParams[0] : string.Empty,
                        ExpiryDate = cardParams.Length > 1 ? cardParams[1] : string.Empty
                    };
                    // CanEditCardNumber ends equal to HasError. A number that passes
                    // CardValidator.Validate is locked, a failing one stays editable, and
                    // CardNumberMustBevalid stays false either way.
                    to.CardData.HasError = !CardValidator.Validate(to.CardData.CardNumber);
                    to.CanEditCardNumber = to.CardData.HasError;
                }

                // Process argument: Card token
                if (arg.StartsWith("-CardToken:", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    // Fields are read by position, in the order provider, location, token, expiry,
                    // masked number; missing positions become empty strings. Both the number and
                    // the token are locked for editing.
                    string[] cardParams = arg.Replace("-CardToken:", "").Split('/');
                    to.CanEditCardNumber = false;
                    to.CanEditCardToken = false;
                    to.CardNumberMustBevalid = false;
                    to.TokenizedCardData = new TokenizedCardData()
                    {
                        CardTokenProvider = cardParams.Length > 0 ? cardParams[0] : string.Empty,
                        LocationId = cardParams.Length > 1 ? cardParams[1] : string.Empty,
                        CardToken = cardParams.Length > 2 ? cardParams[2] : string.Empty,
                        ExpiryDate = cardParams.Length > 3 ? cardParams[3] : string.Empty,
                        MaskedCardNumber = cardParams.Length > 4 ? cardParams[4] : string.Empty,
                    };
                }

                // Process argument: Operator user name
                if (arg.StartsWith("-UserName:", true, CultureInfo.CurrentCulture))
                {
                    // Splits on '|', so "-UserName:clerk|42" gives Name "clerk" and ID "42", while
                    // "-UserName:clerk" uses "clerk" for both.
                    string[] cardParams = arg.Replace("-UserName:", "").Split('|');
                    if (cardParams.Length > 0)
                    {
                        to.OperatorInfo = new Operator()
                        {
                            ID = cardParams.Length > 1 ? cardParams[1] : cardParams[0],
                            Name = cardParams[0]
                        };
                    }
                }

                if (arg.StartsWith("-Iso:", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    string isoParam = arg.Replace("-Iso:", "");

                    // A non-integer value is ignored, leaving IsoCountryCode as it was, or zero if
                    // never set.
                    if (int.TryParse(isoParam, out int val))
                    {
                        to.IsoCountryCode = val;
                    }
                }

                // The only prefix matched case-sensitively, so "-voucherformula:" is not
                // recognised.
                if (arg.StartsWith("-VoucherFormula:", false, CultureInfo.CurrentCulture))
                {
                    to.VoucherFormulaCode = arg.Replace("-VoucherFormula:", "");
                }

            }
        }

        #endregion Private method
    }
}
