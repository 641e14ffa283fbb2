/*
 * Holds a card number, holder name, card type name and expiry text; Parser fills only the number
 * and expiry.
 */
namespace ZALROZA.Core.Pluggin.DeskoCardSwipe
{
    public class CreditCardData :ICreditCardData
    {
        public long CreditCardNumber { get; set; }
        public string CardHolderName { get; set; }
        public string CardTypeName { get; set; }
        public string ExpriryDate { get; set; }
    }
}
