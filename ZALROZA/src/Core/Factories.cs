/*
 * Builds the shared service instances. Each method returns the implementation registered in
 * SimpleIocContainer.Instance for its interface, if there is one, and otherwise a new default
 * object.
 */
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;

namespace ZALROZA.Core
{
    internal static class Factories
    {
        /// <summary>
        /// The container is checked on every call, so a registration affects only calls made after
        /// it; FileSystemManager's static instance keeps whatever its first call returned.
        /// </summary>
        public static IZalrozaLogger CreateLogger()
        {
            if (SimpleIocContainer.Instance.IsRegistered<IZalrozaLogger>())
            {
                return SimpleIocContainer.Instance.Resolve<IZalrozaLogger>();
            }
            return new ZalrozaLogger();
        }

        public static ISettingManager CreateSettingManager()
        {
            if (SimpleIocContainer.Instance.IsRegistered<ISettingManager>())
            {
                return SimpleIocContainer.Instance.Resolve<ISettingManager>();
            }
            return new SettingManager();
        }

        public static IFenviRiaAPI CreatePiApi()
        {
            if (SimpleIocContainer.Instance.IsRegistered<IFenviRiaAPI>())
            {
                return SimpleIocContainer.Instance.Resolve<IFenviRiaAPI>();
            }
            return new FenviRiaAPI();
        }

        public static IFileSystem CreateFileSystemManager()
        {
            if (SimpleIocContainer.Instance.IsRegistered<IFileSystem>())
            {
                return SimpleIocContainer.Instance.Resolve<IFileSystem>();
            }
            return new FileSystemManager();
        }
    }
}
