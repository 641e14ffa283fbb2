namespace ZALROZA.Core.Configuration
{
    /// <summary>
    /// Class used to manage all settings files
    /// </summary>
    class SettingFilesManager
    {

    }
}
