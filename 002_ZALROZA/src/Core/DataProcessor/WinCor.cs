using ZALROZA.Core.DataAccess;

namespace ZALROZA.Core.DataProcessor
{
    /// <summary>
    /// Adds nothing to DataProcessor, so it behaves exactly like its base class.
    /// </summary>
    class WinCor : DataProcessor
    {
    }
}
