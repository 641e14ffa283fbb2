/*
 * Models a tax-free voucher that groups invoices, totals them and runs its lifecycle against the
 * FenviRiaAPI service. Adding invoices calls RefreshVoucherData, which recomputes the amounts and
 * picks the customer, operator and refund option from the invoices. CreateVoucher or InsertVoucher
 * then sends request XML built by PiWebMethodHelper and clears IsNew. It copies the response into
 * the voucher through UpdateVoucherInfo and writes the voucher to disk with SaveVoucherFile.
 * VoidVoucher and ReprintVoucher need a voucher that is no longer new and has a barcode or number.
 * XmlIgnore keeps invoices, customer, operator and status out of the saved file, and VoucherStatus
 * is a separate holder of status flags and dates.
 */
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using ZALROZA.Core.PI.XSD.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace ZALROZA.Core
{
    /// <summary>
    /// Holds the values sent to the service and the values copied back from its response. IsNew and
    /// IsVoided decide which service calls are allowed. The XmlSerializer view of this class is the
    /// layout of the saved voucher file.
    /// </summary>
    public class Voucher
    {
        #region Auto Properties
        /// <summary>
        /// Uniques reference representing a voucher created in the PI.
        /// </summary>
        [XmlElement("voucher_number")]
        public string Number { get; set; }
        /// <summary>
        /// The barcode to be printed on the voucher.
        /// </summary>
        [XmlElement("barcode_data")]
        public string Barcode { get; set; }

        /// <summary>
        /// The number of invoices for this voucher.
        /// </summary>
        [XmlElement("number_of_invoices")]
        public int NumberofInvoice { get; set; }
        /// <summary>
        /// The price, including vat, of this voucher.
        /// </summary>
        [XmlElement("price_incl_vat")]
        public decimal PriceIncludingVat { get; set; }
        /// <summary>
        /// The price, excluding Vat, of the voucher.
        /// </summary>
        [XmlElement("price_excl_vat")]
        public decimal PriceExcludingVat { get; set; }
        /// <summary>
        /// Total Eligible amount to be refunded.
        /// </summary>
        [XmlElement("vat_eligible_amount")]
        public decimal EligibleAmount { get; set; }
        /// <summary>
        /// Total vat amount to be refunded.
        /// </summary>
        [XmlElement("vat_amount")]
        public decimal VatAmount { get; set; }
        /// <summary>
        /// Total admin fees for this voucher.
        /// </summary>
        [XmlElement("admin_fee")]
        public decimal AdminFee { get; set; }
        /// <summary>
        /// The total amount that will be refunded for this voucher.
        /// </summary>
        [XmlElement("refund_amount")]
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// The Topo's amount in VAT
        /// </summary>
        [XmlElement("topos_amount")]
        public decimal ToposAmount { get; set; }

        /// <summary>
        /// Merchant's VAT number.
        /// </summary>
        [XmlElement("merchat_vat_number")]
        public string MerchantVatNumber { get; set; }

        /// <summary>
        /// Sales sequence number of the voucher
        /// </summary>
        public int SequenceNumber { get; set; }

        /// <summary>
        /// ID of the store where the voucher was issued
        /// </summary>
        public string RetailerShopId { get; set; }

        /// <summary>
        /// Shop company number which will be required for reporting purpose
        /// </summary>
        public string VelvivelShopNumber { get; set; }


        /// <summary>
        /// Date of the sales transaction.
        /// </summary>
        [XmlElement("sales_date", DataType = "date")]
        public DateTime SalesDate { get; set; }
        /// <summary>
        /// Marks indiquating whether or not this refund has been void.
        /// </summary>
        public bool IsVoided { get; set; }
        /// <summary>
        /// The Date at whith this voucher has been voided.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime VoidedDate { get; set; }
        /// <summary>
        /// List of barcode for all invoices in this voucher.
        /// </summary>

        [XmlArray("invoice_barcodes")]
        [XmlArrayItem("invoice_barcode", typeof(string))]
        public List<string> InvoicesBarcodes
        {
            get;set;
        }

        [XmlIgnore]
        public DateTime VoucherDate { get;set; }
        #endregion

        /// <summary>
        /// Writes the voucher as XML to the configured Voucher_Folder unless file generation is
        /// disabled in the local settings. Every file-system and serialization error is logged and
        /// swallowed, so callers never see a failure from here.
        /// </summary>
        private void SaveVoucherFile()
        {
            if (SettingManager.Instance.Local.DisableVoucherFileGeneration)
                return;

            // Path.GetFullPath resolves a relative folder setting against the process's current
            // directory.
            string path = Path.GetFullPath(SettingManager.Instance.Country.Voucher_Folder);
            #region Check Folder path
            // A path with an extension is treated as one target file that each save rewrites. A
            // path without one is treated as a folder that gets a new file on each save.
            if (Path.HasExtension(path))
            {
                // An existing target file is deleted first so the serializer writes a fresh one;
                // if the delete fails, the error is logged and serialization is still attempted.
                if (File.Exists(path))
                {
                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception ex)
                    {
                        ZalrozaLogger.Instance.LogException(ex);
                    }
                }
                else
                {
                    // For a target file that does not exist yet, only its parent directory has to
                    // exist.
                    string directory = Path.GetDirectoryName(path);
                    if (!Directory.Exists(directory))
                    {
                        try
                        {
                            Directory.CreateDirectory(directory);
                        }
                        catch (Exception ex)
                        {
                            ZalrozaLogger.Instance.LogException(ex);
                        }
                    }
                }
            }
            else
            {
                // A failed directory creation is logged but not rethrown, and the save still goes
                // ahead.
                if (!Directory.Exists(path))
                {
                    try
                    {
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception ex)
                    {
                        ZalrozaLogger.Instance.LogException(ex);
                    }
                }

                // File names are the timestamp, then the voucher number, with a _VOIDED suffix
                // after a void; for example, Number V123 voided gives <timestamp>_V123_VOIDED.xml.
                // The number is filled in by UpdateVoucherInfo, so it is empty in the name if no
                // response was parsed.
                string xmlName = "{0}_{1}.xml";
                if (IsVoided)
                {
                    xmlName = "{0}_{1}_VOIDED.xml";
                }
                // The hh specifier is the 12-hour clock hour, and the stamp carries no AM/PM
                // marker.
                string fileName = DateTime.Now.ToString("yyyyMMddhhmmss");
                xmlName = String.Format(xmlName, fileName, Number);
                path = Path.Combine(path, xmlName);
            }
            #endregion

            try
            {
                // When the country setting asks for it, CustomerInfo is rebuilt from Customer on
                // every save. Otherwise it keeps its previous value, and
                // ShouldSerializeCustomerInfo leaves the element out while it is null.
                if (SettingManager.Instance.Country.GenerateCustomerInfo)
                    CustomerInfo = GenerateCustomerInfo(Customer);
                Utilities.SerializeToFile<Voucher>(this, path);
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
            }
        }
         
        /// <summary>
        /// Copies the customer's identity, address and contact fields into the serializable
        /// CustomerInfo. c must not be null. A missing country of origin or nationality gives a
        /// CountryInfo with a null name, Iso 0 and an empty IsoAlpha2.
        /// </summary>
        private CustomerInfo GenerateCustomerInfo (Customer c)
        {
            CustomerInfo cInfo = new CustomerInfo()
            {
                PremierPassID = c.PremierPassId,
                PassportNumber = c.PassportNumber,
                FirstName = c.FirstName,
                LastName = c.LastName,
                Title = c.Title,
                AddressLine1 = c.AddressLine1,
                AddressLine2 = c.AddressLine2,
                AddressLine3 = c.AddressLine3,
                AddressLine4 = c.AddressLine4,
                AddressLine5 = c.AddressLine5,
                AddressLine6 = c.AddressLine6,
                ZipCode = c.ZipCode,
                CountryOfOrigin = new CountryInfo()
                {
                    Name = c.CountryOfOrigin?.Name,
                    Iso = c.CountryOfOrigin?.Iso ?? 0,
                    IsoAlpha2 = c.CountryOfOrigin?.Alpha2 ?? ""
                },
                Nationality = new CountryInfo()
                {
                    Name = c.Nationality?.Name,
                    Iso = c.Nationality?.Iso ?? 0,
                    IsoAlpha2 = c.Nationality?.Alpha2 ?? ""
                },
                DateOfBirth = c.DateOfBirth,
                Email = c.Email,
                MobileNumber = c.MobileNumber,
            };
            return cInfo;
        }

        /// <summary>
        /// Fills the voucher from the service response by checking which of three XML shapes it
        /// contains. The checks are case-sensitive substring tests in a fixed order, so
        /// 'TaxfreeVoucherData' matches neither 'TaxFreeVoucherDocument' nor
        /// '&lt;taxfree_voucher_data'. A response that matches none changes no field and leaves
        /// IsThermalVoucher as it was. Any exception, including one from a null response, is
        /// logged, and fields assigned before the throw keep their new values.
        /// </summary>
        private void UpdateVoucherInfo(string createResult)
        {
            try
            {
                if (createResult.Contains("TaxfreeVoucherData"))
                {
                    TaxfreeVoucherData tfv = Utilities.DeserializeData<TaxfreeVoucherData>(createResult);
                    Barcode = tfv.VoucherData.BarcodeData;
                    Number = tfv.VoucherData.VoucherNumber;
                    // In this shape, amounts pass through ToDecimalTwoPlaces before being stored.
                    // Only this shape carries the fiscal number and customs registration data;
                    // without customs data the customs fields become null and the fallback flag
                    // false.
                    RefundAmount = tfv.VoucherData.RefundData.Amount.ToDecimalTwoPlaces();
                    ToposAmount = tfv.VoucherData.ToposAmount.ToDecimalTwoPlaces();
                    NumberofInvoice = tfv.VoucherData.NumberOfInvoices;
                    PriceExcludingVat = tfv.VoucherData.PriceExclVat.ToDecimalTwoPlaces();
                    PriceIncludingVat = tfv.VoucherData.PriceInclVat.ToDecimalTwoPlaces();
                    VatAmount = tfv.VoucherData.VatAmount.ToDecimalTwoPlaces();
                    EligibleAmount = tfv.VoucherData.VatEligibleAmount.ToDecimalTwoPlaces();
                    AdminFee = tfv.VoucherData.AdminFee.ToDecimalTwoPlaces();
                    // SalesDate is the local time at which the response was processed, not a value
                    // taken from the response.
                    SalesDate = DateTime.Now;
                    InvoicesBarcodes = tfv.VoucherData.Invoices.Select(i => i.Barcode).ToList();
                    FiscalNumber = tfv.VoucherData.FiscalNumber;
                    CustomsRegistrationDate = tfv.VoucherData.CustomsRegistration?.DateTime;
                    CustomsRegistrationNumber = tfv.VoucherData.CustomsRegistration?.Number;
                    CustomsRegistrationIsFallBack = tfv.VoucherData.CustomsRegistration?.IsFallBack ?? false;
                    CustomsRegistrationQrCode = tfv.VoucherData.CustomsRegistration?.QrCode;
                    this.IsThermalVoucher = false;
                    tfv = null;
                }
                else if (createResult.Contains("<taxfree_voucher_data"))
                {
                    // The lowercase shape stores its amounts directly without conversion. It is
                    // the only shape that supplies SequenceNumber, and it marks the voucher as
                    // thermal.
                    taxfree_voucher_data tfv = Utilities.DeserializeData<taxfree_voucher_data>(createResult);
                    Barcode = tfv.voucher_data.barcode_data;
                    Number = tfv.voucher_data.voucher_number;
                    RefundAmount = tfv.voucher_data.refund_amount;
                    ToposAmount = tfv.voucher_data.topos_amount;
                    NumberofInvoice = tfv.voucher_data.number_of_invoices;
                    PriceExcludingVat = tfv.voucher_data.price_excl_vat;
                    PriceIncludingVat = tfv.voucher_data.price_incl_vat;
                    VatAmount = tfv.voucher_data.vat_amount;
                    EligibleAmount = tfv.voucher_data.vat_eligible_amount;
                    AdminFee = tfv.voucher_data.admin_fee;
                    SequenceNumber = tfv.voucher_data.sequence_number;
                    SalesDate = DateTime.Now;
                    InvoicesBarcodes = tfv.voucher_data.invoice_barcodes.ToList();
                    this.IsThermalVoucher = true;
                    tfv = null;
                }
                else if (createResult.Contains("TaxFreeVoucherDocument"))
                {
                    // The document shape marks the voucher as a PDF voucher and not thermal, and
                    // leaves the fiscal, customs and sequence fields untouched.
                    TaxFreeVoucherDocument document = Utilities.DeserializeData<TaxFreeVoucherDocument>(createResult);
                    Barcode = document.VoucherData.BarcodeData;
                    Number = document.VoucherData.VoucherNumber;
                    RefundAmount = document.VoucherData.RefundAmount.ToDecimalTwoPlaces();
                    ToposAmount = document.VoucherData.ToposAmount.ToDecimalTwoPlaces();
                    NumberofInvoice = document.VoucherData.NumberOfInvoices;
                    PriceExcludingVat = document.VoucherData.PriceExclVat.ToDecimalTwoPlaces();
                    PriceIncludingVat = document.VoucherData.PriceInclVat.ToDecimalTwoPlaces();
                    VatAmount = document.VoucherData.VatAmount.ToDecimalTwoPlaces();
                    EligibleAmount = document.VoucherData.VatEligibleAmount.ToDecimalTwoPlaces();
                    AdminFee = document.VoucherData.AdminFee.ToDecimalTwoPlaces();
                    SalesDate = DateTime.Now;
                    InvoicesBarcodes = document.VoucherData.InvoicesBarcodes.ToList();
                    this.IsThermalVoucher = false;
                    this.IsPDFVoucher = true;
                    document = null;
                }

            }
            catch (Exception e)
            {
                ZalrozaLogger.Instance.LogException(e);
            }
        }

        /// <summary>
        /// This method refreshes all VoucherData according to the invoices content.
        /// </summary>
        public void RefreshVoucherData()
        {
            //Update voucher data...
            EligibleAmount = Invoices.SelectMany(i => i.LineItems).Where(li => li.Eligible && !li.IsRefundedItem).Select((l) =>  l.GrossAmount).Sum();
            // EligibleAmount above counts only eligible line items not flagged as refunded, while
            // these three sum invoice-level totals. For example, invoices with gross amounts of
            // 100 and 50 give a PriceIncludingVat of 150, and an empty list gives zeros.
            PriceIncludingVat = Invoices.Select(i => i.GrossAmount).Sum();
            PriceExcludingVat = Invoices.Select(i => i.NetAmount).Sum();
            VatAmount = Invoices.Select(i => i.VatAmount).Sum();
            // An existing non-blank FiscalNumber, such as one set from a response, is kept.
            // Otherwise the first non-empty fiscal number among the invoices is used, or null if
            // there is none. FiscalRegisteredNumber has no such guard and is overwritten on every
            // refresh.
            String fiscalNumber = Invoices.Select((i) => i.FiscalNumber).Where((f) => !String.IsNullOrEmpty(f)).FirstOrDefault();
            FiscalNumber = String.IsNullOrWhiteSpace(FiscalNumber) ? fiscalNumber : FiscalNumber;
            FiscalRegisteredNumber = Invoices.Select((i) => i.FiscalRegisterNumber).Where((f) => !String.IsNullOrEmpty(f)).FirstOrDefault();

            //update voucher details
            if (Customer == null || !Customer.HasMinimalData())
            {
                // A customer without minimal data is replaced by the first invoice customer that
                // has it. When no invoice has one, the result is null and the next check installs
                // an empty Customer, so earlier partial data is discarded.
                Customer = Invoices.Where(i => i.Customer != null && i.Customer.HasMinimalData()).Select<Invoice, Customer>((iv) => iv.Customer).FirstOrDefault();
            }
            if (Customer == null)
            {
                Customer = new Customer();
            }
            // The operator is chosen again on every refresh from the first invoice with operator
            // details, replacing the constructor's ID 0 default. If no invoice has one, a
            // placeholder named NOT_SPECIFIED with the local merchant ID is used.
            Operator = Invoices.Where(i => i.OperatorDetails != null).Select<Invoice, Operator>((iv) => iv.OperatorDetails).FirstOrDefault();
            //Operator assignment - if no operator is assigned by default;
            if (Operator == null)
            {
                Operator = new Operator()
                {
                    ID = SettingManager.Instance.Local.MerchandID,
                    Name = "NOT_SPECIFIED",
                };
            }
            // Finds the first invoice whose refund method is known. The guard below treats code
            // 0000 with method UNKNOWN, which is the constructor's default, as nothing chosen.
            var invoiceWithRefund = Invoices.Where(i => i.Refund != null && i.Refund.Method != RefundMethod.UNKNOWN).FirstOrDefault();
            // An invoice's refund option is taken only while the voucher has none chosen.
            if (invoiceWithRefund != null && RefundOption.Method == RefundMethod.UNKNOWN && RefundOption.RefundCode == "0000")
            {
                RefundOption = invoiceWithRefund.Refund;
            }
        }
        
        /// <summary>
        /// Every voucher starts as new and not voided, with zero amounts, an empty invoice list and
        /// default refund, operator and customer objects, so RefreshVoucherData can enumerate
        /// Invoices and read RefundOption.
        /// </summary>
        public Voucher()
        {
            NumberofInvoice = 0;
            PriceExcludingVat = 0.0M;
            EligibleAmount = 0.0M;
            VatAmount = 0.0M;
            AdminFee = 0.0M;
            PriceIncludingVat = 0.0M;
            RefundAmount = 0.0M;
            ToposAmount = 0.0M;
            IsNew = true;
            IsVoided = false;
            Invoices = new List<Invoice>();
            RefundOption = new Refund() { RefundCode = "0000", Method = RefundMethod.UNKNOWN };
            Operator = new Operator() { ID = "0" };
            Customer = new Customer();
        }

        /// <summary>
        /// Tells if the current carby meets the requirement to create a voucher
        /// </summary>
        /// <returns></returns>
        public bool CanCreateVoucher()
        {
            // True only before the first successful CreateVoucher or InsertVoucher, and only while
            // the voucher is not voided. Both methods return an empty string when this is false.
            return IsNew && !IsVoided;
        }

        /// <summary>
        /// Appends the invoice without checking for duplicates, so adding the same invoice twice
        /// counts its amounts twice, and then recomputes the totals.
        /// </summary>
        public void AddInvoiceToVoucher(Invoice invoice)
        {
            Invoices.Add(invoice);
            RefreshVoucherData();
        }

        /// <summary>
        /// Appends every invoice in the list and then refreshes once, not once per invoice.
        /// </summary>
        public void AddInvoiceToVoucher(IList<Invoice> invoices)
        {
            Invoices.AddRange(invoices);
            RefreshVoucherData();
        }

        /// <summary>
        /// Main method to create a voucher
        /// </summary>
        /// <returns></returns>
        public String CreateVoucher()
        {
            if (CanCreateVoucher())
            {
                #region Update Invoice data
                // Before the service call, each invoice that reports it can be added takes the
                // voucher's customer and is inserted. These inserts happen even if the voucher
                // call afterwards throws.
                foreach (var invoice in Invoices)
                {
                    if (invoice.CandAddInvoice)
                    {
                        invoice.Customer = Customer;
                        invoice.InsertInvoice();
                    }
                }
                #endregion
                // If the service call throws, the exception propagates and IsNew stays true, so
                // CanCreateVoucher still allows another attempt.
                string result = FenviRiaAPI.Instance.CreateVoucher(PiWebMethodHelper.GetCreateVoucherRequestXml(this).OuterXml);
                IsNew = false;

                // The response must be parsed before saving, because the file name and the file
                // contents use the number and amounts it fills in.
                UpdateVoucherInfo(result);
                //Save Voucher Info to file.
                SaveVoucherFile();
                return result;
            }
            return string.Empty;
        }

        /// <summary>
        /// Follows the same flow as CreateVoucher but uses the insert request, and does not insert
        /// the invoices first.
        /// </summary>
        public String InsertVoucher()
        {
            if (CanCreateVoucher())
            {
                //Insert voucher to PCR.
                String xmlRequest = PiWebMethodHelper.GetInsertVoucherRequestXml(this).OuterXml;
                String result = FenviRiaAPI.Instance.InsertVoucher(xmlRequest);
                IsNew = false;
                UpdateVoucherInfo(result);
                SaveVoucherFile();
                return result;
            }
            return string.Empty;
        }
        public String VoidVoucher()
        {
            // At least one of barcode or number must be non-blank; values made only of whitespace
            // count as blank.
            if (String.IsNullOrEmpty(this.Barcode?.Trim()) && String.IsNullOrEmpty(Number?.Trim()))
            {
                throw new ZalrozaException("Voucher barcode and number cannot be both null.", ZalrozaErrorCode.VOID_VOUCHER_ERROR, "");
            }
            // Only a voucher that has already been created or inserted can be voided; a new one
            // throws the error at the end. IsVoided and VoidedDate are set after the service
            // returns, and the save then uses the voided file name.
            if (!IsNew)
            {
                String xmlRequest = PiWebMethodHelper.GetVoidVoucherRequestXml(this).OuterXml;
                String result = FenviRiaAPI.Instance.VoidVoucher(xmlRequest);
                IsVoided = true;
                VoidedDate = DateTime.Now;
                //save voucher to xml.
                SaveVoucherFile();
                return result;
            }
            throw new ZalrozaException("Cannot void a voucher not created", ZalrozaErrorCode.VOID_VOUCHER_ERROR, "");
        }

        public String ReprintVoucher()
        {
            // Uses the same guard and error code as VoidVoucher, but a voucher that is still new
            // returns an empty string here instead of throwing.
            if (String.IsNullOrEmpty(this.Barcode?.Trim()) && String.IsNullOrEmpty(Number?.Trim()))
            {
                throw new ZalrozaException("Voucher barcode and number cannot be both null.", ZalrozaErrorCode.VOID_VOUCHER_ERROR, "");
            }
            if (!IsNew)
            {
                String xmlRequest = PiWebMethodHelper.GetReprintVoucherRequestXml(this).OuterXml;
                String result = FenviRiaAPI.Instance.ReprintVoucher(xmlRequest);
                return result;
            }
            return string.Empty;
        }
        //invoice treshold with default value as 0. Used it while using only Voucher TOPOS  item which is not in invoice.
        public decimal GetRefundAmount(decimal treshold = 0.00M)
        {
            // The threshold is compared with the gross total of eligible line items, which here
            // also counts refunded items, unlike EligibleAmount. For example, items of 30 and 20
            // against a threshold of 75 total 50, so 0.00 is returned without calling the service.
            if (Invoices.SelectMany(i => i.LineItems).Where(li => li.Eligible).Select((l) => l.GrossAmount).Sum() >= treshold)
            {
                decimal result = FenviRiaAPI.Instance.GetRefundAmount(PiWebMethodHelper.GetRefundAmountRequestXml(this).OuterXml);
                return result;
            }
            return 0.00M;
        }
        public VoucherRefund GetRefundInfo(decimal treshold = 0.00M)
        {
            // Uses the same threshold rule and request XML as GetRefundAmount, but below the
            // threshold it returns null rather than zero.
            if (Invoices.SelectMany(i => i.LineItems).Where(li => li.Eligible).Select((l) => l.GrossAmount).Sum() >= treshold)
            {
                VoucherRefund result = FenviRiaAPI.Instance.GetRefundInfo(PiWebMethodHelper.GetRefundAmountRequestXml(this).OuterXml);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Get the VAT off fees
        /// </summary>
        /// <param name="treshold"></param>
        /// <returns></returns>
        public decimal GetVatOffFees(decimal treshold = 0.00M)
        {
            // Uses the same threshold rule and the same refund-amount request XML, sent to the fee
            // operation.
            if (Invoices.SelectMany(i => i.LineItems).Where(li => li.Eligible).Select((l) => l.GrossAmount).Sum() >= treshold)
            {
                decimal result = FenviRiaAPI.Instance.GetVatOffFee(PiWebMethodHelper.GetRefundAmountRequestXml(this).OuterXml);
                return result;
            }
            return 0.00M;
        }

        #region Status
        /// <summary>
        /// Written as fiscal_number only when non-empty, through ShouldSerializeFiscalNumber below.
        /// </summary>
        [XmlElement("fiscal_number")]
        public String FiscalNumber { get; set; }

        [XmlIgnore]
        public string FiscalRegisteredNumber { get; set; }

        /// <summary>
        /// Cleared by CreateVoucher and InsertVoucher; VoidVoucher and ReprintVoucher need it to be
        /// false.
        /// </summary>
        [XmlIgnore]
        public bool IsNew { get; set; }
        
        /// <summary>
        /// Must stay non-null, because the totals, the threshold checks and DefaultPaymentMethod
        /// all enumerate it.
        /// </summary>
        [XmlIgnore]
        public List<Invoice> Invoices { get; set; }
        /// <summary>
        /// The Customer's information of this instance.
        /// </summary>
        #region Customer Management

        [XmlIgnore]
        public Customer Customer { get; set; }

        [XmlElement("Customer")]
        public CustomerInfo CustomerInfo { get; set; }

        /// <summary>
        /// XmlSerializer calls ShouldSerialize methods by naming convention, so the Customer
        /// element is left out until SaveVoucherFile fills CustomerInfo.
        /// </summary>
        public bool ShouldSerializeCustomerInfo()
        {
            return CustomerInfo != null;
        }
        #endregion

        public bool ShouldSerializeFiscalNumber()
        {
            return !String.IsNullOrEmpty(FiscalNumber);
        }
        /// <summary>
        /// Customs registration information
        /// </summary>
        public string CustomsRegistrationNumber { get; set; }

        /// <summary>
        /// Like CustomsRegistrationNumber above and the card flags below, this has no XML attribute
        /// and is written under its property name. It is null when the response had no customs
        /// registration.
        /// </summary>
        public DateTime? CustomsRegistrationDate { get; set; }

        public string CustomsRegistrationQrCode { get; set; }

        public bool CustomsRegistrationIsFallBack { get; set; }
        #region Card Related Info
        public bool IsCardTokenMandatory { get; set; }

        public bool IsCardNumberMandatory { get; set; }
        #endregion

        [XmlIgnore]
        public Operator Operator { get; set; }

        [XmlIgnore]
        public Refund RefundOption { get; set; }

        /// <summary>
        /// Null until UpdateVoucherInfo parses a response; it becomes true for the lowercase shape
        /// and false for the other two.
        /// </summary>
        [XmlIgnore]
        public bool? IsThermalVoucher { get; private set; }

        /// <summary>
        /// Set only by the TaxFreeVoucherDocument branch of UpdateVoucherInfo.
        /// </summary>
        [XmlIgnore]
        public bool IsPDFVoucher { get; private set; }

        [XmlIgnore]
        public PaymentDetail DefaultPaymentMethod
        {
            get
            {
                // Returns the first payment detail of the first invoice that has a payment list,
                // or null when no invoice has one.
                return Invoices.Where(i => i.PaymentDetails != null).SelectMany(i => i.PaymentDetails).FirstOrDefault();
            }
            set
            {
                // Gives every invoice exactly this one payment detail, or clears each list when
                // value.Name is empty. value must not be null, and with no invoices nothing
                // changes.
                foreach (var i in Invoices)
                {
                    if (String.IsNullOrEmpty(value.Name))
                    {
                        i.PaymentDetails = new List<PaymentDetail>();
                    }
                    else
                    {
                        i.PaymentDetails = new List<PaymentDetail>() { value };
                    }
                }
            }
        }

        /// <summary>
        /// Left out of the file and kept separate from the IsVoided flag and VoidedDate above.
        /// </summary>
        [XmlIgnore]
        public VoucherStatus VoucherStatus { get; set; }

        #endregion

        /// <summary>
        /// Has no XML attribute, so it is written under its property name when it is non-null.
        /// </summary>
        public string VoucherFormula { get; set; }
    }

    /// <summary>
    /// Groups the void, stamp, refund and rejection flags, each with an optional date that is null
    /// when unset; the constructor sets none of them.
    /// </summary>
    public class VoucherStatus
    {
        public bool IsVoided { get; set; }
        public DateTime? VoidedDate { get; set; }

        public bool IsStamped { get; set; }
        public DateTime? StampedDate { get; set; }

        public bool IsRefunded { get; set; }
        public DateTime? RefundedDate { get; set; }

        public bool IsRejected { get; set; }
        public DateTime? RejectedDate { get; set; }

        public VoucherStatus()
        {
        }

    }
}
