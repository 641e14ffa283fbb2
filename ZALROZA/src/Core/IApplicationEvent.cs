namespace ZALROZA.Core
{
    /// <summary>
    /// Marks a message that the event aggregator can route.
    /// </summary>
    public interface IApplicationEvent
    {
    }
}
