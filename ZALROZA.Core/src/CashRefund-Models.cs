[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class get_invoice {
    
    private get_invoiceXml_message_type xml_message_typeField;
    
    private get_invoiceVersion versionField;
    
    private get_invoiceTerminal terminalField;
    
    private get_invoiceOperator_info operator_infoField;
    
    private string barcode_dataField;
    
    private string invoice_numberField;

    public get_invoice() {
        this.xml_message_typeField = get_invoiceXml_message_type.CSgetinvoice;
    }

    public get_invoiceXml_message_type xml_message_type {
        get {
            return this.xml_message_typeField;
        }
        set {
            this.xml_message_typeField = value;
        }
    }

    public get_invoiceVersion version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }

    public get_invoiceTerminal terminal {
        get {
            return this.terminalField;
        }
        set {
            this.terminalField = value;
        }
    }

    public get_invoiceOperator_info operator_info {
        get {
            return this.operator_infoField;
        }
        set {
            this.operator_infoField = value;
        }
    }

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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class get_invoiceVersion {
    
    private get_invoiceVersionXml_version xml_versionField;
    
    private string pos_application_versionField;
    
    private string client_versionField;

    public get_invoiceVersion() {
        this.xml_versionField = get_invoiceVersionXml_version.PISCHEMA_V30;
    }

    public get_invoiceVersionXml_version xml_version {
        get {
            return this.xml_versionField;
        }
        set {
            this.xml_versionField = value;
        }
    }

    public string pos_application_version {
        get {
            return this.pos_application_versionField;
        }
        set {
            this.pos_application_versionField = value;
        }
    }

    public string client_version {
        get {
            return this.client_versionField;
        }
        set {
            this.client_versionField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class get_invoiceTerminal {
    
    private string terminal_idField;
    
    private string merchant_idField;
    
    private string merchant_vat_numberField;
    
    private byte training_modeField;
    
    private ushort merchant_country_codeField;

    public string terminal_id {
        get {
            return this.terminal_idField;
        }
        set {
            this.terminal_idField = value;
        }
    }

    public string merchant_id {
        get {
            return this.merchant_idField;
        }
        set {
            this.merchant_idField = value;
        }
    }

    public string merchant_vat_number {
        get {
            return this.merchant_vat_numberField;
        }
        set {
            this.merchant_vat_numberField = value;
        }
    }

    public byte training_mode {
        get {
            return this.training_modeField;
        }
        set {
            this.training_modeField = value;
        }
    }

    public ushort merchant_country_code {
        get {
            return this.merchant_country_codeField;
        }
        set {
            this.merchant_country_codeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class get_invoiceOperator_info {
    
    private string operator_idField;
    
    private get_invoiceOperator_infoOperator_name operator_nameField;
    
    private string operator_partner_codeField;

    public string operator_id {
        get {
            return this.operator_idField;
        }
        set {
            this.operator_idField = value;
        }
    }

    public get_invoiceOperator_infoOperator_name operator_name {
        get {
            return this.operator_nameField;
        }
        set {
            this.operator_nameField = value;
        }
    }

    public string operator_partner_code {
        get {
            return this.operator_partner_codeField;
        }
        set {
            this.operator_partner_codeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class get_invoiceOperator_infoOperator_name {
    
    private string operator_titleField;
    
    private string operator_first_nameField;
    
    private string operator_last_nameField;

    public string operator_title {
        get {
            return this.operator_titleField;
        }
        set {
            this.operator_titleField = value;
        }
    }

    public string operator_first_name {
        get {
            return this.operator_first_nameField;
        }
        set {
            this.operator_first_nameField = value;
        }
    }

    public string operator_last_name {
        get {
            return this.operator_last_nameField;
        }
        set {
            this.operator_last_nameField = value;
        }
    }
}
