/*
 * Static entry points for tax-free checks: turning VAT lines into a refund or a VatOff fee,
 * testing amounts against the country threshold, and asking the remote service whether a card or a
 * customer country is eligible. Init and ENABLE_LOG set static paths and flags on SettingManager,
 * while the other methods read country settings through SettingManager.Instance. GetRefundAmount
 * and GetVatOffFee share one path: merge lines by rate, build a one-invoice Voucher, enforce
 * Minimum_Amount, then let the Voucher compute the result. The BRT searches pad a six-character
 * card prefix before calling FenviRiaAPI.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using System.IO;
using ZALROZA.Core.DataProcessor;
using ZALROZA.Core.PI;

namespace LORVAREX
{
    public class LORVAREX
    {
        private static bool _enableLog = false;

        public static bool ENABLE_LOG
        {
            get
            {
                return _enableLog;
            }
            // Switching logging on or off also switches PI call logging. In either case the log
            // folder is set to a Log directory beside the executing assembly.
            set
            {
                _enableLog = value;
                SettingManager.LOG_ENABLED = value;
                SettingManager.LOG_PI_CALLS = value;
                SettingManager.LOG_FOLDER_PATH = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Log");
            }
        }

        /// <summary>
        /// An installed setup keeps its configuration in a config subfolder of configPath;
        /// otherwise configPath itself is the config folder. Relative paths are made absolute
        /// against the current directory.
        /// </summary>
        public static void Init(String configPath, bool ZalrozaIsInstalled = true)
        {
            if (!ZalrozaIsInstalled)
                SettingManager.CONFIG_FOLDER_PATH = Path.GetFullPath(configPath);
            else
                SettingManager.CONFIG_FOLDER_PATH = Path.Combine(Path.GetFullPath(configPath), "config");
        }

        /// <summary>
        /// Retourne le montant seuil minimum avant de retourner La TVA article 24.
        /// </summary>
        public static String GetTresholdAmount()
        {
            // Returns the configured string as it is, without parsing it.
            return SettingManager.Instance.Country.Minimum_Amount;
        }

        /// <summary>
        /// Retourne un boolean seuil d atteinte
        /// </summary>
        public static bool IsTresholdReached(decimal amount)
        {
            // Minimum_Amount is parsed with the invariant culture, so it must use a dot as its
            // decimal separator. An amount equal to the minimum counts as reached.
            if (amount >= Decimal.Parse(SettingManager.Instance.Country.Minimum_Amount,CultureInfo.InvariantCulture))
            {
                return true;
            }
            return false;
        }


        [Obsolete("Please use the use GetRefundAmount(Refundtype rType, VatItem[] items).")]
        public static string GetRefundAmount(Dictionary<decimal, decimal> items)
        {
            string amount;
            try
            {
                // Each key is taken as a VAT rate and its value as an amount, and the refund type
                // is fixed to NORMAL.
                var _amount = GetRefundAmount(ZALROZA.Core.RefundType.NORMAL, items.Select(kv => new VatItem(kv.Key, kv.Value)).ToArray());
                amount = _amount.ToCulturedCurrencyString(true);
            }
            catch (ZALROZA.Core.ZalrozaException pex)
            {
                // Failures are not thrown. The result becomes 0, a comma and the error message,
                // for example when the total is below the threshold.
                amount = string.Format("0,{0}", pex.Message);
            }
            catch (Exception ex)
            {
                amount = string.Format("0,{0}", ex.Message);
            }

            return amount;
        }

        /// <summary>
        /// Lines with the same rate are merged first. The merged gross must reach Minimum_Amount,
        /// otherwise a ZalrozaException is thrown before any refund is computed.
        /// </summary>
        public static decimal GetRefundAmount(RefundType rType, VatItem[] items)
        {
            // A line is kept if its amount or its rate is positive, so only lines with neither are
            // dropped. Lines with equal rates are summed: rate 20 with amounts 60 and 40 becomes a
            // single entry of 100.
            Dictionary<decimal, decimal> vatItems = new Dictionary<decimal, decimal>();

            foreach (var item in items)
            {
                if (item.VatItemAmount > 0 || item.VatItemrate > 0)
                {
                    ZalrozaLogger.Instance.LogMessage(String.Format("Addding vatItems Amount:{0} - Vatrate:{1}",item.VatItemAmount.ToDecimalTwoPlaces(),item.VatItemrate.ToDecimalTwoPlaces()));
                    if (vatItems.ContainsKey(item.VatItemrate))
                        vatItems[item.VatItemrate] += item.VatItemAmount;
                    else
                        vatItems.Add(item.VatItemrate, item.VatItemAmount);
                }
            }

            // TOPOS, VATOFF, NONE and NORMAL each map to a code. Any other RefundType gives an
            // empty code.
            var refundOpt = GetRefundCode(rType);

           

            Voucher voucher = new Voucher
            {
                RefundOption = new Refund { RefundCode = refundOpt }
            };

            // Rates here are percentages. For 100 at rate 20, VatAmount is 20.00 and NetAmount is
            // 80.00, both rounded to two places. The rate passes through an n2 string round-trip
            // in the current culture. The query is lazy and runs at ToList below.
            var lineItems = vatItems.Select(li => new LineItem
            {
                VatRate = decimal.Parse( li.Key.ToString("n2")),
                GrossAmount = decimal.Round(li.Value, 2),
                VatAmount = decimal.Round(li.Value - (li.Value - li.Value * (li.Key / 100)), 2),
                NetAmount = decimal.Round(li.Value - li.Value * (li.Key / 100), 2),
                Eligible = true
            });
            // Invoices is set to an empty list before AddInvoiceToVoucher adds the single invoice,
            // which has operator ID "0" and an empty Customer.
            voucher.Invoices = new List<Invoice>();
            voucher.AddInvoiceToVoucher(new List<Invoice> { new Invoice { LineItems = lineItems.ToList(), OperatorDetails = new Operator { ID = "0" }, Customer = new Customer() } });

            ZalrozaLogger.Instance.LogMessage("Checking treshold Amount....");
            var eligbleAmount = voucher.EligibleAmount;
            var thresholdAmount = Convert.ToDecimal(SettingManager.Instance.Country.Minimum_Amount, CultureInfo.InvariantCulture);
            ZalrozaLogger.Instance.LogMessage(String.Format("The Elligible amount is : {0}", eligbleAmount.ToCurrencyStringWithCode("€")));
            // The test uses the Voucher's EligibleAmount, not a sum of the inputs. Below the
            // minimum, no refund is computed.
            if (eligbleAmount < thresholdAmount)
                throw new ZalrozaException("The gross Amount is less than the threshold :[" + thresholdAmount + "]", ZalrozaErrorCode.UNKNOWN, "");

            ZalrozaLogger.Instance.LogMessage(String.Format("Treshold amount of {0} is met. Calculating refund amount.....", thresholdAmount.ToCurrencyStringWithCode("€")));
            try
            {
                var refundAmount = voucher.GetRefundAmount(0.00m); 
                ZalrozaLogger.Instance.LogMessage(String.Format("The refund Amount is {0:N2}", refundAmount));
                return refundAmount;
            }
            catch (Exception ex)
            {
                // Any failure in the Voucher calculation is rethrown as a ZalrozaException with
                // code UNKNOWN, keeping the original as the inner exception.
                throw new ZalrozaException(ex.Message, ex, ZALROZA.Core.ZalrozaErrorCode.UNKNOWN);
            }

        }

        /// <summary>
        /// Uses the same codes that ParseArgumentLine assigns for -Refund values.
        /// </summary>
        private static string GetRefundCode(RefundType rType)
        {
            string refundCode = "";
            switch (rType)
            {
                case ZALROZA.Core.RefundType.TOPOS:
                    refundCode = "0600";
                    break;
                case ZALROZA.Core.RefundType.VATOFF:
                    refundCode = "1000";
                    break;
                case ZALROZA.Core.RefundType.NONE:
                case ZALROZA.Core.RefundType.NORMAL:
                    refundCode = "0000";
                    break;
            }
            return refundCode;
        }

        /// <summary>
        /// Follows the same merge, line and threshold steps as GetRefundAmount, but with the fixed
        /// refund code 1001 and Voucher.GetVatOffFees as the final step.
        /// </summary>
        public static decimal GetVatOffFee(VatItem[] items)
        {
            Dictionary<decimal, decimal> vatItems = new Dictionary<decimal, decimal>();

            foreach (var item in items)
            {
                if (item.VatItemAmount > 0 || item.VatItemrate > 0)
                {
                    ZalrozaLogger.Instance.LogMessage(String.Format("Addding vatItems Amount:{0} - Vatrate:{1}", item.VatItemAmount.ToDecimalTwoPlaces(), item.VatItemrate.ToDecimalTwoPlaces()));
                    if (vatItems.ContainsKey(item.VatItemrate))
                        vatItems[item.VatItemrate] += item.VatItemAmount;
                    else
                        vatItems.Add(item.VatItemrate, item.VatItemAmount);
                }
            }

            Voucher voucher = new Voucher
            {
                RefundOption = new Refund { RefundCode = "1001" }
            };

            var lineItems = vatItems.Select(li => new LineItem
            {
                VatRate = decimal.Parse(li.Key.ToString("n2")),
                GrossAmount = decimal.Round(li.Value, 2),
                VatAmount = decimal.Round(li.Value - (li.Value - li.Value * (li.Key / 100)), 2),
                NetAmount = decimal.Round(li.Value - li.Value * (li.Key / 100), 2),
                Eligible = true
            });
            voucher.Invoices = new List<Invoice>();
            voucher.AddInvoiceToVoucher(new List<Invoice> { new Invoice { LineItems = lineItems.ToList(), OperatorDetails = new Operator { ID = "0" }, Customer = new Customer() } });

            ZalrozaLogger.Instance.LogMessage("Checking treshold Amount....");
            var eligbleAmount = voucher.EligibleAmount;
            var thresholdAmount = Convert.ToDecimal(SettingManager.Instance.Country.Minimum_Amount, CultureInfo.InvariantCulture);
            ZalrozaLogger.Instance.LogMessage(String.Format("The Elligible amount is : {0}", eligbleAmount.ToCurrencyStringWithCode("€")));
            if (eligbleAmount < thresholdAmount)
                throw new ZalrozaException("The gross Amount is less than the threshold :[" + thresholdAmount + "]", ZalrozaErrorCode.UNKNOWN, "");

            ZalrozaLogger.Instance.LogMessage(String.Format("Treshold amount of {0} is met. Calculating refund amount.....", thresholdAmount.ToCurrencyStringWithCode("€")));
            try
            {
                var refundAmount = voucher.GetVatOffFees(0.00m);
                ZalrozaLogger.Instance.LogMessage(String.Format("The VatOff service fee amount is {0:N2}", refundAmount));
                return refundAmount;
            }
            catch (Exception ex)
            {
                throw new ZalrozaException(ex.Message, ex, ZALROZA.Core.ZalrozaErrorCode.UNKNOWN);
            }
        }

      

        /// <summary>
        /// Returns text of the form outcome,message instead of throwing for these cases. The remote
        /// service is contacted only after the card-prefix and amount checks pass.
        /// </summary>
        public static string PerformDetailedBRTSearch(string cardNber, decimal amount)
        {

            string retValue = "";
			decimal MinimumAmount=0;
			decimal AlertAmount=0;

            // Format CardNber to match regex 
            if (cardNber.Length == 6)
            {
                // Only a six-character prefix is accepted, and it is padded with ten zeros to
                // sixteen characters: 123456 becomes 1234560000000000.
                cardNber += "0000000000";
            }
            else
            {
                return retValue = "False, Invalid Card Number Format!";
            }

			MinimumAmount = Convert.ToDecimal(SettingManager.Instance.Country.Minimum_Amount, CultureInfo.InvariantCulture);
            AlertAmount = Convert.ToDecimal(SettingManager.Instance.Country.Alert_Amount, CultureInfo.InvariantCulture);
            // Below Alert_Amount the answer is negative without any BRT request.
            if (amount < AlertAmount)
            { 
                retValue = "False, ";
                return retValue;
            }


            // CreateVoucher
            Voucher voucher = new Voucher();

            //Perform BRT Search
            var brtData = FenviRiaAPI.Instance.PerformBRTSearch(PiWebMethodHelper.GetPerformBrtXml(cardNber, "0000"));

            // Evaluate Response

            var eligible1 = brtData.Item1;
            if (!eligible1)
            {
                retValue = "False, ";
                return retValue;
            }

           

            // The remote search uses refund code 0000. An amount strictly above Minimum_Amount
            // gets the eligible message. An amount at or below the minimum, but not below
            // Alert_Amount, gets the alert message. Both are prefixed with True.
            if (amount > MinimumAmount)
            {
                    retValue = eligible1.ToString() + "," + SettingManager.Instance.Country.Eligible_message;
            }
            else
            {
                retValue = eligible1.ToString() + "," + SettingManager.Instance.Country.Atert_message;
            }

            return retValue;

        }

        /// <summary>
        /// Uses the same six-character padding as PerformDetailedBRTSearch. The threshold test runs
        /// only for a positive amount, so the default of 0 skips it.
        /// </summary>
        public static bool PerformBRTSearch(string cardNber, decimal amount = 0, RefundType refundType = RefundType.NONE)
        {
            // Format CardNber to match regex 
            if (cardNber.Length == 6)
            {
                cardNber += "0000000000";
            }
            else
            {
                return false;
            }
            var thresholdAmount = Convert.ToDecimal(SettingManager.Instance.Country.Minimum_Amount, CultureInfo.InvariantCulture);
            if (amount > 0 && amount < thresholdAmount)
                return false;
            //Perform BRT Search
            var brtData = FenviRiaAPI.Instance.PerformBRTSearch(PiWebMethodHelper.GetPerformBrtXml(cardNber, GetRefundCode(refundType)));
            // NORMAL reads Item1 of the response. Every other type reads Item2, including the
            // default NONE, which sends the same code 0000.
            return refundType == RefundType.NORMAL ? brtData.Item1 : brtData.Item2;
        }

        public static bool PerformCountrySearch(int customerIso)
        {
            // Countries in the configured list are answered locally by ZalrozaCountryInfo. Only
            // other ISO codes go to the remote country search.
            if (SettingManager.Instance.CountryList.Countries.Any(c => c.Iso == customerIso))
            {
                var eligible = ZalrozaCountryInfo.IsEligibleCountry(customerIso);
                return eligible;
            }

            var countryData = FenviRiaAPI.Instance.PerformCountrySearch(PiWebMethodHelper.GetPerformCountrySearch(customerIso)); 
            return countryData;
        }

    }

    public class VatItem
    {
        public VatItem()
        {
        }

        /// <summary>
        /// Takes the rate first and the amount second, the reverse of the property order.
        /// </summary>
        public VatItem(decimal vatrate, decimal amount)
        {
            this.VatItemAmount = amount;
            this.VatItemrate = vatrate;
        }

        public decimal VatItemAmount { get; set; }
        public decimal VatItemrate { get; set; }
    }
}
