namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;

    // cs_sc_customer_details: the fuller copy in ZALROZA_XSD_Classes.cs builds.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cs_sc_customer_detailsCustomer_data {
        
        private string customer_idField;
        
        private cs_sc_customer_detailsCustomer_dataCustomer_name customer_nameField;
        
        private cs_sc_customer_detailsCustomer_dataCustomer_address customer_addressField;
        
        private string zip_codeField;
        
        private string genderField;
        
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
        
        private byte ageField;
        
        private bool ageFieldSpecified;
        
        private string nearest_storeField;
        
        private int nationalityField;
        
        private bool nationalityFieldSpecified;

		private string diplomat_cardField;

		private string visaField;

		private string tourist_documentField;

		private cs_sc_customer_detailsCustomer_dataVisiting_address visiting_addressField;

		private string country_of_birthField;

		private string city_of_birthField;

		private string fiscal_codeField;

		private int iso_country_of_birthField;

		private bool iso_country_of_birthFieldSpecified;
		
        public string customer_id {
            get {
                return this.customer_idField;
            }
            set {
                this.customer_idField = value;
            }
        }
        
        public cs_sc_customer_detailsCustomer_dataCustomer_name customer_name {
            get {
                return this.customer_nameField;
            }
            set {
                this.customer_nameField = value;
            }
        }
        
        public cs_sc_customer_detailsCustomer_dataCustomer_address customer_address {
            get {
                return this.customer_addressField;
            }
            set {
                this.customer_addressField = value;
            }
        }
        
        public string zip_code {
            get {
                return this.zip_codeField;
            }
            set {
                this.zip_codeField = value;
            }
        }
        
        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        public string mobile_no {
            get {
                return this.mobile_noField;
            }
            set {
                this.mobile_noField = value;
            }
        }
        
        public long premier_pass_id {
            get {
                return this.premier_pass_idField;
            }
            set {
                this.premier_pass_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premier_pass_idSpecified {
            get {
                return this.premier_pass_idFieldSpecified;
            }
            set {
                this.premier_pass_idFieldSpecified = value;
            }
        }
        
        public string passport_number {
            get {
                return this.passport_numberField;
            }
            set {
                this.passport_numberField = value;
            }
        }
        
        public string issued_by_government {
            get {
                return this.issued_by_governmentField;
            }
            set {
                this.issued_by_governmentField = value;
            }
        }
        
        public string country_of_origin {
            get {
                return this.country_of_originField;
            }
            set {
                this.country_of_originField = value;
            }
        }
        
        public int iso_country_of_origin {
            get {
                return this.iso_country_of_originField;
            }
            set {
                this.iso_country_of_originField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iso_country_of_originSpecified {
            get {
                return this.iso_country_of_originFieldSpecified;
            }
            set {
                this.iso_country_of_originFieldSpecified = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime arrival_date {
            get {
                return this.arrival_dateField;
            }
            set {
                this.arrival_dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrival_dateSpecified {
            get {
                return this.arrival_dateFieldSpecified;
            }
            set {
                this.arrival_dateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime departure_date {
            get {
                return this.departure_dateField;
            }
            set {
                this.departure_dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool departure_dateSpecified {
            get {
                return this.departure_dateFieldSpecified;
            }
            set {
                this.departure_dateFieldSpecified = value;
            }
        }
        
        public string final_destination {
            get {
                return this.final_destinationField;
            }
            set {
                this.final_destinationField = value;
            }
        }
        
        public byte allow_marketing {
            get {
                return this.allow_marketingField;
            }
            set {
                this.allow_marketingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allow_marketingSpecified {
            get {
                return this.allow_marketingFieldSpecified;
            }
            set {
                this.allow_marketingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime date_of_birth {
            get {
                return this.date_of_birthField;
            }
            set {
                this.date_of_birthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_of_birthSpecified {
            get {
                return this.date_of_birthFieldSpecified;
            }
            set {
                this.date_of_birthFieldSpecified = value;
            }
        }
        
        public byte age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ageSpecified {
            get {
                return this.ageFieldSpecified;
            }
            set {
                this.ageFieldSpecified = value;
            }
        }
        
        public string nearest_store {
            get {
                return this.nearest_storeField;
            }
            set {
                this.nearest_storeField = value;
            }
        }
        
        public int nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nationalitySpecified {
            get {
                return this.nationalityFieldSpecified;
            }
            set {
                this.nationalityFieldSpecified = value;
            }
        }

		public string diplomat_card {
			get {
				return this.diplomat_cardField;
			}
			set {
				this.diplomat_cardField = value;
			}
		}

		public string visa {
			get {
				return this.visaField;
			}
			set {
				this.visaField = value;
			}
		}

		public string tourist_document {
			get {
				return this.tourist_documentField;
			}
			set {
				this.tourist_documentField = value;
			}
		}

		public cs_sc_customer_detailsCustomer_dataVisiting_address visiting_address {
			get {
				return this.visiting_addressField;
			}
			set {
				this.visiting_addressField = value;
			}
		}

		public string country_of_birth {
			get {
				return this.country_of_birthField;
			}
			set {
				this.country_of_birthField = value;
			}
		}

		public string city_of_birth {
			get {
				return this.city_of_birthField;
			}
			set {
				this.city_of_birthField = value;
			}
		}

		public string fiscal_code {
			get {
				return this.fiscal_codeField;
			}
			set {
				this.fiscal_codeField = value;
			}
		}

		public int iso_country_of_birth {
			get {
				return this.iso_country_of_birthField;
			}
			set {
				this.iso_country_of_birthField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool iso_country_of_birthSpecified {
			get {
				return this.iso_country_of_birthFieldSpecified;
			}
			set {
				this.iso_country_of_birthFieldSpecified = value;
			}
		}
	}
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cs_sc_customer_detailsCustomer_dataCustomer_name {
        
        private string customer_titleField;
        
        private string customer_first_nameField;
        
        private string customer_last_nameField;
        
        public string customer_title {
            get {
                return this.customer_titleField;
            }
            set {
                this.customer_titleField = value;
            }
        }
        
        public string customer_first_name {
            get {
                return this.customer_first_nameField;
            }
            set {
                this.customer_first_nameField = value;
            }
        }
        
        public string customer_last_name {
            get {
                return this.customer_last_nameField;
            }
            set {
                this.customer_last_nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cs_sc_customer_detailsCustomer_dataCustomer_address {
        
        private string customer_address_line_oneField;
        
        private string customer_address_line_twoField;
        
        private string customer_address_line_threeField;
        
        private string customer_address_line_fourField;
        
        private string customer_address_line_fiveField;
        
        private string customer_address_line_sixField;
        
        public string customer_address_line_one {
            get {
                return this.customer_address_line_oneField;
            }
            set {
                this.customer_address_line_oneField = value;
            }
        }
        
        public string customer_address_line_two {
            get {
                return this.customer_address_line_twoField;
            }
            set {
                this.customer_address_line_twoField = value;
            }
        }
        
        public string customer_address_line_three {
            get {
                return this.customer_address_line_threeField;
            }
            set {
                this.customer_address_line_threeField = value;
            }
        }
        
        public string customer_address_line_four {
            get {
                return this.customer_address_line_fourField;
            }
            set {
                this.customer_address_line_fourField = value;
            }
        }
        
        public string customer_address_line_five {
            get {
                return this.customer_address_line_fiveField;
            }
            set {
                this.customer_address_line_fiveField = value;
            }
        }
        
        public string customer_address_line_six {
            get {
                return this.customer_address_line_sixField;
            }
            set {
                this.customer_address_line_sixField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cs_sc_customer_detailsCustomer_dataVisiting_address {
        
        private string line_oneField;
        
        private string line_twoField;
        
        private string line_threeField;
        
        private string line_fourField;
        
        private string line_fiveField;
        
        private string line_sixField;
        
        private string accommodation_idField;
        
        public string line_one {
            get {
                return this.line_oneField;
            }
            set {
                this.line_oneField = value;
            }
        }
        
        public string line_two {
            get {
                return this.line_twoField;
            }
            set {
                this.line_twoField = value;
            }
        }
        
        public string line_three {
            get {
                return this.line_threeField;
            }
            set {
                this.line_threeField = value;
            }
        }
        
        public string line_four {
            get {
                return this.line_fourField;
            }
            set {
                this.line_fourField = value;
            }
        }
        
        public string line_five {
            get {
                return this.line_fiveField;
            }
            set {
                this.line_fiveField = value;
            }
        }
        
        public string line_six {
            get {
                return this.line_sixField;
            }
            set {
                this.line_sixField = value;
            }
        }
        
        public string accommodation_id {
            get {
                return this.accommodation_idField;
            }
            set {
                this.accommodation_idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cs_sc_customer_detailsExport_details {
        
        private string departure_pointField;
        
        private string flight_numberField;
        
        private string carrierField;
        
        private byte contact_prior_to_flightField;
        
        private bool contact_prior_to_flightFieldSpecified;
        
        public string departure_point {
            get {
                return this.departure_pointField;
            }
            set {
                this.departure_pointField = value;
            }
        }
        
        public string flight_number {
            get {
                return this.flight_numberField;
            }
            set {
                this.flight_numberField = value;
            }
        }
        
        public string carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        public byte contact_prior_to_flight {
            get {
                return this.contact_prior_to_flightField;
            }
            set {
                this.contact_prior_to_flightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contact_prior_to_flightSpecified {
            get {
                return this.contact_prior_to_flightFieldSpecified;
            }
            set {
                this.contact_prior_to_flightFieldSpecified = value;
            }
        }
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public partial class cs_sc_customer_detailsLink {

		private string invoice_barcodeField;

		private string voucher_numberField;

		public string invoice_barcode {
			get {
				return this.invoice_barcodeField;
			}
			set {
				this.invoice_barcodeField = value;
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
	}
}
