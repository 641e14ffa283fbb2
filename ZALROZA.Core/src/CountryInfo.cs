namespace ZALROZA.Core
{
    /// <summary>
    /// Classe representing CountryInfo
    /// </summary>
    public class CountryInfo
    {
        /// <summary>
        /// Country Iso Code
        /// </summary>
        public int Iso { get; set; }

        /// <summary>
        /// Country Name
        /// </summary>
        public string Name { get; set; }
    }
}
