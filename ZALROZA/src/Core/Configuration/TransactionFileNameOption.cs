/*
 * Keeps transaction file naming options as one string of space-separated -Key:value pairs, which
 * ParseFno reads and ToString writes back. It builds a file name from the characters of a source
 * value at the positions listed in Pattern, with an optional MerchandID prefix and an extension.
 */
using System;
using System.Linq;
using System.Text;

namespace ZALROZA.Core.Configuration
{
    class TransactionFileNameOption
    {
        /// <summary>
        /// The $ with doubled braces leaves plain {0} to {5} placeholders for string.Format; values
        /// must hold no spaces, since ParseFno splits the whole string on ' '.
        /// </summary>
        public static readonly string DATA_FORMAT = $"-UseTfno:{{0}} -SampleValue:{{1}} -Pattern:{{2}} -AddCustomerStoreId:{{3}} -Separator:{{4}} -Extension:{{5}}";
        public bool UseTfno { get; set; }
        public string SampleValue { get; set; }
        public string Pattern { get; set; }
        public bool AddCustomerStoreId { get; set; }
        public string Separator { get; set; }
        public string Extension { get; set; }
        public bool NoSeparator { get => Separator.Equals(string.Empty); set { if (value) { Separator = string.Empty; } }  }
        public bool UnderScoreSeparator { get => Separator.Equals("_"); set { if (value) { Separator = "_"; } } }
        public bool xmlExtension { get => Extension.Equals(".xml"); set { if (value) { Extension = ".xml"; } } }
        public bool txtExtension { get => Extension.Equals(".txt"); set { if (value) { Extension = ".txt"; } } }
        /// <summary>
        /// A null or empty string falls back to the same defaults as the parameterless constructor:
        /// UseTfno false, no pattern, store id prefix on, no separator, .xml.
        /// </summary>
        public TransactionFileNameOption(string fno)
        {
            if (string.IsNullOrEmpty(fno))
            {
                fno = string.Format(DATA_FORMAT,"false","","","true","",".xml");
            }
            ParseFno(fno);
        }
        public TransactionFileNameOption()
        {            
            var dfno = string.Format(DATA_FORMAT, "false", "", "", "true", "", ".xml");
            ParseFno(dfno);
        }

        public void ParseFno(string fno)
        {
            var vals = fno.Split(' ');
            // bool.Parse accepts "True" and "False" in any case, so the values ToString writes
            // parse back, but any other text throws FormatException.
            UseTfno = bool.Parse(ArgumentLineProcessor.GetArgumentValue(vals, "UseTfno"));
            SampleValue = ArgumentLineProcessor.GetArgumentValue(vals, "SampleValue"); 
            Pattern = ArgumentLineProcessor.GetArgumentValue(vals, "Pattern");
            AddCustomerStoreId = bool.Parse(ArgumentLineProcessor.GetArgumentValue(vals, "AddCustomerStoreId"));
            Separator = ArgumentLineProcessor.GetArgumentValue(vals, "Separator");
            Extension = ArgumentLineProcessor.GetArgumentValue(vals, "Extension");
        }

        public override string ToString()
        {
            return string.Format(DATA_FORMAT, UseTfno, SampleValue, Pattern, AddCustomerStoreId, Separator, Extension);
        }

        /// <summary>
        /// Returns the input unchanged when UseTfno is off or Pattern is empty. For example,
        /// Pattern "0s1s4", SampleValue "ABCDE", Separator "_", Extension ".xml" and
        /// AddCustomerStoreId on turn "ABCDEF" into the MerchandID followed by "_ABE.xml".
        /// </summary>
        public string GetFileName(string fileNameData)
        {
            var fileName = string.Empty;
            if (!UseTfno)
            {
                return fileNameData;
            }
            if (Pattern.Equals(string.Empty))
            {
                return fileNameData;
            }
            if(UseTfno)
            {
                var prefix = AddCustomerStoreId ? SettingManager.Instance.Local.MerchandID + Separator : string.Empty;
                fileName = $"{prefix}{ExtractDataFromPattern(fileNameData)}{Extension}";
            }
            return fileName;
        }

        /// <summary>
        /// Pattern is split on the letter s, and each numeric piece picks the character at that
        /// index while other pieces are skipped; input shorter than SampleValue is returned whole,
        /// and an index at or past the input's length throws.
        /// </summary>
        private string ExtractDataFromPattern(string fdata)
        {
            var fs = new StringBuilder();
            var fdatax = fdata.Select(c => c.ToString()).ToArray();
            var fpatt = Pattern.Split('s');
            if(fdata.Length < SampleValue.Length)
            {
                return fdata;
            }
            foreach (var e in fpatt)
            {
                if (int.TryParse(e, out int z))
                {
                    fs.Append(fdatax[z]);
                }
            }
            return fs.ToString();
        }

    }
}
