/*
 * Builds the shared services. Each method asks SimpleIocContainer whether its interface is
 * registered and returns the resolved instance if so; otherwise it constructs the built-in
 * implementation, so a substitute only takes effect if it is registered before the call.
 */
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;

namespace ZALROZA.Core
{
    internal static class Factories
    {
        public static IZalrozaLogger CreateLogger()
        {
            if (SimpleIocContainer.Instance.IsRegistered<IZalrozaLogger>())
                return SimpleIocContainer.Instance.Resolve<IZalrozaLogger>();
            else
                return new ZalrozaLogger();
        }

        public static ISettingManager CreateSettingManager()
        {
            if (SimpleIocContainer.Instance.IsRegistered<ISettingManager>())
                return SimpleIocContainer.Instance.Resolve<ISettingManager>();
            else
                return new SettingManager();
        }

        public static IFenviRiaAPI CreatePiApi()
        {
            if (SimpleIocContainer.Instance.IsRegistered<IFenviRiaAPI>())
                return SimpleIocContainer.Instance.Resolve<IFenviRiaAPI>();
            else
                return new FenviRiaAPI();
        }
        /// <summary>
        /// FileSystemManager's static field calls this once, so an IFileSystem registered after
        /// that field is initialized is not seen through FileSystemManager.Instance.
        /// </summary>
        public static IFileSystem CreateFileSystemManager()
        {
            if (SimpleIocContainer.Instance.IsRegistered<IFileSystem>())
                return SimpleIocContainer.Instance.Resolve<IFileSystem>();
            else
                return new FileSystemManager();
        }
    }
}
