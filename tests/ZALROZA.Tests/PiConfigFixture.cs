using System;
using System.IO;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Tests
{
    /// <summary>
    /// Reads a temporary copy of the config folder shipped in ZALROZA/config and gives the process-wide
    /// settings what the PI calls need from it (the PI server address and the terminal), leaving values other
    /// tests already set in place. The settings object is the same one the Core tests register.
    /// </summary>
    public class PiConfigFixture
    {
        /// <summary>The repository folder: the first folder above the test assembly that holds ZALROZA/config.</summary>
        public static readonly string Repo = FindRepo();

        public string ConfigFolder { get; }

        public PiConfigFixture()
        {
            ConfigFolder = CopyFolder(Path.Combine(Repo, "ZALROZA", "config"),
                Path.Combine(Path.GetTempPath(), "zalroza-pi-" + Guid.NewGuid().ToString("N"), "config"));
            SettingManager.CONFIG_FOLDER_PATH = ConfigFolder;
            var shipped = new SettingManager();

            lock (SimpleIocContainer.Instance)
            {
                if (!SimpleIocContainer.Instance.IsRegistered<ISettingManager>())
                    SimpleIocContainer.Instance.Register<ISettingManager>(new SettingManager(false)
                    {
                        Country = new CountrySetting(), Local = new LocalSetting(), CountryList = new CountryCodes(), PISettings = new PISettingData()
                    });
            }
            var local = SettingManager.Instance.Local;
            local.IsInLiveMode = shipped.Local.IsInLiveMode;
            local.PiTestWebServicesAddress = shipped.Local.PiTestWebServicesAddress;
            local.PiLiveWebServicesAddress = shipped.Local.PiLiveWebServicesAddress;
            local.MerchandID = local.MerchandID ?? shipped.Local.MerchandID;
            local.TerminalID = local.TerminalID ?? shipped.Local.TerminalID;
            local.VatNumber = local.VatNumber ?? shipped.Local.VatNumber;
            local.Country_Code = local.Country_Code ?? shipped.Local.Country_Code;
            local.SiteID = local.SiteID ?? shipped.Local.SiteID;
            var country = SettingManager.Instance.Country;
            country.Voucher_Folder = country.Voucher_Folder ?? Path.Combine(ConfigFolder, "Vouchers");
        }

        /// <summary>Copies every file under <paramref name="source"/> to the same place under <paramref name="target"/>.</summary>
        public static string CopyFolder(string source, string target)
        {
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var copy = Path.Combine(target, file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            return target;
        }

        private static string FindRepo()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(PiConfigFixture).Assembly.Location));
            while (!Directory.Exists(Path.Combine(dir.FullName, "ZALROZA", "config")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }
}
