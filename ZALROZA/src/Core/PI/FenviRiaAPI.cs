/*
 * Wraps a remote web service proxy, PIWebService, behind typed methods that each take a request
 * XML string and return domain values. Each method creates its own proxy, writes Begin and request
 * lines to the call log, sends the XML, logs the reply, and turns a thrown transport exception
 * into a ZalrozaException with PI_WS_ERROR. The reply text is then searched for
 * "server_client_data", which marks an error envelope. If found, the method throws or returns a
 * fallback; otherwise it deserializes the expected type and maps it. The search methods log
 * failures and return defaults, while GetStoreConfigAsync runs off-thread and maps through
 * ToLiveConfig.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI.Helper;
using ZALROZA.Core.PI.Services;
using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Core.PI
{
    public class FenviRiaAPI : IFenviRiaAPI
    {
        /// <summary>
        /// Read anew from SettingManager.Instance on each access; ToLiveConfig uses it for the
        /// country list and the default product code.
        /// </summary>
        internal ISettingManager Settings => SettingManager.Instance;

        public static IFenviRiaAPI Instance => __instance;

        /// <summary>
        /// Set once by the static initializer through Factories.CreatePiApi, so the object that
        /// Instance returns is whatever that factory builds, not necessarily a FenviRiaAPI.
        /// </summary>
        private static readonly IFenviRiaAPI __instance = Factories.CreatePiApi();
        /// <summary>
        /// Unlike the other calls, this one writes no log and wraps no exception, so any proxy
        /// failure reaches the caller in its original type.
        /// </summary>
        public string HelloWorld(int timeout = 5000, string url = "")
        {

            using (var ws = new PIWebService())
            {
                ws.Timeout = timeout;
                // A null or empty url argument falls back to the configured PiServicesUri, so
                // HelloWorld() targets the configured endpoint and HelloWorld(5000, "x") targets
                // "x".
                ws.Url = string.IsNullOrEmpty(url) ? SettingManager.Instance.PiServicesUri : url;
                var response = ws.HelloWorld();
                return response;
            }
        }

        public string AuthorizeCreditCard(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Authorize Credit Card Call - Begin");
                // Only the lengths of the request XML and the response are written to the call log.
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- length {sXml?.Length ?? 0}");

                String response = null;

                try
                {
                    response = ws.AuthorizeCreditCard(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- length {response?.Length ?? 0}");
                }
                catch (Exception ex)
                {
                    // The original exception is kept as the inner exception so its stack and type
                    // survive the rewrap.
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                // The error check is a plain substring match on the raw reply, not a look at its
                // root element. Any reply containing that text is read as a server_client_data
                // error whose error_text becomes the exception message.
                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.AUTHORIZE_CREDIT_CARD_FAILED, "");
                }

                // Reached only when the error marker is absent, so the reply is expected to be an
                // sc_authorize_credit_card document.
                var result = Utilities.DeserializeData<sc_authorize_credit_card>(response);
                ZalrozaLogger.Instance.LogPiCall("Pi Authorize Credit Card Call - End");

                // A reply that parses but carries a null, empty or whitespace authorization code
                // still counts as a failure, reported with the UNKNOWN code rather than an
                // authorization error.
                if (string.IsNullOrWhiteSpace(result.authorization_code))
                    throw new ZalrozaException("Credit Card Number not authorized !", ZalrozaErrorCode.UNKNOWN, "");

                return result.authorization_code;
            }
        }

        /// <summary>
        /// Unlike the other calls, this one reads every reply as server_client_data and lets its
        /// error field decide the outcome. It therefore returns true or throws, and never returns
        /// false.
        /// </summary>
        public bool InsertInvoice(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Insert Invoice Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                String response = null;

                try
                {
                    response = ws.InsertInvoice(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                var client_data = Utilities.DeserializeData<server_client_data>(response);

                ZalrozaLogger.Instance.LogPiCall("Pi Insert Invoice Call - End");

                // The error value is compared as a string. "0" means success, "1" means the
                // invoice is already present, and anything else, such as "2", falls through to the
                // generic INSERT_INVOICE_ERROR below.
                if (client_data.return_value.error.Equals("0"))
                    return true;
                if (client_data.return_value.error.Equals("1"))
                    throw new ZalrozaException(client_data.return_value.error_text, ZalrozaErrorCode.INSERT_INVOICE_INVOICE_ALREADY_EXIST, "");

                throw new ZalrozaException(client_data.return_value.error_text, ZalrozaErrorCode.INSERT_INVOICE_ERROR, "");
            }
        }

        /// <summary>
        /// On success, the raw reply text is the result, with no deserialization.
        /// </summary>
        public string CreateVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Create Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                string response = null;
                try
                {
                    response = ws.CreateVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.PI_WS_ERROR, "");
                }

                ZalrozaLogger.Instance.LogPiCall("Pi Create Invoice Voucher - End");
                // Leading and trailing whitespace is stripped here, whereas InsertVoucher and
                // ReprintVoucher return their reply untouched.
                return response.Trim();
            }
        }

        /// <summary>
        /// Returns the raw reply text on success, like CreateVoucher but without trimming.
        /// </summary>
        public string InsertVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Insert Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                String response = null;
                try
                {
                    response = ws.InsertVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    // The service's own error value is passed as the third argument here, where
                    // most other methods pass an empty string.
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.PI_WS_ERROR, obj.return_value.error);
                }

                ZalrozaLogger.Instance.LogPiCall("Pi Insert Voucher Call - End");
                return response;
            }
        }

        /// <summary>
        /// Returns the raw reply on a plain success, and returns null when the reply is an error
        /// envelope whose error is "0". Callers must treat both as success.
        /// </summary>
        public string VoidVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Void Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                String response = null;
                try
                {
                    response = ws.VoidVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    // An envelope with error "0" is taken as success, so the method returns null
                    // without writing the End log line.
                    if (obj.return_value.error.Equals("0"))
                        return null;
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.PI_WS_ERROR, obj.return_value.error);
                }

                ZalrozaLogger.Instance.LogPiCall("Pi Void Voucher Call - End");
                return response;
            }
        }

        /// <summary>
        /// The retrieve_voucher_details reply is converted to the domain Voucher by
        /// RetrieveVoucherData.GetZALROZAVoucher.
        /// </summary>
        public Voucher RetrieveVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Retrieve Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                string response = null;

                try
                {
                    response = ws.RetrieveVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.RETRIEVE_VOUCHER_ERROR, "");
                }

                var voucher = Utilities.DeserializeData<retrieve_voucher_details>(response);
                ZalrozaLogger.Instance.LogPiCall("Pi Retrieve Voucher Call - End");

                return RetrieveVoucherData.GetZALROZAVoucher(voucher);
            }
        }

        /// <summary>
        /// The server_invoice_data reply is converted to the domain Invoice by
        /// GetInvoiceData.GetZALROZAInvoice. Error envelopes raise GET_INVOICE_FAILED.
        /// </summary>
        public Invoice GetInvoice(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Get Invoice Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                string response = null;
                try
                {
                    response = ws.GetInvoice(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.GET_INVOICE_FAILED, "");
                }
                var invoice = Utilities.DeserializeData<server_invoice_data>(response);
                ZalrozaLogger.Instance.LogPiCall("Pi Get invoice Call - End");

                return GetInvoiceData.GetZALROZAInvoice(invoice);
            }
        }

        /// <summary>
        /// The reprinted voucher is returned as the raw reply text, with no parsing or trimming.
        /// </summary>
        public string ReprintVoucher(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Reprint Voucher Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                String response = null;
                try
                {
                    response = ws.ReprintVoucher(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.PI_WS_ERROR, "");
                }

                ZalrozaLogger.Instance.LogPiCall("Pi Get Reprint Voucher Call - End");

                return response; // reprinted voucher
            }
        }

        /// <summary>
        /// Calls the same service operation as GetRefundInfo but returns only the amount, converted
        /// from hundredths.
        /// </summary>
        public decimal GetRefundAmount(string sXml)
        {
            using (var ws = new PIWebService())
            {
                string response = null;

                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                try
                {
                    response = ws.GetRefundAmount(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.GET_REFUND_AMOUNT_FAILED_ERROR, "");
                }

                var refund = Utilities.DeserializeData<ServerRefundAmountData>(response);
                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call - End");

                // The service amount is in hundredths of the currency unit. Dividing by the
                // decimal literal 100m gives a decimal result, so 1250 becomes 12.50.
                return refund.refund_data.refund_amount / 100m;
            }
        }

        /// <summary>
        /// Result items are, in order: country eligible, VAT refund eligible, and a status message.
        /// Transport failures and error envelopes are logged, not thrown, and both yield (false,
        /// true, "").
        /// </summary>
        public Tuple<bool, bool, string> PerformBRTSearch(string sXml)
        {
            using (var ws = new PIWebService())
            {
                string response = null;

                ZalrozaLogger.Instance.LogPiCall("Pi PerformBrtSearch - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                try
                {
                    response = ws.PerformBRTSearch(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogPiCall($"Pi PerformBrtSearch - request with error : {ex.Message}");
                    return Tuple.Create(false, true, "");
                }

                if (response.Contains("server_client_data"))
                {
                    var clsData = Utilities.DeserializeData<server_client_data>(response);
                    ZalrozaLogger.Instance.LogPiCall($"Pi PerformBrtSearch - End with error : {clsData.return_value.error_text}");
                    return Tuple.Create(false, true, "");
                }

                // Deserialized into the V3 BRTSearchResponse type. PerformBRTSearchForCardType
                // reads the same operation's reply into the unqualified BRTSearchResponse instead.
                var data = Utilities.DeserializeData<XSD.Classes.V3.BRTSearchResponse>(response);
                ZalrozaLogger.Instance.LogPiCall("Pi PerformBrtSearch - End");

                var vatFreeEligible = data.vat_refund_eligible;
                // The message is non-empty only when the VAT refund is not allowed. For example,
                // vat_refund_eligible false gives (country_eligible, false, "Not allowed for this
                // refund Method").
                var statusMessage = vatFreeEligible ? "" : "Not allowed for this refund Method";

                return Tuple.Create(data.country_eligible, vatFreeEligible, statusMessage);
            }
        }

        /// <summary>
        /// Calls the same PerformBRTSearch operation but returns only card_type_code. It returns
        /// null on a transport failure, on an error envelope, or when the code is null or empty,
        /// and never throws from these paths.
        /// </summary>
        public string PerformBRTSearchForCardType(string sXml)
        {
            using (var ws = new PIWebService())
            {
                string response = null;

                ZalrozaLogger.Instance.LogPiCall("Pi PerformBrtSearchForCardType - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                try
                {
                    response = ws.PerformBRTSearch(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogPiCall($"Pi PerformBrtSearchForCardType - request with error : {ex.Message}");
                    return null;
                }

                if (response.Contains("server_client_data"))
                {
                    var clsData = Utilities.DeserializeData<server_client_data>(response);
                    ZalrozaLogger.Instance.LogPiCall($"Pi PerformBrtSearchForCardType - End with error : {clsData.return_value.error_text}");
                    return null;
                }

                var data = Utilities.DeserializeData<BRTSearchResponse>(response);

                ZalrozaLogger.Instance.LogPiCall("Pi PerformBrtSearch - End");

                var voucherType = data.card_type_code;

                if (!string.IsNullOrEmpty(voucherType))
                    return voucherType;

                return null;
            }
        }

        /// <summary>
        /// Mixes two failure styles: a transport exception is logged and swallowed, which leaves
        /// response null and returns false, while an error envelope throws
        /// PERFORM_COUNTRY_SEARCH_FAILED_ERROR.
        /// </summary>
        public bool PerformCountrySearch(string sXml)
        {
            using (var ws = new PIWebService())
            {
                string response = null;

                ZalrozaLogger.Instance.LogPiCall("Pi PerformCountrySearch - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                try
                {
                    response = ws.PerformCountrySearch(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogPiCall($"Pi PerformCountrySearch - request with error : {ex.Message}");
                }

                // This check is what turns a swallowed transport exception into a false result.
                if (response == null)
                    return false;

                if (response.Contains("server_client_data"))
                {
                    var clsData = Utilities.DeserializeData<server_client_data>(response);
                    ZalrozaLogger.Instance.LogPiCall($"Pi PerformCountrySearch - End with error : {clsData.return_value.error_text}");
                    throw new ZalrozaException(clsData.return_value.error_text, ZalrozaErrorCode.PERFORM_COUNTRY_SEARCH_FAILED_ERROR, "");
                }

                var data = Utilities.DeserializeData<CountrySearchResponse>(response);
                ZalrozaLogger.Instance.LogPiCall("Pi PerformCountrySearch - End");

                return data.is_tax_free_eligible;
            }
        }

        /// <summary>
        /// The cs_sc_customer_details reply is mapped to the domain Customer by
        /// MiscData.GetCustomerData. Error envelopes raise SEARCH_CUSTOMER_FAILED_ERROR.
        /// </summary>
        public Customer SearchCustomer(string sXml)
        {
            using (var ws = new PIWebService())
            {
                string response = null;

                ZalrozaLogger.Instance.LogPiCall("Pi Search customer Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                try
                {
                    response = ws.SearchCustomer(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.SEARCH_CUSTOMER_FAILED_ERROR, "");
                }

                var customer = Utilities.DeserializeData<cs_sc_customer_details>(response);
                ZalrozaLogger.Instance.LogPiCall("Pi search customer Call - End");

                return MiscData.GetCustomerData(customer);
            }
        }

        /// <summary>
        /// Delegates the whole request to GetRefundInfo, so it shares that method's logging, error
        /// handling and exceptions, and adds its own vatoff Begin and End lines around them.
        /// </summary>
        public decimal GetVatOffFee(string sXml)
        {
            using (var ws = new PIWebService())
            {
                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call [vatoff] - Begin");
                var refund = GetRefundInfo(sXml);
                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call [vatoff] - End");

                // A missing fee, meaning a null VatOffServiceFees, is reported as zero rather than
                // as an error.
                return refund.VatOffServiceFees != null ? refund.VatOffServiceFees.Value : decimal.Zero;
            }
        }

        /// <summary>
        /// Calls the same GetRefundAmount operation as GetRefundAmount but returns the fuller
        /// VoucherRefund record.
        /// </summary>
        public VoucherRefund GetRefundInfo(string sXml)
        {
            using (var ws = new PIWebService())
            {
                string response = null;

                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call - Begin");
                ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                try
                {
                    response = ws.GetRefundAmount(sXml);
                    ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                }
                catch (Exception ex)
                {
                    throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                }

                if (response.Contains("server_client_data"))
                {
                    var obj = Utilities.DeserializeData<server_client_data>(response);
                    throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.GET_REFUND_AMOUNT_FAILED_ERROR, "");
                }

                var refund = Utilities.DeserializeData<ServerRefundAmountData>(response);
                ZalrozaLogger.Instance.LogPiCall("Pi Get Refund Amount Call - End");

                // Only RefundAmount is scaled from hundredths. The two vatoff values are copied
                // unscaled. ThresholdReached needs both the Specified flag and the value, so
                // Specified false with reached true gives false.
                return new VoucherRefund
                {
                    RefundAmount = refund.refund_data.refund_amount / 100m,
                    ThresholdReached = refund.refund_data.country_treshold_reachedSpecified &&
                                refund.refund_data.country_treshold_reached,

                    VatOffServiceFees = refund.refund_data.vatoff_service_fee,

                    VatOffDebitAmount = refund.refund_data.vatoff_debit_amount,

                };
            }
        }

        public Task<LiveConfig> GetStoreConfigAsync(string sXml)
        {
            // The call runs on a thread-pool task, so a ZalrozaException thrown inside surfaces only
            // when the task is awaited or its Result is read, wrapped in an AggregateException on
            // Result.
            return Task.Factory.StartNew(() =>
            {
                using (var ws = new PIWebService())
                {
                    string response = null;

                    ZalrozaLogger.Instance.LogPiCall("Pi Get store config call - Begin");
                    ZalrozaLogger.Instance.LogPiCall($"[XML IN]- {sXml}");

                    try
                    {
                        response = ws.GetStoreConfig(sXml);
                        ZalrozaLogger.Instance.LogPiCall($"[XML OUT]- {response}");
                    }
                    catch (Exception ex)
                    {
                        throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.PI_WS_ERROR);
                    }

                    if (response.Contains("server_client_data"))
                    {
                        var obj = Utilities.DeserializeData<server_client_data>(response);
                        throw new ZalrozaException(obj.return_value.error_text, ZalrozaErrorCode.GET_REFUND_AMOUNT_FAILED_ERROR, "");
                    }

                    var remoteConfig = Utilities.DeserializeData<store_config>(response);
                    ZalrozaLogger.Instance.LogPiCall("Pi Get Store config call - End");

                    // ConfigHash comes from string.GetHashCode of the raw reply. .NET does not
                    // guarantee that value to be stable across processes or runtime versions, so
                    // it is suited to comparing replies within the running process.
                    var hash = response.GetHashCode();
                    return ToLiveConfig(remoteConfig, hash.ToString());
                }
            });
        }

        /// <summary>
        /// Maps the service's store_config onto LiveConfig. Countries get an upper-cased Name, keep
        /// the original text as LoweredName, count as eligible unless an eligibility flag is
        /// present and false, and take Alpha3 from the settings country list. A product is marked
        /// default when its code equals the first settings product flagged IsDefault. When no such
        /// product exists, that lookup yields null, so only a product whose code is null would
        /// match.
        /// </summary>
        private LiveConfig ToLiveConfig(store_config remoteConfig, string hash)
        {
            // A null configuration yields a null LiveConfig, not an exception. Callers of
            // GetStoreConfigAsync must handle a null result.
            if (remoteConfig == null) return null;
            // Countries is materialized with ToList. VatRates, VoucherFormulas and Products stay
            // deferred LINQ queries, re-run on each enumeration, and Products reads Settings at
            // that time. VatRates flattens every charge-structure line, keeps rates that are
            // specified and above zero, and removes duplicates, so lines of 20, 20, 0 and an
            // unspecified rate give {20}. A blank app_settings leaves ClientSettings null;
            // otherwise its JSON is parsed inside NeverThrows with the logger's exception handler.
            // A missing currency code becomes 0.
            return new LiveConfig
            {
                ConfigHash = hash,
                ConfigVersion = remoteConfig.config_version,
                CountryName = remoteConfig.merchant_info.country?.name,
                IsoCurrencyCode = remoteConfig.merchant_info.country?.iso_currency_code ?? 0,
                CurrencySymbol = remoteConfig.merchant_info.country?.currency_symbol,
                MinimumAmount = remoteConfig.merchant_info.min_eligible_amount,
                VelvivelShopNumber = remoteConfig.merchant_info.merchant_id,
                StoreName = remoteConfig.merchant_info.name,
                VoucherTemplate = remoteConfig.voucher_layouts?.secondary_voucher_design?.layout,
                VoidVoucherTemplate = remoteConfig.voucher_layouts?.void_voucher_design?.layout,
                VatRates = remoteConfig.charge_structures?.SelectMany(cs => cs.lines).Where(cs => cs.vat_rateSpecified && cs.vat_rate > decimal.Zero).Select(ln => ln.vat_rate).Distinct(),
                VoucherFormulas = remoteConfig.store_charges?.Where(sc => !string.IsNullOrWhiteSpace(sc.voucher_formula))
                    .Select(sc => new VoucherFormula { Code = sc.voucher_formula, UIName = sc.voucher_formula, IsEnabled = true }),
                ClientSettings = !string.IsNullOrWhiteSpace(remoteConfig.app_settings) ?
                            ZalrozaCoreExtension.NeverThrows<ZALROZAConfig>(() => JsonConvert.DeserializeObject<ZALROZAConfig>(remoteConfig.app_settings), ZalrozaLogger.Instance.LogException)
                            : null,
                Countries = remoteConfig.countries?.Select(c => new Country
                {
                    Iso = c.iso_country_code,
                    Name = c.name?.ToUpper(),
                    LoweredName = c.name,
                    LocalizedName = c.localized_name,
                    LocalizedNationality = c.localized_nationality,
                    IsEligible = !c.eligibleSpecified || c.eligible,
                    Alpha2 = c.iso_alpha_code2,
                    Alpha3 = Settings.CountryList.GetIsoAlpha3(c.iso_country_code)
                }).ToList(),
                Products = remoteConfig.products?.Select(p => new Product
                {
                    Code = p.code,
                    Description = p.description,
                    IsEnabled = true,
                    IsDefault = Settings.PISettings.Products.Where(pd => pd.IsDefault).FirstOrDefault()?.Code == p.code
                }),
            };
        }

    }

}
