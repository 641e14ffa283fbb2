/*
 * Exposes the swipe device as a plugin that checks raw reader text and hands it to Parser to build
 * passport or card records.
 */
namespace ZALROZA.Core.Pluggin.DeskoCardSwipe
{
    public class DeskoSwipeDevice : ISwipePassport, IPluggin, ISwipeCreditCard
    {
        public DeskoSwipeDevice()
        {

        }

        public IPassportData ProcesspassPortData(string rawData)
        {
            return Parser.ParsePassportData(rawData);
        }

        public string PlugginName
        {
            get
            {
                return "ZALROZA.Core.Pluggin.DeskoCardSwipe";
            }
        }

        public ICreditCardData ProcessCredidCardData(string rawData)
        {
            return Parser.ParseCreditCardData(rawData);
        }

        /// <summary>
        /// Passport input counts as valid only when the whole raw string, line breaks included, is
        /// exactly 92 characters long.
        /// </summary>
        public bool IsPassportDataValid(string rawData)
        {
            return rawData.Length.Equals(92);
        }

        /// <summary>
        /// Valid when some line of the raw text contains '='.
        /// </summary>
        public bool IsCreditCardDataValid(string rawData)
        {
            return !string.IsNullOrEmpty(Parser.GetCCRefline(rawData));
        }
    }
}
