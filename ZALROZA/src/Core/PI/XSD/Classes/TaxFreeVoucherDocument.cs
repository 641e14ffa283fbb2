namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class TaxFreeVoucherDocument {
        private TaxFreeVoucherDocumentVoucherData VoucherDataField;

        private TaxFreeVoucherDocumentVoucherForm VoucherFormField;

        /// <remarks/>
        public TaxFreeVoucherDocumentVoucherData VoucherData {
            get {
                return this.VoucherDataField;
            }
            set {
                this.VoucherDataField = value;
            }
        }

        /// <remarks/>
        public TaxFreeVoucherDocumentVoucherForm VoucherForm {
            get {
                return this.VoucherFormField;
            }
            set {
                this.VoucherFormField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxFreeVoucherDocumentVoucherData {
        private string VoucherNumberField;

        private string BarcodeDataField;

        private int NumberOfInvoicesField;

        private decimal PriceInclVatField;

        private decimal PriceExclVatField;

        private decimal VatEligibleAmountField;

        private decimal VatAmountField;

        private decimal AdminFeeField;

        private decimal RefundAmountField;

        private decimal ToposAmountField;

        private string[] InvoicesBarcodesField;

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
        public int NumberOfInvoices {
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
        public decimal RefundAmount {
            get {
                return this.RefundAmountField;
            }
            set {
                this.RefundAmountField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Barcode", IsNullable=false)]
        public string[] InvoicesBarcodes {
            get {
                return this.InvoicesBarcodesField;
            }
            set {
                this.InvoicesBarcodesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TaxFreeVoucherDocumentVoucherForm {
        private string FormDataField;

        /// <remarks/>
        public string FormData {
            get {
                return this.FormDataField;
            }
            set {
                this.FormDataField = value;
            }
        }
    }
}
