namespace ZALROZA.Core.UI
{
    /// <summary>A list entry with a display name and a value (e.g. the document types, SD_DocumentType).</summary>
    public class NameValue
    {
        public NameValue()
        {
        }

        public NameValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
