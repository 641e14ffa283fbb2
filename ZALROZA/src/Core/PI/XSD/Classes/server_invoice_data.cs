namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class server_invoice_data {
        private server_invoice_dataVoucher_data voucher_dataField;

        private retrieve_voucher_detailsMerchant_data merchant_dataField;

        private retrieve_voucher_detailsCustomer_data customer_dataField;

        private retrieve_voucher_detailsInvoiceTransaction_header transaction_headerField;

        private server_invoice_dataLine_item[] invoice_line_itemsField;

        /// <remarks/>
        public server_invoice_dataVoucher_data voucher_data {
            get {
                return this.voucher_dataField;
            }
            set {
                this.voucher_dataField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsMerchant_data merchant_data {
            get {
                return this.merchant_dataField;
            }
            set {
                this.merchant_dataField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsCustomer_data customer_data {
            get {
                return this.customer_dataField;
            }
            set {
                this.customer_dataField = value;
            }
        }

        /// <remarks/>
        public retrieve_voucher_detailsInvoiceTransaction_header transaction_header {
            get {
                return this.transaction_headerField;
            }
            set {
                this.transaction_headerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("line_item", IsNullable=false)]
        public server_invoice_dataLine_item[] invoice_line_items {
            get {
                return this.invoice_line_itemsField;
            }
            set {
                this.invoice_line_itemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class server_invoice_dataVoucher_data {
        private string numberField;

        private string barcodeField;

        private System.DateTime voucher_dateField;

        /// <remarks/>
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime voucher_date {
            get {
                return this.voucher_dateField;
            }
            set {
                this.voucher_dateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class server_invoice_dataLine_item : retrieve_voucher_detailsInvoiceLine_item {
    }
}
