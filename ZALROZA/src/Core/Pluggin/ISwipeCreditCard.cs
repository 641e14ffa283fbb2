namespace ZALROZA.Core.Pluggin
{
    /// <summary>
    /// Reads the magnetic track of a swiped card (keyboard-wedge text).
    /// </summary>
    public interface ISwipeCreditCard
    {
        bool IsCreditCardDataValid(string rawData);

        ICreditCardData ProcessCredidCardData(string rawData);
    }

    public interface ICreditCardData
    {
        long CreditCardNumber { get; set; }
        string CardHolderName { get; set; }
        string CardTypeName { get; set; }
        /// <summary>
        /// MMYY
        /// </summary>
        string ExpriryDate { get; set; }
    }
}
