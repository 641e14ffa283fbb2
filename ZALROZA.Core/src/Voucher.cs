using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI.XSD.Classes;
using ZALROZA.Core.PI;

namespace ZALROZA.Core
{
    /// <summary>
    /// This Class is is the core data structure of the ZALROZA Library.
    /// </summary>
    public class Voucher
    {
        #region Properties

        /// <summary>
        /// This Property is the voucher number asigned to this voucher by PWeb .
        /// </summary>
        [XmlElement("voucher_number")]
        public string Number { get; set; }

        /// <summary>
        /// This Property is the voucher barcode asigned to this voucher by PWeb .
        /// </summary>
        [XmlElement("barcode_data")]
        public string Barcode { get; set; }

        /// <summary>
        /// This Property is the number of invoices added successfuly to
        /// this voucher.
        /// </summary>
        [XmlElement("number_of_invoices")]
        public int NumberofInvoice { get; set; }

        /// <summary>
        /// This Property is the summation of the price including the Vat of all the successfully 
        /// added invoices this voucher.
        /// </summary>
        [XmlElement("price_incl_vat")]
        public decimal PriceIncludingVat { get; set; }
        
        /// <summary>
        /// This Property is the summation of the price excluding the Vat of all the successfully 
        /// added invoices this voucher.
        /// </summary>
        [XmlElement("price_excl_vat")]
        public decimal PriceExcludingVat { get; set; }

        /// <summary>
        /// This Property is the summation of the eligible Amount 
        /// of all the successfully 
        /// added invoices this voucher.
        /// </summary>
        [XmlElement("vat_eligible_amount")]
        public decimal EligibleAmount { get; set; }

        /// <summary>
        /// This Property is the total Vat (over eligible amount) of this 
        /// voucher.
        /// </summary>
        [XmlElement("vat_amount")]
        public decimal VatAmount { get; set; }

        /// <summary>
        /// This Property is the comm fee of the voucher.
        /// </summary>
        [XmlElement("admin_fee")]
        public decimal AdminFee { get; set; }

        /// <summary>
        /// This Property is the refundable Vat amount of the voucher.
        /// </summary>
        [XmlElement("refund_amount")]
        public decimal RefundAmount { get; set; }

        /// <summary>
        /// This Property is the ToPOS of this voucher.
        /// </summary>
        [XmlElement("topos_amount")]
        public decimal ToposAmount { get; set; }

        /// <summary>
        /// This Property is the VAT number of the merchant associated with 
        /// this voucher
        /// </summary>
        [XmlElement("merchat_vat_number")]
        public string MerchantVatNumber { get; set; }

        /// <summary>
        /// Filled only from the thermal response format.
        /// </summary>
        public int SequenceNumber { get; set; }


        public string RetailerShopId { get; set; }

        public string VelvivelShopNumber { get; set; }


        /// <summary>
        /// Serialized as date only, so the time set at creation is lost on write.
        /// </summary>
        [XmlElement("sales_date", DataType = "date")]
        public DateTime SalesDate { get; set; }

        /// <summary>
        /// This Property indicate wether this voucher has been voided or not.
        /// </summary>
        public bool IsVoided { get; set; }

        /// <summary>
        /// Date only; written even for a voucher that was never voided, as DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime VoidedDate { get; set; }

        /// <summary>
        /// This property is the list of barcodes of the invoices associated with this voucher.
        /// </summary>
        [XmlArray("invoice_barcodes")]
        [XmlArrayItem("invoice_barcode", typeof(string))]
        public List<string> InvoicesBarcodes { get; set; }

        /// <summary>
        /// This Property is the date of the creation of the voucher.
        /// </summary>
        [XmlIgnore]
        public DateTime VoucherDate { get; set; }

        /// <summary>
        /// Invoice fiscal number
        /// </summary> 
        [XmlElement("fiscal_number")]
        public string FiscalNumber { get; set; }

        /// <summary>
        /// Registered fiscal number
        /// </summary>
        [XmlIgnore]
        public string FiscalRegisteredNumber { get; set; }

        /// <summary>
        /// This Property is a flag indicating wether this voucher has been created or not.
        /// once the voucher has been created, it cannot be created again.
        /// </summary>
        [XmlIgnore]
        public bool IsNew { get; set; }

        /// <summary>
        /// This is the listof invoices added to this voucher.
        /// </summary>
        [XmlIgnore]
        public List<Invoice> Invoices { get; set; }

        /// <summary>
        /// The full customer is kept out of the file; only CustomerInfo is written, and only when
        /// the country setting asks for it.
        /// </summary>
        [XmlIgnore]
        public Customer Customer { get; set; }
        [XmlElement("Customer")]
        public CustomerInfo CustomerInfo { get; set; }

        /// <summary>
        /// XmlSerializer calls ShouldSerializeX by name; false leaves the element out instead of
        /// writing an empty one.
        /// </summary>
        public bool ShouldSerializeCustomerInfo()
        {
            return CustomerInfo != null;
        }

        public bool ShouldSerializeFiscalNumber()
        {
            return !string.IsNullOrEmpty(FiscalNumber);
        }

        public string CustomsRegistrationNumber { get; set; }
        public DateTime? CustomsRegistrationDate { get; set; }
        public string CustomsRegistrationQrCode { get; set; }
        public bool CustomsRegistrationIsFallBack { get; set; }

        [XmlIgnore]
        public Operator Operator { get; set; }

        [XmlIgnore]
        public Refund RefundOption { get; set; }

        /// <summary>
        /// Null until a create or insert response is parsed; true only for the snake-case response
        /// format.
        /// </summary>
        [XmlIgnore]
        public bool? IsThermalVoucher { get; private set; }

        [XmlIgnore]
        public bool IsPDFVoucher { get; private set; }

        [XmlIgnore]
        public PaymentDetail DefaultPaymentMethod
        {
            get
            {
                // First payment across all invoices, in invoice order; null when none has any.
                return Invoices.Where(i => i.PaymentDetails != null).SelectMany(i => i.PaymentDetails).FirstOrDefault();
            }
            set
            {
                foreach (var invoice in Invoices)
                {
                    // Throws on a null value. An empty name clears every invoice's payments;
                    // otherwise every invoice shares the same single payment object.
                    if (string.IsNullOrEmpty(value.Name))
                    {
                        invoice.PaymentDetails = new List<PaymentDetail>();
                    }
                    else
                    {
                        invoice.PaymentDetails = new List<PaymentDetail> { value };
                    }
                }

            }
        }

        /// <summary>
        /// Information about voucher current status
        /// </summary>
        [XmlIgnore]
        public VoucherStatus VoucherStatus { get; set; }
        #endregion

        /// <summary>
        /// Voucher value formula
        /// </summary>
        public string VoucherFormula { get; set; }

        /// <summary>
        /// Constructor, instantiate the Voucher Object, set
        /// the variables to their default values
        /// </summary>
        public Voucher()
        {
            
            // Totals start at zero so RefreshVoucherData and the service response are the only
            // sources of amounts.
            NumberofInvoice = 0;
            PriceExcludingVat = 0.00m;
            EligibleAmount = 0.00m;
            VatAmount = 0.00m;
            AdminFee = 0.00m;
            PriceIncludingVat = 0.00m;
            RefundAmount = 0.00m;
            ToposAmount = 0.00m;
            IsNew = true;
            IsVoided = false;
            Invoices = new List<Invoice>();
            // Placeholder refund and operator until RefreshVoucherData or the caller sets real
            // ones.
            RefundOption = new Refund { RefundCode = "0000", Method = Configuration.RefundMethod.UNKNOWN };
            Operator = new Operator { ID = "0" };
            Customer = new Customer();
            // Merchant and shop identifiers come from local settings when the object is built, and
            // later setting changes do not reach it.
            MerchantVatNumber = SettingManager.Instance.Local.VatNumber;
            VelvivelShopNumber = SettingManager.Instance.Local.SiteID;
            RetailerShopId = SettingManager.Instance.Local.MerchandID;
        }

        /// <summary>
        /// This method save the voucher object to a file.
        /// </summary>
        private void SaveVoucherFile()
        {

            // Returns before any folder or file is touched.
            if (SettingManager.Instance.Local.DisableVoucherFileGeneration)
                return;
            string file = Path.GetFullPath(SettingManager.Instance.Country.Voucher_Folder);
            // A setting with an extension names one fixed file, overwritten each time; without an
            // extension it names a folder that gets one file per voucher.
            if (Path.HasExtension(file))
            {
                if (File.Exists(file))
                {
                    try
                    {
                        // Removed first so the serializer writes a fresh file; if deletion fails
                        // it is only logged, and the write below still runs.
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        ZalrozaLogger.Instance.LogException(ex);
                    }
                }
                else
                {
                    var folder = Path.GetDirectoryName(file);
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                }
            }
            else
            {
                if (!Directory.Exists(file))
                {
                    Directory.CreateDirectory(file);
                }
                var filePattern = IsVoided ? "{0}_{1}_VOIDED.xml" : "{0}_{1}.xml";
                // "hh" is the 12-hour clock, so 09:00 and 21:00 stamp the same; the voucher number
                // keeps names apart. Example: 20240105093000_123_VOIDED.xml.
                file = Path.Combine(file, string.Format(filePattern, DateTime.Now.ToString("yyyyMMddhhmmss"), Number));
            }
            try
            {
                if (SettingManager.Instance.Country.GenerateCustomerInfo)
                {
                    // Rebuilt on every save so later customer edits appear in the file.
                    CustomerInfo = GenerateCustomerInfo(Customer);
                }
                // Write failures are logged and swallowed; the service call has already succeeded
                // and the voucher state stays unchanged.
                Utilities.SerializeToFile(this, file);
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
            }
        }

        /// <summary>
        /// Copies customer fields into the serializable form; a missing country gives name null and
        /// Iso 0 instead of a null object.
        /// </summary>
        private CustomerInfo GenerateCustomerInfo(Customer c)
        {
            var info = new CustomerInfo();
            info.PremierPassID = c.PremierPassId;
            info.PassportNumber = c.PassportNumber;
            info.FirstName = c.FirstName;
            info.LastName = c.LastName;
            info.Title = c.Title;
            info.AddressLine1 = c.AddressLine1;
            info.AddressLine2 = c.AddressLine2;
            info.AddressLine3 = c.AddressLine3;
            info.AddressLine4 = c.AddressLine4;
            info.AddressLine5 = c.AddressLine5;
            info.AddressLine6 = c.AddressLine6;
            info.ZipCode = c.ZipCode;
            info.CountryOfOrigin = new CountryInfo();
            info.CountryOfOrigin.Name = c.CountryOfOrigin?.Name;
            info.CountryOfOrigin.Iso = c.CountryOfOrigin?.Iso ?? 0;
            info.Nationality = new CountryInfo();
            info.Nationality.Name = c.Nationality?.Name;
            info.Nationality.Iso = c.Nationality?.Iso ?? 0;
            info.DateOfBirth = c.DateOfBirth;
            info.Email = c.Email;
            info.MobileNumber = c.MobileNumber;
            return info;
        }

        /// <summary>
        /// Update voucher information after receiving web response
        /// </summary>
        /// <param name="createResult"></param>
        private void UpdateVoucherInfo(string createResult)
        {
            try
            {
                // The format is picked by a substring of the raw XML, and the branch order matters
                // because one response could contain several markers. A response with none leaves
                // every field unchanged.
                if (createResult.Contains("TaxfreeVoucherData"))
                {
                    var response = Utilities.DeserializeData<TaxfreeVoucherData>(createResult);
                    Barcode = response.VoucherData.BarcodeData;
                    Number = response.VoucherData.VoucherNumber;
                    RefundAmount = response.VoucherData.RefundData.Amount.ToDecimalTwoPlaces();
                    ToposAmount = response.VoucherData.ToposAmount.ToDecimalTwoPlaces();
                    NumberofInvoice = response.VoucherData.NumberOfInvoices;
                    PriceExcludingVat = response.VoucherData.PriceExclVat.ToDecimalTwoPlaces();
                    PriceIncludingVat = response.VoucherData.PriceInclVat.ToDecimalTwoPlaces();
                    VatAmount = response.VoucherData.VatAmount.ToDecimalTwoPlaces();
                    EligibleAmount = response.VoucherData.VatEligibleAmount.ToDecimalTwoPlaces();
                    AdminFee = response.VoucherData.AdminFee.ToDecimalTwoPlaces();
                    // The sales date is when the response arrives, not the invoice date.
                    SalesDate = DateTime.Now;
                    InvoicesBarcodes = response.VoucherData.Invoices.Select(i => i.Barcode).ToList();
                    FiscalNumber = response.VoucherData.FiscalNumber;
                    // A response without CustomsRegistration throws here; the catch below logs it,
                    // and fields set before stay updated.
                    CustomsRegistrationDate = response.VoucherData.CustomsRegistration.DateTime;
                    CustomsRegistrationNumber = response.VoucherData.CustomsRegistration.Number;
                    CustomsRegistrationIsFallBack = response.VoucherData.CustomsRegistration.IsFallBack;
                    CustomsRegistrationQrCode = response.VoucherData.CustomsRegistration.QrCode;
                    IsThermalVoucher = false;
                    response = null;
                }
                else if (createResult.Contains("<taxfree_voucher_data"))
                {
                    // Amounts in this format are taken as they are, without rounding to two
                    // places.
                    var response = Utilities.DeserializeData<taxfree_voucher_data>(createResult);
                    Barcode = response.voucher_data.barcode_data;
                    Number = response.voucher_data.voucher_number;
                    RefundAmount = response.voucher_data.refund_amount;
                    ToposAmount = response.voucher_data.topos_amount;
                    NumberofInvoice = response.voucher_data.number_of_invoices;
                    PriceExcludingVat = response.voucher_data.price_excl_vat;
                    PriceIncludingVat = response.voucher_data.price_incl_vat;
                    VatAmount = response.voucher_data.vat_amount;
                    EligibleAmount = response.voucher_data.vat_eligible_amount;
                    AdminFee = response.voucher_data.admin_fee;
                    SequenceNumber = response.voucher_data.sequence_number;
                    SalesDate = DateTime.Now;
                    InvoicesBarcodes = response.voucher_data.invoice_barcodes.ToList();
                    IsThermalVoucher = true;
                    response = null;
                }
                else if (createResult.Contains("TaxFreeVoucherDocument"))
                {
                    // PDF responses set IsPDFVoucher; the other branches never clear it.
                    var response = Utilities.DeserializeData<TaxFreeVoucherDocument>(createResult);
                    Barcode = response.VoucherData.BarcodeData;
                    Number = response.VoucherData.VoucherNumber;
                    RefundAmount = response.VoucherData.RefundAmount.ToDecimalTwoPlaces();
                    ToposAmount = response.VoucherData.ToposAmount.ToDecimalTwoPlaces();
                    NumberofInvoice = response.VoucherData.NumberOfInvoices;
                    PriceExcludingVat = response.VoucherData.PriceExclVat.ToDecimalTwoPlaces();
                    PriceIncludingVat = response.VoucherData.PriceInclVat.ToDecimalTwoPlaces();
                    VatAmount = response.VoucherData.VatAmount.ToDecimalTwoPlaces();
                    EligibleAmount = response.VoucherData.VatEligibleAmount.ToDecimalTwoPlaces();
                    AdminFee = response.VoucherData.AdminFee.ToDecimalTwoPlaces();
                    SalesDate = DateTime.Now;
                    InvoicesBarcodes = response.VoucherData.InvoicesBarcodes.ToList();
                    IsThermalVoucher = false;
                    IsPDFVoucher = true;
                    response = null;
                }
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
            }
        }
        #region Public Methods

        /// <summary>
        /// Refresh Voucher Data using invoice list
        /// </summary>
        public void RefreshVoucherData()
        {
            // Refunded lines are left out of the eligible amount here, but GetRefundAmount and the
            // other threshold checks still count them.
            EligibleAmount = Invoices.SelectMany(i => i.LineItems).Where(li => li.Eligible && !li.IsRefundedItem).Select(l => l.GrossAmount).Sum();
            // Every total is recomputed from all invoices, so adding an invoice never builds on an
            // earlier figure.
            PriceIncludingVat = Invoices.Select(i => i.GrossAmount).Sum();
            PriceExcludingVat = Invoices.Select(i => i.NetAmount).Sum();
            VatAmount = Invoices.Select(i => i.VatAmount).Sum();
            FiscalNumber =  Invoices.Select(i => i.FiscalNumber).Where(f=>!string.IsNullOrEmpty(f)).FirstOrDefault();
            FiscalRegisteredNumber = Invoices.Select(i => i.FiscalRegisterNumber).Where(f=>!string.IsNullOrEmpty(f)).FirstOrDefault();
            //if no programatically set customer information, then set the customer information using invoice customer

            if (Customer == null || !Customer.HasMinimalData())
                Customer = Invoices.Where(i => i.Customer != null && i.Customer.HasMinimalData()).Select(iv => iv.Customer).FirstOrDefault();
            // After this Customer is never null, even when no invoice has enough customer data.
            if (Customer == null)
                Customer = new Customer();
            // The operator is always replaced from the invoices, so any operator set before this
            // call is lost.
            Operator = Invoices.Where(i => i.OperatorDetails != null).Select(iv => iv.OperatorDetails).FirstOrDefault();
            // With no operator on any invoice, a placeholder using the merchant ID is used.
            if (Operator == null)
                Operator = new Operator { ID = SettingManager.Instance.Local.MerchandID, Name = "NOT_SPECIFIED" };

        }
        /// <summary>
        /// This method tells wether the voucher can be created or not. 
        /// A voucher can be created if it is flagged as new (not
        /// created before) and it has not been voided.
        /// </summary>
        /// <returns></returns>
        public bool CanCreateVoucher() => IsNew && !IsVoided;

        /// <summary>
        /// This method adds an invoice to the invoice collection of this voucher
        /// and refreshes the voucher data.
        /// </summary>
        /// <param name="invoice">the invoice to be added</param>
        public void AddInvoiceToVoucher(Invoice invoice)
        {
            // Null is not rejected and would make the refresh throw.
            Invoices.Add(invoice);
            RefreshVoucherData();
        }

        public void AddInvoiceToVoucher(IList<Invoice> invoices)
        {
            Invoices.AddRange(invoices);
            RefreshVoucherData();
        }

        /// <summary>
        /// Creates the voucher calling the pi service.
        /// </summary>
        public string CreateVoucher()
        {
            // Returns empty, with no error and no service call, when already created or voided.
            if (CanCreateVoucher())
            {
                var paymentResult = false;
                foreach (var invoice in Invoices)
                {
                    // Invoices that cannot be added are skipped but are still part of the voucher
                    // request below.
                    if (invoice.CandAddInvoice)
                    {

                        // The voucher customer is pushed onto each invoice before insertion so
                        // every invoice carries the same customer.
                        invoice.Customer = Customer;
                        // Only the last result is kept and never checked, so a failed insert does
                        // not stop voucher creation.
                        paymentResult = invoice.InsertInvoice();
                    }
                }
                var createResult = FenviRiaAPI.Instance.CreateVoucher(PiWebMethodHelper.GetCreateVoucherRequestXml(this).OuterXml);
                // Set before the response is parsed, so even an unparsed response blocks a second
                // create.
                IsNew = false;
                UpdateVoucherInfo(createResult);
                SaveVoucherFile();
                return createResult;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Like CreateVoucher but sends the whole voucher in one call, without inserting invoices
        /// one by one.
        /// </summary>
        public string InsertVoucher()
        {
            if (CanCreateVoucher())
            {
                var result = FenviRiaAPI.Instance.InsertVoucher(PiWebMethodHelper.GetInsertVoucherRequestXml(this).OuterXml);
                IsNew = false;
                UpdateVoucherInfo(result);
                SaveVoucherFile();
                return result;
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Calls the void voucher method from PI service
        /// </summary>
        public string VoidVoucher()
        {
            // At least one of barcode or number must identify the voucher to the service.
            if (string.IsNullOrWhiteSpace(Barcode) && string.IsNullOrWhiteSpace(Number))
                throw new ZalrozaException("Voucher barcode and number cannot be both null.",
                                        ZalrozaErrorCode.VOID_VOUCHER_ERROR, "");
            if (!IsNew)
            {
                // The voucher is marked voided whatever the service returns; the caller must read
                // voidResult.
                var voidResult = FenviRiaAPI.Instance.VoidVoucher(PiWebMethodHelper.GetVoidVoucherRequestXml(this).OuterXml);
                // Once voided, CanCreateVoucher stays false for this instance.
                IsVoided = true;
                VoidedDate = DateTime.Now;
                SaveVoucherFile();
                return voidResult;
            }
            else
                throw new ZalrozaException("Cannot void a voucher not created", ZalrozaErrorCode.VOID_VOUCHER_ERROR, "");
        }


        /// <summary>
        /// Calls the reprint voucher method from PI service
        /// </summary>
        public string ReprintVoucher()
        {
            // Same identity check as voiding, reporting the void error code.
            if (string.IsNullOrWhiteSpace(Barcode) && string.IsNullOrWhiteSpace(Number))
                throw new ZalrozaException("Voucher barcode and number cannot be both null.",
                                        ZalrozaErrorCode.VOID_VOUCHER_ERROR, "");
            // An uncreated voucher returns empty instead of throwing, unlike VoidVoucher.
            if (!IsNew)
            {
                return FenviRiaAPI.Instance.ReprintVoucher(PiWebMethodHelper.GetReprintVoucherRequestXml(this).OuterXml);
            }
            else
                return string.Empty;
        }


        /// <summary>
        /// The service is called only when eligible gross reaches the threshold; equal counts.
        /// Example: threshold 50.00 with eligible 49.99 returns 0.00 without a call.
        /// </summary>
        public decimal GetRefundAmount(decimal treshold = 0.00m)
        {
            var refundableAmount = Invoices.SelectMany(i => i.LineItems).Where(li => li.Eligible).Select(l => l.GrossAmount).Sum();
            if (refundableAmount >= treshold)
            {
                return FenviRiaAPI.Instance.GetRefundAmount(PiWebMethodHelper.GetRefundAmountRequestXml(this).OuterXml);
            }
            else
            {
                return 0.00m;
            }
        }

        /// <summary>
        /// Same threshold rule; below it returns null rather than an empty result.
        /// </summary>
        public VoucherRefund GetRefundInfo(decimal treshold = 0.00m)
        {
            var refundableAmount = Invoices.SelectMany(i => i.LineItems).Where(li => li.Eligible).Select(l => l.GrossAmount).Sum();
            if (refundableAmount >= treshold)
            {
                return FenviRiaAPI.Instance.GetRefundInfo(PiWebMethodHelper.GetRefundAmountRequestXml(this).OuterXml);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same threshold rule and request as GetRefundAmount, but asks for the VAT-off fee.
        /// </summary>
        public decimal GetVatOffFees(decimal treshold = 0.00m)
        {
            var refundableAmount = Invoices.SelectMany(i => i.LineItems).Where(li => li.Eligible).Select(l => l.GrossAmount).Sum();
            if (refundableAmount >= treshold)
            {
                return FenviRiaAPI.Instance.GetVatOffFee(PiWebMethodHelper.GetRefundAmountRequestXml(this).OuterXml);
            }
            else
            {
                return 0.00m;
            }
        }
        #endregion
    }


    /// <summary>
    /// Each flag has its own nullable date, which stays null while the flag is false.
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
    }
}
