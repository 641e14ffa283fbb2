namespace ZALROZA.Core.Pluggin
{
    /// <summary>
    /// A plug-in loaded from the Pluggins folder and registered under its contract type
    /// (Configuration.Pluggin.PlugginType).
    /// </summary>
    public interface IPluggin
    {
        string PlugginName { get; }
    }
}
