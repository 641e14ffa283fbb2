namespace ZALROZA.Core.DataProcessor
{
    /// <summary>
    /// The win cor transaction file.
    /// </summary>
    internal class WinCor : DataProcessor
    {
    }
}
