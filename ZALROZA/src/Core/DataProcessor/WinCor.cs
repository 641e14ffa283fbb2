namespace ZALROZA.Core.DataProcessor
{
    /// <summary>
    /// The Wincor till writes each sale as taxfree_transaction_data XML, in a file named from the
    /// four values it passes on the command line (a_b_c_d, in the date folder of d); the content
    /// is read with the STANDARD layout.
    /// </summary>
    class WinCor : Standard
    {
    }
}
