/*
 * Describes a payment type read from XML attributes; Method exposes the numeric MethodID as a
 * PaymentMethod value.
 */
using System;
using System.Xml.Serialization;

namespace ZALROZA.Core.Configuration
{
    public class PaymentType
    {
        [XmlAttribute]
        public int MethodID { get; set; }
        [XmlAttribute]
        public int PaymentTypeID { get; set; }
        [XmlAttribute]
        public string UIName { get; set; }
        [XmlAttribute]
        public Boolean IsEnabled { get; set; }

        /// <summary>
        /// get the payment type code
        /// </summary>
        public PaymentMethod Method
        {
            // A plain enum cast never throws, so an ID with no matching member still yields that
            // number.
            get { return (PaymentMethod)MethodID; }
        }
    }
}
