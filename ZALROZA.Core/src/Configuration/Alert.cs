namespace ZALROZA.Core.Configuration
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Notification for a specific event.
    /// </summary>
    public class Alert
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Alert"/> class.
        /// </summary>
        public Alert()
        {
            // Created here so an alert with no MandatoryFields element deserializes to an empty
            // list, not null.
            this.MandatoryFields = new List<Field>();
        }

        /// <summary>
        /// Gets or sets the alert name.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is Activated.
        /// </summary>
        [XmlAttribute]
        public bool IsActivated { get; set; }

        /// <summary>
        /// Gets or sets the condition to verify in order to trigger the alert.
        /// </summary>
        [XmlArray("MandatoryFields")]
        [XmlArrayItem("Field", typeof(Field))]
        public List<Field> MandatoryFields { get; set; }

        /// <summary>
        /// a value indicating the alert condition
        /// The condition is in format like this one "[@item_net_amount] &lt; 0 AND [@item_quantity] = 1".
        /// </summary>
        [XmlElement("Condition")]
        public string Condition { get; set; }

        /// <summary>
        /// Gets or sets the message corresponding to this alert type
        /// </summary>
        [XmlElement("Message")]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to raise an event.
        /// </summary>
        [XmlElement("RaiseEvent")]
        public bool RaiseEvent { get; set; }
    }
}
