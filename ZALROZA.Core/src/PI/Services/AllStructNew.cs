namespace ZALROZA.Core.PI.Services
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RetrieveVoucherDataResultCustomer_data
    {
        
        private string customer_idField;

        private RetrieveVoucherDataResultCustomer_dataCustomer_name customer_nameField;

        private RetrieveVoucherDataResultCustomer_dataCustomer_address customer_addressField;

        private string zip_codeField;

        private voucher_detailsCustomer_dataGender genderField;

        private bool genderFieldSpecified;

        private string mobile_noField;

        private long premier_pass_idField;

        private bool premier_pass_idFieldSpecified;

        private string passport_numberField;

        private string issued_by_governmentField;

        private string country_of_originField;

        private int iso_country_of_originField;

        private bool iso_country_of_originFieldSpecified;

        private string emailField;

        private System.DateTime arrival_dateField;

        private bool arrival_dateFieldSpecified;

        private System.DateTime departure_dateField;

        private bool departure_dateFieldSpecified;

        private string final_destinationField;

        private byte allow_marketingField;

        private bool allow_marketingFieldSpecified;

        private System.DateTime date_of_birthField;

        private bool date_of_birthFieldSpecified;

        private string city_of_birthField;

        private string country_of_birthField;

        private int iso_country_of_birthField;

        private bool iso_country_of_birthFieldSpecified;

        private string fiscal_codeField;

        private byte ageField;

        private bool ageFieldSpecified;

        private string nearest_storeField;

        private int nationalityField;

        private bool nationalityFieldSpecified;

        private string diplomat_cardField;

        private string visaField;

        private string tourist_documentField;

        private string customer_genderField;

        private string exit_pointField;

        private string flight_numberField;

        private bool contact_prior_to_flightField;

        private bool contact_prior_to_flightFieldSpecified;

        private RetrieveVoucherDataResultCustomer_dataLoyalty loyaltyField;

        private RetrieveVoucherDataResultCustomer_dataVisiting_address visiting_addressField;

        public string customer_id
        {
            get
            {
                return this.customer_idField;
            }
            set
            {
                this.customer_idField = value;
            }
        }

        public RetrieveVoucherDataResultCustomer_dataCustomer_name customer_name
        {
            get
            {
                return this.customer_nameField;
            }
            set
            {
                this.customer_nameField = value;
            }
        }

        public RetrieveVoucherDataResultCustomer_dataCustomer_address customer_address
        {
            get
            {
                return this.customer_addressField;
            }
            set
            {
                this.customer_addressField = value;
            }
        }

        public string zip_code
        {
            get
            {
                return this.zip_codeField;
            }
            set
            {
                this.zip_codeField = value;
            }
        }

        public voucher_detailsCustomer_dataGender gender
        {
            get
            {
                return this.genderField;
            }
            set
            {
                this.genderField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool genderSpecified
        {
            get
            {
                return this.genderFieldSpecified;
            }
            set
            {
                this.genderFieldSpecified = value;
            }
        }

        public string mobile_no
        {
            get
            {
                return this.mobile_noField;
            }
            set
            {
                this.mobile_noField = value;
            }
        }

        public long premier_pass_id
        {
            get
            {
                return this.premier_pass_idField;
            }
            set
            {
                this.premier_pass_idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premier_pass_idSpecified
        {
            get
            {
                return this.premier_pass_idFieldSpecified;
            }
            set
            {
                this.premier_pass_idFieldSpecified = value;
            }
        }

        public string passport_number
        {
            get
            {
                return this.passport_numberField;
            }
            set
            {
                this.passport_numberField = value;
            }
        }

        public string issued_by_government
        {
            get
            {
                return this.issued_by_governmentField;
            }
            set
            {
                this.issued_by_governmentField = value;
            }
        }

        public string country_of_origin
        {
            get
            {
                return this.country_of_originField;
            }
            set
            {
                this.country_of_originField = value;
            }
        }

        public int iso_country_of_origin
        {
            get
            {
                return this.iso_country_of_originField;
            }
            set
            {
                this.iso_country_of_originField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iso_country_of_originSpecified
        {
            get
            {
                return this.iso_country_of_originFieldSpecified;
            }
            set
            {
                this.iso_country_of_originFieldSpecified = value;
            }
        }

        public string email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime arrival_date
        {
            get
            {
                return this.arrival_dateField;
            }
            set
            {
                this.arrival_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrival_dateSpecified
        {
            get
            {
                return this.arrival_dateFieldSpecified;
            }
            set
            {
                this.arrival_dateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime departure_date
        {
            get
            {
                return this.departure_dateField;
            }
            set
            {
                this.departure_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool departure_dateSpecified
        {
            get
            {
                return this.departure_dateFieldSpecified;
            }
            set
            {
                this.departure_dateFieldSpecified = value;
            }
        }

        public string final_destination
        {
            get
            {
                return this.final_destinationField;
            }
            set
            {
                this.final_destinationField = value;
            }
        }

        public byte allow_marketing
        {
            get
            {
                return this.allow_marketingField;
            }
            set
            {
                this.allow_marketingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allow_marketingSpecified
        {
            get
            {
                return this.allow_marketingFieldSpecified;
            }
            set
            {
                this.allow_marketingFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime date_of_birth
        {
            get
            {
                return this.date_of_birthField;
            }
            set
            {
                this.date_of_birthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_of_birthSpecified
        {
            get
            {
                return this.date_of_birthFieldSpecified;
            }
            set
            {
                this.date_of_birthFieldSpecified = value;
            }
        }

        public string city_of_birth
        {
            get
            {
                return this.city_of_birthField;
            }
            set
            {
                this.city_of_birthField = value;
            }
        }

        public string country_of_birth
        {
            get
            {
                return this.country_of_birthField;
            }
            set
            {
                this.country_of_birthField = value;
            }
        }

        public int iso_country_of_birth
        {
            get
            {
                return this.iso_country_of_birthField;
            }
            set
            {
                this.iso_country_of_birthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iso_country_of_birthSpecified
        {
            get
            {
                return this.iso_country_of_birthFieldSpecified;
            }
            set
            {
                this.iso_country_of_birthFieldSpecified = value;
            }
        }

        public string fiscal_code
        {
            get
            {
                return this.fiscal_codeField;
            }
            set
            {
                this.fiscal_codeField = value;
            }
        }

        public byte age
        {
            get
            {
                return this.ageField;
            }
            set
            {
                this.ageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ageSpecified
        {
            get
            {
                return this.ageFieldSpecified;
            }
            set
            {
                this.ageFieldSpecified = value;
            }
        }

        public string nearest_store
        {
            get
            {
                return this.nearest_storeField;
            }
            set
            {
                this.nearest_storeField = value;
            }
        }

        public int nationality
        {
            get
            {
                return this.nationalityField;
            }
            set
            {
                this.nationalityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nationalitySpecified
        {
            get
            {
                return this.nationalityFieldSpecified;
            }
            set
            {
                this.nationalityFieldSpecified = value;
            }
        }

        public string diplomat_card
        {
            get
            {
                return this.diplomat_cardField;
            }
            set
            {
                this.diplomat_cardField = value;
            }
        }

        public string visa
        {
            get
            {
                return this.visaField;
            }
            set
            {
                this.visaField = value;
            }
        }

        public string tourist_document
        {
            get
            {
                return this.tourist_documentField;
            }
            set
            {
                this.tourist_documentField = value;
            }
        }

        public string customer_gender
        {
            get
            {
                return this.customer_genderField;
            }
            set
            {
                this.customer_genderField = value;
            }
        }

        public string exit_point
        {
            get
            {
                return this.exit_pointField;
            }
            set
            {
                this.exit_pointField = value;
            }
        }

        public string flight_number
        {
            get
            {
                return this.flight_numberField;
            }
            set
            {
                this.flight_numberField = value;
            }
        }

        public bool contact_prior_to_flight
        {
            get
            {
                return this.contact_prior_to_flightField;
            }
            set
            {
                this.contact_prior_to_flightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contact_prior_to_flightSpecified
        {
            get
            {
                return this.contact_prior_to_flightFieldSpecified;
            }
            set
            {
                this.contact_prior_to_flightFieldSpecified = value;
            }
        }

        public RetrieveVoucherDataResultCustomer_dataLoyalty loyalty
        {
            get
            {
                return this.loyaltyField;
            }
            set
            {
                this.loyaltyField = value;
            }
        }

        public RetrieveVoucherDataResultCustomer_dataVisiting_address visiting_address
        {
            get
            {
                return this.visiting_addressField;
            }
            set
            {
                this.visiting_addressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RetrieveVoucherDataResultCustomer_dataCustomer_name
    {
        
        private string customer_titleField;

        private string customer_first_nameField;

        private string customer_last_nameField;

        public string customer_title
        {
            get
            {
                return this.customer_titleField;
            }
            set
            {
                this.customer_titleField = value;
            }
        }

        public string customer_first_name
        {
            get
            {
                return this.customer_first_nameField;
            }
            set
            {
                this.customer_first_nameField = value;
            }
        }

        public string customer_last_name
        {
            get
            {
                return this.customer_last_nameField;
            }
            set
            {
                this.customer_last_nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RetrieveVoucherDataResultCustomer_dataCustomer_address
    {
        
        private string customer_address_line_oneField;

        private string customer_address_line_twoField;

        private string customer_address_line_threeField;

        private string customer_address_line_fourField;

        private string customer_address_line_fiveField;

        private string customer_address_line_sixField;

        public string customer_address_line_one
        {
            get
            {
                return this.customer_address_line_oneField;
            }
            set
            {
                this.customer_address_line_oneField = value;
            }
        }

        public string customer_address_line_two
        {
            get
            {
                return this.customer_address_line_twoField;
            }
            set
            {
                this.customer_address_line_twoField = value;
            }
        }

        public string customer_address_line_three
        {
            get
            {
                return this.customer_address_line_threeField;
            }
            set
            {
                this.customer_address_line_threeField = value;
            }
        }

        public string customer_address_line_four
        {
            get
            {
                return this.customer_address_line_fourField;
            }
            set
            {
                this.customer_address_line_fourField = value;
            }
        }

        public string customer_address_line_five
        {
            get
            {
                return this.customer_address_line_fiveField;
            }
            set
            {
                this.customer_address_line_fiveField = value;
            }
        }

        public string customer_address_line_six
        {
            get
            {
                return this.customer_address_line_sixField;
            }
            set
            {
                this.customer_address_line_sixField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RetrieveVoucherDataResultCustomer_dataLoyalty
    {
        
        private string customer_loyalty_numberField;

        public string customer_loyalty_number
        {
            get
            {
                return this.customer_loyalty_numberField;
            }
            set
            {
                this.customer_loyalty_numberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RetrieveVoucherDataResultCustomer_dataVisiting_address
    {
        
        private string line_oneField;

        private string line_twoField;

        private string line_threeField;

        private string line_fourField;

        private string line_fiveField;

        private string line_sixField;

        private string accommodation_idField;

        public string line_one
        {
            get
            {
                return this.line_oneField;
            }
            set
            {
                this.line_oneField = value;
            }
        }

        public string line_two
        {
            get
            {
                return this.line_twoField;
            }
            set
            {
                this.line_twoField = value;
            }
        }

        public string line_three
        {
            get
            {
                return this.line_threeField;
            }
            set
            {
                this.line_threeField = value;
            }
        }

        public string line_four
        {
            get
            {
                return this.line_fourField;
            }
            set
            {
                this.line_fourField = value;
            }
        }

        public string line_five
        {
            get
            {
                return this.line_fiveField;
            }
            set
            {
                this.line_fiveField = value;
            }
        }

        public string line_six
        {
            get
            {
                return this.line_sixField;
            }
            set
            {
                this.line_sixField = value;
            }
        }

        public string accommodation_id
        {
            get
            {
                return this.accommodation_idField;
            }
            set
            {
                this.accommodation_idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RetrieveVoucherDataResultAccumulation_data
    {

		private string accumulation_numberField;

		private byte ac_number_of_invoicesField;

		private bool ac_number_of_invoicesFieldSpecified;

		private RetrieveVoucherDataResultAccumulation_dataAc_invoice_barcode ac_invoice_barcodeField;

		private string ac_price_incl_vatField;

		private string ac_price_excl_vatField;

		private string ac_vat_eligible_amountField;

		private string ac_vat_amountField;

		private string ac_admin_feeField;

		private string ac_refund_amountField;

		private string ac_topos_amountField;

		private string accumulation_timeField;

		private System.DateTime accumulation_dateField;

		private bool accumulation_dateFieldSpecified;

		public string accumulation_number {
			get {
				return this.accumulation_numberField;
			}
			set {
				this.accumulation_numberField = value;
			}
		}

		public byte ac_number_of_invoices {
			get {
				return this.ac_number_of_invoicesField;
			}
			set {
				this.ac_number_of_invoicesField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ac_number_of_invoicesSpecified {
			get {
				return this.ac_number_of_invoicesFieldSpecified;
			}
			set {
				this.ac_number_of_invoicesFieldSpecified = value;
			}
		}

		public RetrieveVoucherDataResultAccumulation_dataAc_invoice_barcode ac_invoice_barcode {
			get {
				return this.ac_invoice_barcodeField;
			}
			set {
				this.ac_invoice_barcodeField = value;
			}
		}

		public string ac_price_incl_vat {
			get {
				return this.ac_price_incl_vatField;
			}
			set {
				this.ac_price_incl_vatField = value;
			}
		}

		public string ac_price_excl_vat {
			get {
				return this.ac_price_excl_vatField;
			}
			set {
				this.ac_price_excl_vatField = value;
			}
		}

		public string ac_vat_eligible_amount {
			get {
				return this.ac_vat_eligible_amountField;
			}
			set {
				this.ac_vat_eligible_amountField = value;
			}
		}

		public string ac_vat_amount {
			get {
				return this.ac_vat_amountField;
			}
			set {
				this.ac_vat_amountField = value;
			}
		}

		public string ac_admin_fee {
			get {
				return this.ac_admin_feeField;
			}
			set {
				this.ac_admin_feeField = value;
			}
		}

		public string ac_refund_amount {
			get {
				return this.ac_refund_amountField;
			}
			set {
				this.ac_refund_amountField = value;
			}
		}

		public string ac_topos_amount {
			get {
				return this.ac_topos_amountField;
			}
			set {
				this.ac_topos_amountField = value;
			}
		}

		public string accumulation_time {
			get {
				return this.accumulation_timeField;
			}
			set {
				this.accumulation_timeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime accumulation_date {
			get {
				return this.accumulation_dateField;
			}
			set {
				this.accumulation_dateField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool accumulation_dateSpecified {
			get {
				return this.accumulation_dateFieldSpecified;
			}
			set {
				this.accumulation_dateFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class RetrieveVoucherDataResultAccumulation_dataAc_invoice_barcode {

		private string ac_barcode_dataField;

		public string ac_barcode_data {
			get {
				return this.ac_barcode_dataField;
			}
			set {
				this.ac_barcode_dataField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class RetrieveVoucherDataResultVoucher_data {
		
		private string application_typeField;
		
		private string cardTypeTextField;
		
		private bool pOLContingencyField;
		
		private string voucher_numberField;
		
		private byte vo_number_of_invoicesField;
		
		private string vo_voucher_barcodeField;
		
		private int vo_guide_idField;
		
		private bool vo_guide_idFieldSpecified;
		
		private ArrayOfVoucher_detailsVoucher_dataInvoice_dataInvoice_data[] vo_invoice_infoField;
		
		private string vo_price_incl_vatField;
		
		private string vo_price_excl_vatField;
		
		private string vo_vat_eligible_amountField;
		
		private string vo_vat_amountField;
		
		private string vo_admin_feeField;
		
		private string vo_refund_amountField;
		
		private string vo_voucher_formulaField;
		
		private string vo_topos_amountField;
		
		private string vo_voucher_timeField;
		
		private System.DateTime vo_voucher_dateField;
		
		private System.DateTime vo_voucher_voided_dateField;
		
		private System.DateTime vo_sales_dateField;
		
		private ushort vo_refund_optionField;
		
		private string vo_refund_option_codeField;
		
		private string vo_refund_option_descriptionField;
		
		private RetrieveVoucherDataResultVoucher_dataVo_voucher_status vo_voucher_statusField;
		
		private RetrieveVoucherDataResultVoucher_dataRefund_details refund_detailsField;
		
		private string vo_errorField;

		public RetrieveVoucherDataResultVoucher_data() {
			this.vo_number_of_invoicesField = 0;
			this.vo_price_incl_vatField = "0";
			this.vo_price_excl_vatField = "0";
			this.vo_vat_eligible_amountField = "0";
			this.vo_vat_amountField = "0";
			this.vo_admin_feeField = "0";
			this.vo_refund_amountField = "0";
			this.vo_voucher_formulaField = "0";
			this.vo_topos_amountField = "0";
			this.vo_voucher_timeField = "00:00:00";
			this.vo_voucher_dateField = new System.DateTime(2000, 1, 1);
			this.vo_voucher_voided_dateField = System.DateTime.MinValue;
			this.vo_sales_dateField = System.DateTime.MinValue;
			this.vo_refund_optionField = 0;
		}
		
		public string application_type {
			get {
				return this.application_typeField;
			}
			set {
				this.application_typeField = value;
			}
		}

		public string CardTypeText {
			get {
				return this.cardTypeTextField;
			}
			set {
				this.cardTypeTextField = value;
			}
		}

		public bool POLContingency {
			get {
				return this.pOLContingencyField;
			}
			set {
				this.pOLContingencyField = value;
			}
		}
		
		public string voucher_number {
			get {
				return this.voucher_numberField;
			}
			set {
				this.voucher_numberField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute(typeof(byte), "0")]
		public byte vo_number_of_invoices {
			get {
				return this.vo_number_of_invoicesField;
			}
			set {
				this.vo_number_of_invoicesField = value;
			}
		}
		
		public string vo_voucher_barcode {
			get {
				return this.vo_voucher_barcodeField;
			}
			set {
				this.vo_voucher_barcodeField = value;
			}
		}
		
		public int vo_guide_id {
			get {
				return this.vo_guide_idField;
			}
			set {
				this.vo_guide_idField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool vo_guide_idSpecified {
			get {
				return this.vo_guide_idFieldSpecified;
			}
			set {
				this.vo_guide_idFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("invoice_data", IsNullable=false)]
		public ArrayOfVoucher_detailsVoucher_dataInvoice_dataInvoice_data[] vo_invoice_info {
			get {
				return this.vo_invoice_infoField;
			}
			set {
				this.vo_invoice_infoField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string vo_price_incl_vat {
			get {
				return this.vo_price_incl_vatField;
			}
			set {
				this.vo_price_incl_vatField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string vo_price_excl_vat {
			get {
				return this.vo_price_excl_vatField;
			}
			set {
				this.vo_price_excl_vatField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string vo_vat_eligible_amount {
			get {
				return this.vo_vat_eligible_amountField;
			}
			set {
				this.vo_vat_eligible_amountField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string vo_vat_amount {
			get {
				return this.vo_vat_amountField;
			}
			set {
				this.vo_vat_amountField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string vo_admin_fee {
			get {
				return this.vo_admin_feeField;
			}
			set {
				this.vo_admin_feeField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string vo_refund_amount {
			get {
				return this.vo_refund_amountField;
			}
			set {
				this.vo_refund_amountField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string vo_voucher_formula {
			get {
				return this.vo_voucher_formulaField;
			}
			set {
				this.vo_voucher_formulaField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string vo_topos_amount {
			get {
				return this.vo_topos_amountField;
			}
			set {
				this.vo_topos_amountField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute("00:00:00")]
		public string vo_voucher_time {
			get {
				return this.vo_voucher_timeField;
			}
			set {
				this.vo_voucher_timeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		[System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "2000-01-01")]
		public System.DateTime vo_voucher_date {
			get {
				return this.vo_voucher_dateField;
			}
			set {
				this.vo_voucher_dateField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		[System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
		public System.DateTime vo_voucher_voided_date {
			get {
				return this.vo_voucher_voided_dateField;
			}
			set {
				this.vo_voucher_voided_dateField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		[System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
		public System.DateTime vo_sales_date {
			get {
				return this.vo_sales_dateField;
			}
			set {
				this.vo_sales_dateField = value;
			}
		}
		
		[System.ComponentModel.DefaultValueAttribute(typeof(ushort), "0")]
		public ushort vo_refund_option {
			get {
				return this.vo_refund_optionField;
			}
			set {
				this.vo_refund_optionField = value;
			}
		}
		
		public string vo_refund_option_code {
			get {
				return this.vo_refund_option_codeField;
			}
			set {
				this.vo_refund_option_codeField = value;
			}
		}
		
		public string vo_refund_option_description {
			get {
				return this.vo_refund_option_descriptionField;
			}
			set {
				this.vo_refund_option_descriptionField = value;
			}
		}
		
		public RetrieveVoucherDataResultVoucher_dataVo_voucher_status vo_voucher_status {
			get {
				return this.vo_voucher_statusField;
			}
			set {
				this.vo_voucher_statusField = value;
			}
		}
		
		public RetrieveVoucherDataResultVoucher_dataRefund_details refund_details {
			get {
				return this.refund_detailsField;
			}
			set {
				this.refund_detailsField = value;
			}
		}
		
		public string vo_error {
			get {
				return this.vo_errorField;
			}
			set {
				this.vo_errorField = value;
			}
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ArrayOfVoucher_detailsVoucher_dataInvoice_dataInvoice_data
    {
        
        private string barcode_dataField;

        private string invoice_numberField;

        private string payment_method_idField;

        private string merchant_store_idField;

        private System.DateTime transaction_dateField;

        private bool transaction_dateFieldSpecified;

        private string transaction_timeField;
        
        public string barcode_data {
            get {
                return this.barcode_dataField;
            }
            set {
                this.barcode_dataField = value;
            }
        }
        
        public string invoice_number {
            get {
                return this.invoice_numberField;
            }
            set {
                this.invoice_numberField = value;
            }
        }
        
        public string payment_method_id {
            get {
                return this.payment_method_idField;
            }
            set {
                this.payment_method_idField = value;
            }
        }
        
        public string merchant_store_id {
            get {
                return this.merchant_store_idField;
            }
            set {
                this.merchant_store_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime transaction_date {
            get {
                return this.transaction_dateField;
            }
            set {
                this.transaction_dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transaction_dateSpecified {
            get {
                return this.transaction_dateFieldSpecified;
            }
            set {
                this.transaction_dateFieldSpecified = value;
            }
        }
        
        public string transaction_time {
            get {
                return this.transaction_timeField;
            }
            set {
                this.transaction_timeField = value;
            }
        }
    }
}
