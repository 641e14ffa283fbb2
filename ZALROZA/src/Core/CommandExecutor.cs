/*
 * Maps text command names, each with a three-letter alias, to handlers. Each handler takes a
 * TaxFreeOption, prints its answer to the console and, for some commands, sets the option's
 * ExitCode. Threshold checks read the country's minimum and alert amounts from settings, where
 * they are stored as invariant-culture decimal strings. The two refund commands share
 * GetRefundInfo. It builds a voucher from the option's items or, failing that, from transaction
 * files once RegisterDataProcessor has picked a processor for the file format; it then checks the
 * threshold and asks the voucher for the refund. Card and country searches call
 * FenviRiaAPI.Instance, the country search only for codes absent from the configured list.
 */
using ZALROZA.Core.PI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ZALROZA.Core
{
    public class CommandExecutor
    {
        /// <summary>
        /// Lookup uses the default ordinal, case-sensitive comparer, so "gta" matches nothing.
        /// Every full name has a three-letter alias bound to the same handler, twelve entries in
        /// all; "GetVatOffFees" is bound to GetVatOffFee.
        /// </summary>
        public static readonly IDictionary<string, Action<TaxFreeOption>> Commands = new Dictionary<string, Action<TaxFreeOption>>
        {
             {
                "GetThresholdAmount",
                 (TaxFreeOption t) =>
                 {
                     // Prints the configured minimum as its raw string, without parsing it; the
                     // option argument is ignored.
                     Console.WriteLine(Configuration.SettingManager.Instance.Country.Minimum_Amount);
                 }
             },

            {
                "GTA",
                 (TaxFreeOption t) =>
                 {
                     Console.WriteLine(Configuration.SettingManager.Instance.Country.Minimum_Amount);
                 }
             },

            {
                "VerifyThresholdAmount",
                VerifyThresholdAmount
            },

            {
                "VTA",
                VerifyThresholdAmount
            },

            {
                "PerformBRTSearch",
                PerformBRTSearch
            },

            {
                "PBS",
                PerformBRTSearch
            },

             {
                "PerformCountrySearch",
                PerformCountrySearch
            },

            {
                "PCS",
                PerformCountrySearch
            },

             {
                "GetRefundAmount",
                GetRefundAmount
            },

            {
                "GRA",
                GetRefundAmount
            },

            {
                "GetVatOffFees",
                GetVatOffFee
            },

            {
                "GVF",
                GetVatOffFee
            }
        };

        private static void VerifyThresholdAmount(TaxFreeOption to)
        {
            // A null Items list counts as zero. The comparison uses >=, so a total equal to the
            // minimum prints "True". decimal.Parse throws if the configured minimum is missing or
            // not a number.
            var amount = to.Items?.Sum(vt => vt.GrossAmount) ?? 0.00M;
            Console.WriteLine(
                (amount >= decimal.Parse(Configuration.SettingManager.Instance.Country.Minimum_Amount, System.Globalization.CultureInfo.InvariantCulture))
                ? "True" : "False");
        }

        /// <summary>
        /// Outcomes by case: a missing card number or one shorter than six characters prints the
        /// format error; a total below the alert amount prints "False"; a card the search doesn't
        /// find prints "False". Otherwise it prints "True," plus a message: the eligible message
        /// with ExitCode 0 when the total exceeds the minimum, or the alert message with ExitCode
        /// -1 when it doesn't.
        /// </summary>
        private static void PerformBRTSearch(TaxFreeOption to)
        {
            string output = "";
            decimal MinThreshold = 0, AlertThreshold = 0;
            const int maxLength = 12;
            string cardno = to.CardData?.CardNumber;
            decimal saleAmount = to.Items?.Sum(vt => vt.GrossAmount) ?? 0.00M;
            // Setting -1 up front means every early return leaves a failure code without setting
            // it again.
            to.ExitCode = -1;
            // A null card number makes the lifted comparison false, so it takes the error branch.
            // Numbers are brought to twelve characters: "123456" becomes "123456000000", and a
            // sixteen-digit number keeps its first twelve digits.
            if (cardno?.Length >= 6)
            {
                if (cardno.Length <= maxLength)
                {
                    cardno = cardno.PadRight(maxLength, '0');
                }
                else
                {
                    cardno = cardno.Substring(0, maxLength);
                }
            }
            else
            {
                Console.WriteLine("False, Invalid Card Number Format!");
                return;
            }
            // Unlike decimal.Parse, Convert.ToDecimal returns 0 for a null setting instead of
            // throwing.
            MinThreshold = Convert.ToDecimal(Configuration.SettingManager.Instance.Country.Minimum_Amount, System.Globalization.CultureInfo.InvariantCulture);
            AlertThreshold = Convert.ToDecimal(Configuration.SettingManager.Instance.Country.Alert_Amount, System.Globalization.CultureInfo.InvariantCulture);

            // Checked before the remote search, so totals under the alert amount never reach
            // FenviRiaAPI.
            if (saleAmount < AlertThreshold)
            {
                to.ExitCode = -1;
                Console.WriteLine("False");
                return;
            }

            Voucher voucher = new Voucher();
            // Only the first element of the returned tuple is used; the card is sent with a fixed
            // "0000" argument.
            var (cardExist, _, _) = FenviRiaAPI.Instance.PerformBRTSearch(PiWebMethodHelper.GetPerformBrtXml(cardno, "0000"));
            if (!cardExist)
            {
                Console.WriteLine("False");
                return;
            }

            // Strictly greater: a total equal to the minimum gets the alert message and ExitCode
            // -1, whereas VerifyThresholdAmount counts equality as met. Between the alert amount
            // and the minimum, the printed line still starts with "True".
            if (saleAmount > MinThreshold)
            {
                to.ExitCode = 0;
                output = $"{cardExist},{Configuration.SettingManager.Instance.Country.Eligible_message}";

            }
            else
            {
                to.ExitCode = -1;
                output = $"{cardExist},{Configuration.SettingManager.Instance.Country.Atert_message}";
            }

            Console.WriteLine(output);
        }

        private static void PerformCountrySearch(TaxFreeOption to)
        {
            // Codes in the configured country list are decided locally by IsEligibleCountry, with
            // no remote call.
            if (Configuration.SettingManager.Instance.CountryList.Countries.Any(c => c.Iso == to.IsoCountryCode))
            {
                var isEligible = Configuration.ZalrozaCountryInfo.IsEligibleCountry(to.IsoCountryCode);
                to.ExitCode = isEligible ? 0 : -1;
                Console.WriteLine(Configuration.ZalrozaCountryInfo.IsEligibleCountry(to.IsoCountryCode) ? "True" : "False");
            }
            else
            {
                to.ExitCode = -1;
                // Any exception from the remote search prints "False" and leaves ExitCode at the
                // -1 set just above.
                try
                {
                    if (FenviRiaAPI.Instance.PerformCountrySearch(PiWebMethodHelper.GetPerformCountrySearch(to.IsoCountryCode)))
                    {
                        to.ExitCode = 0;
                        Console.WriteLine("True"); return;
                    }
                }
                catch (Exception)
                {
                    Console.WriteLine("False"); return;
                }
                Console.WriteLine("False");
            }
        }

        /// <summary>
        /// Returns a message and a refund. On success the message is empty and the refund is
        /// whatever the voucher returns; below the threshold, or after an exception, the refund is
        /// null and the message says why. Non-empty Items take precedence over transaction files,
        /// and with neither, an empty Voucher goes through the same steps.
        /// </summary>
        public static Tuple<string, VoucherRefund> GetRefundInfo(TaxFreeOption to)
        {
            var voucher = new Voucher();
            if (to.Items?.Any() ?? false)
            {
                voucher = new Voucher
                {
                    RefundOption = new Refund { RefundCode = !string.IsNullOrWhiteSpace(to.RefundOptionCode) ? to.RefundOptionCode : "0000" },
                    Invoices = new List<Invoice>()
                    {
                        new Invoice()
                        {
                            // Every line item is marked eligible, and VatRate and GrossAmount are
                            // the only values copied from each option item.
                            LineItems = to.Items?.Select(vt => new LineItem() { VatRate = vt.VatRate, GrossAmount = vt.GrossAmount, Eligible = true}).ToList(),
                        },
                    }
                };
            }
            else if (to.TransactionFileNames?.Any() ?? false)
            {
                try
                {
                    // If registration or loading throws, the exception is only logged, and voucher
                    // stays the empty one created at the top of the method.
                    RegisterDataProcessor(to.TransactionFormat);
                    voucher = TransactionDataProcessor.CreateVoucherDataFromFiles(to.TransactionFileNames, to.TransactionFormat);
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogException(ex);
                }
                // Set after loading, so the option's refund code overrides the file data; with no
                // code, "0000" leaves a refund option read from the file in place.
                voucher.RefundOption = new Refund { RefundCode = !string.IsNullOrWhiteSpace(to.RefundOptionCode) ? to.RefundOptionCode : "0000" };
            }

            if (!string.IsNullOrWhiteSpace(to.VoucherFormulaCode))
            {
                voucher.VoucherFormula = to.VoucherFormulaCode;
            }

            // Runs after the refund option and formula are set and before EligibleAmount is read
            // for the threshold check.
            voucher.RefreshVoucherData();
            ZalrozaLogger.Instance.LogMessage("Checking treshold Amount....");
            decimal inputAmount = voucher.EligibleAmount;
            decimal thresholdAmount = Convert.ToDecimal(Configuration.SettingManager.Instance.Country.Minimum_Amount, System.Globalization.CultureInfo.InvariantCulture);
            ZalrozaLogger.Instance.LogMessage($"The Elligible amount is : {inputAmount.ToCurrencyStringWithCode("€")}");

            // An eligible amount equal to the minimum passes.
            if (inputAmount < thresholdAmount)
            {
                var message = ("The gross Amount is less than the threshold :[" + thresholdAmount.ToString() + "]");                
                ZalrozaLogger.Instance.LogMessage(message);
                return Tuple.Create(message, (VoucherRefund)null);
            }
            ZalrozaLogger.Instance.LogMessage($"Treshold amount of {thresholdAmount.ToCurrencyStringWithCode("€")} is met. Calculating refund amount.....");
            try
            {
                // If the voucher returns null here, the tuple carries an empty message and a null
                // refund, so callers print "[Error] - " with nothing after it.
                var result = voucher.GetRefundInfo(0.02M);
                ZalrozaLogger.Instance.LogMessage($"The refund Amount is {result?.RefundAmount ?? 0.00M:N2}");

                return Tuple.Create(string.Empty, result);
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
            }
            // Reached only after an exception from the refund calculation, which has already been
            // logged.
            return Tuple.Create("Unhandled Exception",(VoucherRefund)null);

        }

        /// <summary>
        /// Sets ExitCode to -1 only on failure; on success ExitCode is left as it was.
        /// </summary>
        private static void GetRefundAmount(TaxFreeOption to)
        {
            var result = GetRefundInfo(to);
            if (result.Item2 == null)
            {
                Console.WriteLine($"[Error] - {result.Item1}");
                to.ExitCode = -1;
                return;
            }
            Console.WriteLine(result.Item2.RefundAmount.ToDecimalTwoPlaces());
        }

        private static void GetVatOffFee(TaxFreeOption to)
        {
            // Both assignments change the caller's option before GetRefundInfo reads it. A refund
            // code starting with "10", such as "1012", is kept; null or any other code, such as
            // "2000", becomes "1000".
            to.Mode = TaxFreeMode.VatOff;
            to.RefundOptionCode = to.RefundOptionCode?.StartsWith("10") ?? false ? to.RefundOptionCode : "1000";
            var result = GetRefundInfo(to);
            if (result.Item2 == null)
            {
                Console.WriteLine($"[Error] - {result.Item1}");
                to.ExitCode = -1;
                return;
            }
            Console.WriteLine(result.Item2.VatOffServiceFees.Value.ToDecimalTwoPlaces());
        }

        /// <summary>
        /// Registers the IDataProcessor implementation for the format. Formats not listed throw a
        /// ZalrozaException with TRANSACTION_DATA_XMLINVALID.
        /// </summary>
        private static void RegisterDataProcessor(Configuration.TransactionFileFormat transactionFormat)
        {
            // Each call registers the IDataProcessor implementation for the given format;
            // GetRefundInfo calls this just before loading the files.
            switch (transactionFormat)
            {
                case Configuration.TransactionFileFormat.STANDARD:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.Standard>();
                    break;

                case Configuration.TransactionFileFormat.WINCOR:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.WinCor>();
                    break;

                case Configuration.TransactionFileFormat.ARS_TAXFREE:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.ArsTaxFree>();
                    break;

                case Configuration.TransactionFileFormat.ARS_TAXFREE_V2:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.NewArsTaxFree>();
                    break;

                case Configuration.TransactionFileFormat.DG_TAXFAT:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.DGTaxFat>();
                    break;

                case Configuration.TransactionFileFormat.DG_TAXFAT_V2:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.DGTaxFatV2>();
                    break;

                case Configuration.TransactionFileFormat.DG_TAXFAT_V3:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.DGTaxFatV3>();
                    break;

                case Configuration.TransactionFileFormat.EXTERNAL_DB:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.ExternalDbData>();
                    break;

                case Configuration.TransactionFileFormat.CYLANDE:

                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.CylandeWinStore>();
                    break;

                case Configuration.TransactionFileFormat.FROM_PLUGGIN:
                    SimpleIocContainer.Instance.Register<DataProcessor.IDataProcessor, DataProcessor.PlugginInvoiceProcessor>();
                    break;

                default:

                    throw new ZalrozaException(
                        "The specified file format does not correspond to the file content.",
                        new ArgumentOutOfRangeException("TransactionFileFormat"),
                        ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
            }
        }
    }
}
