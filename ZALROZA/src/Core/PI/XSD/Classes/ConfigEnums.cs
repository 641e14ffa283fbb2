namespace ZALROZA.Core.PI.XSD.Classes {
    using System.Xml.Serialization;


    /// <remarks/>
    public enum ConfigFeeType {
    }

    /// <remarks/>
    public enum ConfigRefundCorrectionType {
    }

    /// <remarks/>
    public enum ConfigFieldStatus {
    }
}
