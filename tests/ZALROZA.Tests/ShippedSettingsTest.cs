/*
 * Swaps the four parts of the process-wide settings for ones loaded from the fixture's config
 * copy, and restores them with the previous folder in Dispose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Tests
{
    /// <summary>
    /// For each test the process-wide settings take the files of the fixture's copy of the shipped config folder;
    /// they get their own back afterwards.
    /// </summary>
    public abstract class ShippedSettingsTest : IClassFixture<PiConfigFixture>, IDisposable
    {
        protected readonly PiConfigFixture config;
        /// <summary>
        /// This is the shared registered instance, and only its parts are swapped.
        /// </summary>
        protected readonly ISettingManager settings = SettingManager.Instance;
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the folder as it was
        /// before the constructor changes it.
        /// </summary>
        readonly string previousFolder = SettingManager.CONFIG_FOLDER_PATH;
        readonly (CountrySetting, LocalSetting, CountryCodes, PISettingData) previous;

        protected ShippedSettingsTest(PiConfigFixture config)
        {
            this.config = config;
            previous = (settings.Country, settings.Local, settings.CountryList, settings.PISettings);
            SettingManager.CONFIG_FOLDER_PATH = config.ConfigFolder;
            // The new SettingManager loads from the folder set on the line above.
            var loaded = new SettingManager();
            (settings.Country, settings.Local, settings.CountryList, settings.PISettings) = (loaded.Country, loaded.Local, loaded.CountryList, loaded.PISettings);
        }

        /// <summary>
        /// The search goes through nested controls. Single throws if no control, or more than one,
        /// has the name.
        /// </summary>
        protected static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Virtual, so subclasses can add their own cleanup and still call this.
        /// </summary>
        public virtual void Dispose()
        {
            (settings.Country, settings.Local, settings.CountryList, settings.PISettings) = previous;
            SettingManager.CONFIG_FOLDER_PATH = previousFolder;
        }
    }
}
