namespace ZALROZA.Core.PI.Services {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class RetrieveVoucherDataResultVoucher_dataVo_voucher_status {
        
        private bool isVoidedPIField;
        
        private System.DateTime voidedPIDateField;
        
        private bool isVoidedBOField;
        
        private System.DateTime voidedBODateField;
        
        private bool isConfirmedField;
        
        private System.DateTime confirmedDateField;
        
        private bool isReimbursedField;
        
        private System.DateTime reimbursedDateField;
        
        private bool isDebitedField;
        
        private System.DateTime debitedDateField;
        
        private bool isRejectedField;
        
        private System.DateTime rejectedDateField;
        
        private string errorMessageField;
        
        private System.DateTime customsStampDateField;
        
        /// <remarks/>
        public bool isVoidedPI {
            get {
                return this.isVoidedPIField;
            }
            set {
                this.isVoidedPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime voidedPIDate {
            get {
                return this.voidedPIDateField;
            }
            set {
                this.voidedPIDateField = value;
            }
        }
        
        /// <remarks/>
        public bool isVoidedBO {
            get {
                return this.isVoidedBOField;
            }
            set {
                this.isVoidedBOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime voidedBODate {
            get {
                return this.voidedBODateField;
            }
            set {
                this.voidedBODateField = value;
            }
        }
        
        /// <remarks/>
        public bool isConfirmed {
            get {
                return this.isConfirmedField;
            }
            set {
                this.isConfirmedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime confirmedDate {
            get {
                return this.confirmedDateField;
            }
            set {
                this.confirmedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool isReimbursed {
            get {
                return this.isReimbursedField;
            }
            set {
                this.isReimbursedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime reimbursedDate {
            get {
                return this.reimbursedDateField;
            }
            set {
                this.reimbursedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool isDebited {
            get {
                return this.isDebitedField;
            }
            set {
                this.isDebitedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime debitedDate {
            get {
                return this.debitedDateField;
            }
            set {
                this.debitedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool isRejected {
            get {
                return this.isRejectedField;
            }
            set {
                this.isRejectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime rejectedDate {
            get {
                return this.rejectedDateField;
            }
            set {
                this.rejectedDateField = value;
            }
        }
        
        /// <remarks/>
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime customsStampDate {
            get {
                return this.customsStampDateField;
            }
            set {
                this.customsStampDateField = value;
            }
        }
    }
}
