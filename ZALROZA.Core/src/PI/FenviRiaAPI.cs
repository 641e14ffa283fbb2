/*
 * Each remote refund service operation runs through the same steps: call the PIWebService
 * operation, then check whether the reply is an error envelope or a normal payload. A reply counts
 * as an error envelope when its text contains "server_client_data". Such a reply is deserialized
 * with Utilities.DeserializeData and usually raised as a ZalrozaException with an error code
 * specific to the operation. A normal reply is deserialized into the matching XSD class and mapped
 * to a core type by helpers such as RetrieveVoucherData, GetInvoiceData and MiscData. The two
 * search methods log failures and return negative results instead of throwing. GetStoreConfigAsync
 * runs the same steps on a task and turns the store_config payload into a LiveConfig through
 * ToLiveConfig.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.Configuration.Exceptions;
using ZALROZA.Core.PI.Helper;
using ZALROZA.Core.PI.Services;
using ZALROZA.Core.PI.XSD.Classes;
using ZALROZA.Core.PI.XSD.Classes.V3;

namespace ZALROZA.Core.PI
{

    /// <summary>
    /// Client for the remote refund web service. Every call opens its own service proxy, logs the
    /// request and the raw reply, and turns a transport failure into a ZalrozaException with
    /// PI_WS_ERROR.
    /// </summary>
    public class FenviRiaAPI : IFenviRiaAPI
    {

        /// <summary>
        /// The shared instance comes from the factory, so Instance may be another
        /// IFenviRiaAPI implementation rather than this class.
        /// </summary>
        private static readonly IFenviRiaAPI __instance = Factories.CreatePiApi();

        /// <summary>
        /// The constructor does nothing, so an instance gets settings only through the Settings
        /// property and logging only through ZalrozaLogger.Instance.
        /// </summary>
        public FenviRiaAPI()
        {
        }
        /// <summary>
        /// Returns the object that Factories.CreatePiApi builds once during static initialization,
        /// so every read gives the same reference.
        /// </summary>
        public static IFenviRiaAPI Instance
        {
            get
            {
                return __instance;
            }
        }


        /// <summary>
        /// Reads SettingManager.Instance on every access instead of caching it; ToLiveConfig uses
        /// it to find the default product.
        /// </summary>
        internal ISettingManager Settings
        {
            get
            {
                return SettingManager.Instance;
            }
        }

        /// <summary>
        /// Only this method sets the proxy's Timeout and Url. The timeout defaults to 5 * 1000 =
        /// 5000, and a null or empty url falls back to SettingManager.Instance.PiServicesUri.
        /// Nothing is logged or wrapped here, so exceptions reach the caller unchanged.
        /// </summary>
        public string HelloWorld(int timeout = 5 * 1000, string url = "")
        {
            using (var ws = new PIWebService())
            {
                ws.Timeout = timeout;
                ws.Url = (string.IsNullOrEmpty(url)) ? SettingManager.Instance.PiServicesUri : url;
                return ws.HelloWorld();
            }
        }

        /// <summary>
        /// Every reply is parsed as server_client_data, because success is also reported through
        /// its error field. Error "0" returns true, error "1" throws
        /// INSERT_INVOICE_INVOICE_ALREADY_EXIST, and any other value throws INSERT_INVOICE_ERROR;
        /// both exceptions carry the service's error_text.
        /// </summary>
        public bool InsertInvoice(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Insert Invoice Call - Begin");
                ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                string sOut = null;
                try
                {
                    sOut = ws.InsertInvoice(sXml);
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                }
                catch (Exception ex)
                {
                    // Any exception from the call becomes PI_WS_ERROR, with the original kept as
                    // the inner exception; the reply is then never logged.
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }
                var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);

                // The end marker is logged before the error field is checked, so it also appears
                // when the method goes on to throw.
                ZalrozaLogger.Instance.LogPiCall("Pi Insert Invoice Call - End");

                if (parsedXml.return_value.error.Equals("0"))
                {
                    return true;
                }
                if (parsedXml.return_value.error.Equals("1"))
                {
                    throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.INSERT_INVOICE_INVOICE_ALREADY_EXIST);
                }
                throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.INSERT_INVOICE_ERROR);
            }
        }

        /// <summary>
        /// Returns the reply text trimmed, as the only voucher method here that trims. An error
        /// envelope throws PI_WS_ERROR with the service's error_text but without its error code.
        /// </summary>
        public string CreateVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Create Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                string sOut = null;
                try
                {
                    sOut = ws.CreateVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }
                // This is a plain substring test on the raw text: a reply that mentions
                // "server_client_data" anywhere is deserialized as an error envelope.
                if (sOut.Contains("server_client_data"))
                {
                    var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                    throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.PI_WS_ERROR);
                }
                ZalrozaLogger.Instance.LogPiCall("Pi Create Invoice Voucher - End");
                return sOut.Trim();
            }
        }


        /// <summary>
        /// Works like CreateVoucher, but returns the reply untrimmed, and the thrown exception also
        /// carries the envelope's error value as a third argument.
        /// </summary>
        public string InsertVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {

                ZalrozaLogger.Instance.LogPiCall("Pi Insert Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                string sOut = null;
                try
                {
                    sOut = ws.InsertVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }
                if (sOut.Contains("server_client_data"))
                {
                    var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                    throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.PI_WS_ERROR, parsedXml.return_value.error);
                }
                ZalrozaLogger.Instance.LogPiCall("Pi Insert Voucher Call - End");
                return sOut;
            }
        }

        /// <summary>
        /// An envelope with error "0" means the void succeeded and returns null, with no end marker
        /// logged. Any other envelope error throws PI_WS_ERROR with its error value, and a reply
        /// that is not an envelope is returned as text. Callers therefore have to treat null as
        /// success.
        /// </summary>
        public string VoidVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {

                ZalrozaLogger.Instance.LogPiCall("Pi Void Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                string sOut = null;
                try
                {
                    sOut = ws.VoidVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }
                if (sOut.Contains("server_client_data"))
                {
                    var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                    if (parsedXml.return_value.error.Equals("0"))
                    {
                        return null;
                    }
                    throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.PI_WS_ERROR, parsedXml.return_value.error);
                }
                ZalrozaLogger.Instance.LogPiCall("Pi Void Voucher Call - End");
                return sOut;
            }
        }

        /// <summary>
        /// An envelope becomes RETRIEVE_VOUCHER_ERROR. Any other reply is read as
        /// retrieve_voucher_details and mapped to a Voucher by
        /// RetrieveVoucherData.GetZALROZAVoucher.
        /// </summary>
        public Voucher RetrieveVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Retrieve Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                string sOut = null;
                try
                {
                    sOut = ws.RetrieveVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }
                if (sOut.Contains("server_client_data"))
                {
                    var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                    throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.RETRIEVE_VOUCHER_ERROR);
                }
                var rVoucherData = Utilities.DeserializeData<retrieve_voucher_details>(sOut);
                ZalrozaLogger.Instance.LogPiCall("Pi Retrieve Voucher Call - End");
                return RetrieveVoucherData.GetZALROZAVoucher(rVoucherData);
            }
        }

        /// <summary>
        /// An envelope becomes GET_INVOICE_FAILED. Any other reply is read as server_invoice_data
        /// and converted by GetInvoiceData.GetZALROZAInvoice.
        /// </summary>
        public Invoice GetInvoice(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Get Invoice Call - Begin");
                ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                string sOut = null;
                try
                {
                    sOut = ws.GetInvoice(sXml);
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }
                if (sOut.Contains("server_client_data"))
                {
                    var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                    throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.GET_INVOICE_FAILED);
                }
                var rInvoiceDetail = Utilities.DeserializeData<server_invoice_data>(sOut);
                ZalrozaLogger.Instance.LogPiCall("Pi Get invoice Call - End");
                return GetInvoiceData.GetZALROZAInvoice(rInvoiceDetail);
            }
        }
        /// <summary>
        /// Returns the raw reply unchanged; an envelope throws PI_WS_ERROR without the error value.
        /// </summary>
        public string ReprintVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {

                ZalrozaLogger.Instance.LogPiCall("Pi Reprint Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                string sOut = null;
                try
                {
                    sOut = ws.ReprintVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }
                if (sOut.Contains("server_client_data"))
                {
                    var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                    throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.PI_WS_ERROR);
                }
                ZalrozaLogger.Instance.LogPiCall("Pi Get Reprint Voucher Call - End");
                return sOut;
            }
        }

        /// <summary>
        /// An envelope throws GET_REFUND_AMOUNT_FAILED_ERROR. GetRefundInfo calls the same service
        /// operation and also returns the threshold and vat-off fields.
        /// </summary>
        public decimal GetRefundAmount(string sXml)
        {
                using (var ws = new PIWebService())
                {
                    string sOut = null;

                    ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call - Begin");
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                    try
                    {
                        sOut = ws.GetRefundAmount(sXml);
                        ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                    }
                    catch (Exception ex)
                    {
                        throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                    }
                    if (sOut.Contains("server_client_data"))
                    {
                        var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                        throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.GET_REFUND_AMOUNT_FAILED_ERROR);
                    }

                    var xRetAmt = Utilities.DeserializeData<ServerRefundAmountData>(sOut);

                    ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call - End");
                    // The service amount is divided by 100 here, so a refund_amount of 2500 is
                    // returned as 25.
                    return xRetAmt.refund_data.refund_amount / 100;


                }
            }
   
        /// <summary>
        /// A transport exception or an error envelope does not throw here: it is logged and yields
        /// (false, true, ""), with the second item true in that case. A parsed reply yields
        /// (country_eligible, vat_refund_eligible, message). The message is empty when
        /// vat_refund_eligible is true and "Not allowed for this refund Method" otherwise.
        /// </summary>
        public Tuple<bool, bool, string> PerformBRTSearch(string sXml)
        {
                using (var ws = new PIWebService())
                {
                    string sOut = null;
                    ZalrozaLogger.Instance.LogPiCall("Pi PerformBrtSearch - Begin");
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                    try
                    {
                        sOut = ws.PerformBRTSearch(sXml);
                        ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                    }
                    catch (Exception ex)
                    {
                        ZalrozaLogger.Instance.LogPiCall("Pi PerformBrtSearch - request with error : " + ex.Message);
                        return Tuple.Create(false, true, "");
                    }
                    if (sOut.Contains("server_client_data"))
                    {
                        var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                        ZalrozaLogger.Instance.LogPiCall("Pi PerformBrtSearch - End with error : " + parsedXml.return_value.error_text);
                        return Tuple.Create(false, true, "");
                    }
                    
                    var brtSearchRep = Utilities.DeserializeData<BRTSearchResponse>(sOut);
                    ZalrozaLogger.Instance.LogPiCall("Pi PerformBrtSearch - End");

                    var fEligible = brtSearchRep.vat_refund_eligible;
                    var bIsVatEligbile = fEligible;

                    var message = fEligible ? "" : "Not allowed for this refund Method";
                    return Tuple.Create(brtSearchRep.country_eligible, bIsVatEligbile, message);
                }
        }

        /// <summary>
        /// Exceptions from the call are only logged, which leaves sOut null, so the check below
        /// returns false. Otherwise the result is is_tax_free_eligible from the parsed
        /// CountrySearchResponse.
        /// </summary>
        public bool PerformCountrySearch(string sXml)
        {
                using (var ws = new PIWebService())
                {
                    string sOut = null;

                    ZalrozaLogger.Instance.LogPiCall("Pi PerformCountrySearch - Begin");
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                    try
                    {
                        sOut = ws.PerformCountrySearch(sXml);
                        ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                    }
                    catch (Exception ex)
                    {
                        ZalrozaLogger.Instance.LogPiCall("Pi PerformCountrySearch - request with error : " + ex.Message);
                    }
                    // This check has to come before Contains, which would throw on the null that a
                    // failed call leaves behind.
                    if (sOut == null)
                        return false;
                    // An error envelope is logged and gives false. Only a normal reply is
                    // parsed as a CountrySearchResponse below.
                    if (sOut.Contains("server_client_data"))
                    {
                        var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                        ZalrozaLogger.Instance.LogPiCall("Pi PerformCountrySearch - End with error : " + parsedXml.return_value.error_text);
                        return false;
                    }
                    var countrySearchRep = Utilities.DeserializeData<CountrySearchResponse>(sOut);

                    ZalrozaLogger.Instance.LogPiCall("Pi PerformCountrySearch - End");
                    return countrySearchRep.is_tax_free_eligible;
                }
           
        }

        /// <summary>
        /// An envelope becomes SEARCH_CUSTOMER_FAILED_ERROR. Any other reply is read as
        /// cs_sc_customer_details and mapped to a Customer by MiscData.GetCustomerData.
        /// </summary>
        public Customer SearchCustomer(string sXml)
        {
                using (var ws = new PIWebService())
                {
                    string sOut = null;
                    ZalrozaLogger.Instance.LogPiCall("Pi Search customer Call - Begin");
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                    try
                    {
                        sOut = ws.SearchCustomer(sXml);
                        ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                    }
                    catch (Exception ex)
                    {
                        throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                    }
                    if (sOut.Contains("server_client_data"))
                    {
                        var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                        throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.SEARCH_CUSTOMER_FAILED_ERROR);
                    }
                    var xc = Utilities.DeserializeData<cs_sc_customer_details>(sOut);
                    ZalrozaLogger.Instance.LogPiCall("Pi search customer Call - End");
                    return MiscData.GetCustomerData(xc);
                }
        }


        /// <summary>
        /// Get Vat off Fee from pi api
        /// </summary>
        public decimal GetVatOffFee(string sXml)
        {
            using (new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call [vatoff] - Begin");
                // GetRefundInfo opens its own proxy and writes its own begin and end lines between
                // the two [vatoff] markers, and its exceptions pass through. A null
                // VatOffServiceFees comes back as zero.
                var refundInfo = GetRefundInfo(sXml);
                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call [vatoff] - End");
                return refundInfo.VatOffServiceFees ?? decimal.Zero;
            }
        }

        /// <summary>
        /// Calls the same GetRefundAmount operation but returns more of the reply. RefundAmount is
        /// refund_amount / 100. ThresholdReached is true only when
        /// country_treshold_reachedSpecified and country_treshold_reached are both set, so an
        /// absent element counts as not reached. The two vat-off values are passed on as nullable
        /// decimals without dividing.
        /// </summary>
        public VoucherRefund GetRefundInfo(string sXml)
        {
            using (var ws = new PIWebService())
            {
                string sOut = null;

                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call - Begin");
                ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                try
                {
                    sOut = ws.GetRefundAmount(sXml);
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }
                if (sOut.Contains("server_client_data"))
                {
                    var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                    throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.GET_REFUND_AMOUNT_FAILED_ERROR);
                }

                var xRetAmt = Utilities.DeserializeData<ServerRefundAmountData>(sOut);

                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call - End");

                return new VoucherRefund
                {
                    RefundAmount = xRetAmt.refund_data.refund_amount / 100,
                    ThresholdReached = xRetAmt.refund_data.country_treshold_reachedSpecified && xRetAmt.refund_data.country_treshold_reached,
                    VatOffServiceFees = (decimal?)xRetAmt.refund_data.vatoff_service_fee,
                    VatOffDebitAmount = (decimal?)xRetAmt.refund_data.vatoff_debit_amount
                };
            }
        }
        /// <summary>
        /// The whole call runs on a task from Task.Factory.StartNew, so exceptions, including the
        /// ZalrozaException with GET_REFUND_AMOUNT_FAILED_ERROR thrown for envelopes, show only
        /// through the returned task. The string hash code of the raw reply becomes ConfigHash, so
        /// identical replies in one process get the same value.
        /// </summary>
        public Task<LiveConfig> GetStoreConfigAsync(string sXml)
        {
            return Task<LiveConfig>.Factory.StartNew(  () =>
            {
                using (var ws = new PIWebService())
                {
                    string sOut = null;
                    ZalrozaLogger.Instance.LogPiCall("Pi Get store config call - Begin");
                    ZalrozaLogger.Instance.LogPiCall(string.Format("[XML IN]- {0}", sXml));
                    try
                    {
                        sOut = ws.GetStoreConfig(sXml);
                        ZalrozaLogger.Instance.LogPiCall(string.Format("[XML OUT]- {0}", sOut));
                    }
                    catch (Exception ex)
                    {
                        throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                    }
                    if (sOut.Contains("server_client_data"))
                    {
                        var parsedXml = Utilities.DeserializeData<server_client_data>(sOut);
                        throw new ZalrozaException(parsedXml.return_value.error_text, ZalrozaErrorCode.GET_REFUND_AMOUNT_FAILED_ERROR);
                    }

                    var remoteConfig = Utilities.DeserializeData<store_config>(sOut);
                    ZalrozaLogger.Instance.LogPiCall("Pi Get Store config call - End");

                    return ToLiveConfig(remoteConfig, sOut.GetHashCode().ToString());
                }
            });
        }

        /// <summary>
        /// Returns null for a null store_config. Sections read with ?. (country, store_charges,
        /// voucher_layouts and its designs, products, charge_structures) give null, or 0 for
        /// IsoCurrencyCode, in the matching LiveConfig field when they are missing.
        /// </summary>
        LiveConfig ToLiveConfig(store_config remoteConfig, string hash)
        {
            if (remoteConfig == null)
                return null;

            var config = new LiveConfig
            {
                ConfigHash = hash,
                ConfigVersion = remoteConfig.config_version,
                VelvivelShopNumber = remoteConfig.merchant_info.merchant_id,
                StoreName = remoteConfig.merchant_info.name,
                CountryName = remoteConfig.merchant_info.country?.name,
                IsoCurrencyCode = remoteConfig.merchant_info.country?.iso_currency_code ?? 0,
                CurrencySymbol = remoteConfig.merchant_info.country?.currency_symbol,
                MinimumAmount = remoteConfig.merchant_info.min_eligible_amount,
                VoucherFormulas = remoteConfig.store_charges?.Where(sc => !string.IsNullOrWhiteSpace(sc.voucher_formula)).Select(
                                        sc =>
                                            new VoucherFormula
                                            {
                                                Code = sc.voucher_formula,
                                                UIName = sc.voucher_formula,
                                                IsEnabled = true
                                            }),
                VoucherTemplate = remoteConfig.voucher_layouts?.secondary_voucher_design?.layout,
                VoidVoucherTemplate = remoteConfig.voucher_layouts?.void_voucher_design?.layout,
                ClientSettings = string.IsNullOrWhiteSpace(remoteConfig.app_settings) ? null : ZalrozaCoreExtension.NeverThrows<ZALROZAConfig>(() => JsonConvert.DeserializeObject<ZALROZAConfig>(remoteConfig.app_settings), ZalrozaLogger.Instance.LogException),
                Products = remoteConfig.products?.Select(
                    p => new Product
                    {
                        Code =  p.code,
                        Description = p.description,
                        IsEnabled = true,
                        IsDefault = Settings.PISettings.Products.Where(pd => pd.IsDefault).FirstOrDefault()?.Code == p.code
                    }),
                VatRates = remoteConfig.charge_structures?.SelectMany(cs => cs.lines).Where(cs => cs.vat_rateSpecified &&  cs.vat_rate > decimal.Zero).Select(ln => ln.vat_rate).Distinct(),
            };
            // The LINQ queries assigned above are deferred. Each time Products is enumerated it
            // reads Settings again and marks as default the product whose code matches the first
            // IsDefault entry in PISettings.Products.
            return config;
        }

    }
}
