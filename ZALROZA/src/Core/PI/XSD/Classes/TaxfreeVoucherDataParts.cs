namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVersion {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataMerchantData {
        private string NameField;

        /// <remarks/>
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataMerchantDetailsData {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataOperatorData {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherData {
        private string VoucherNumberField;

        private string BarcodeDataField;

        private System.DateTime VoucherDateField;

        private byte NumberOfInvoicesField;

        private decimal PriceInclVatField;

        private decimal PriceExclVatField;

        private decimal VatEligibleAmountField;

        private decimal VatAmountField;

        private decimal AdminFeeField;

        private decimal ToposAmountField;

        private string FiscalNumberField;

        private TaxfreeVoucherDataVoucherDataRefundData RefundDataField;

        private TaxfreeVoucherDataVoucherDataInvoices[] InvoicesField;

        private TaxfreeVoucherDataVoucherDataLineItems[] LineItemsField;

        private TaxfreeVoucherDataVoucherDataCustomsRegistration CustomsRegistrationField;

        private V3.TaxfreeVoucherDataVoucherDataCustomerData CustomerDataField;

        /// <remarks/>
        public string VoucherNumber {
            get {
                return this.VoucherNumberField;
            }
            set {
                this.VoucherNumberField = value;
            }
        }

        /// <remarks/>
        public string BarcodeData {
            get {
                return this.BarcodeDataField;
            }
            set {
                this.BarcodeDataField = value;
            }
        }

        /// <remarks/>
        public System.DateTime VoucherDate {
            get {
                return this.VoucherDateField;
            }
            set {
                this.VoucherDateField = value;
            }
        }

        /// <remarks/>
        public byte NumberOfInvoices {
            get {
                return this.NumberOfInvoicesField;
            }
            set {
                this.NumberOfInvoicesField = value;
            }
        }

        /// <remarks/>
        public decimal PriceInclVat {
            get {
                return this.PriceInclVatField;
            }
            set {
                this.PriceInclVatField = value;
            }
        }

        /// <remarks/>
        public decimal PriceExclVat {
            get {
                return this.PriceExclVatField;
            }
            set {
                this.PriceExclVatField = value;
            }
        }

        /// <remarks/>
        public decimal VatEligibleAmount {
            get {
                return this.VatEligibleAmountField;
            }
            set {
                this.VatEligibleAmountField = value;
            }
        }

        /// <remarks/>
        public decimal VatAmount {
            get {
                return this.VatAmountField;
            }
            set {
                this.VatAmountField = value;
            }
        }

        /// <remarks/>
        public decimal AdminFee {
            get {
                return this.AdminFeeField;
            }
            set {
                this.AdminFeeField = value;
            }
        }

        /// <remarks/>
        public decimal ToposAmount {
            get {
                return this.ToposAmountField;
            }
            set {
                this.ToposAmountField = value;
            }
        }

        /// <remarks/>
        public string FiscalNumber {
            get {
                return this.FiscalNumberField;
            }
            set {
                this.FiscalNumberField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataVoucherDataRefundData RefundData {
            get {
                return this.RefundDataField;
            }
            set {
                this.RefundDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Invoices")]
        public TaxfreeVoucherDataVoucherDataInvoices[] Invoices {
            get {
                return this.InvoicesField;
            }
            set {
                this.InvoicesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LineItems")]
        public TaxfreeVoucherDataVoucherDataLineItems[] LineItems {
            get {
                return this.LineItemsField;
            }
            set {
                this.LineItemsField = value;
            }
        }

        /// <remarks/>
        public TaxfreeVoucherDataVoucherDataCustomsRegistration CustomsRegistration {
            get {
                return this.CustomsRegistrationField;
            }
            set {
                this.CustomsRegistrationField = value;
            }
        }

        /// <remarks/>
        public V3.TaxfreeVoucherDataVoucherDataCustomerData CustomerData {
            get {
                return this.CustomerDataField;
            }
            set {
                this.CustomerDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataCustomsRegistration {
        private string NumberField;

        private System.Nullable<System.DateTime> DateTimeField;

        private bool IsFallBackField;

        private string QrCodeField;

        /// <remarks/>
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateTime {
            get {
                return this.DateTimeField;
            }
            set {
                this.DateTimeField = value;
            }
        }

        /// <remarks/>
        public bool IsFallBack {
            get {
                return this.IsFallBackField;
            }
            set {
                this.IsFallBackField = value;
            }
        }

        /// <remarks/>
        public string QrCode {
            get {
                return this.QrCodeField;
            }
            set {
                this.QrCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataRefundDataRefundDetails {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataLineItemsExtraInformation {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataInvoicesTransactionTotals {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://pi.taxfree.example/XSD/TaxfreeVoucherData.xsd")]
    public partial class TaxfreeVoucherDataVoucherDataInvoicesPaymentDetails {
    }
}
