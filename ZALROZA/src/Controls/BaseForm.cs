/*
 * Base form giving derived windows shared access to the SettingManager singleton, a data-binding
 * adjustment at load time and helpers for printing vouchers. Each helper prefers a configured
 * value and falls back when it is absent: the VELVIVEL logo to the built-in resource, the printer
 * to the system default, and the voucher layout to the first JSON file in the Template folder.
 */
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Properties;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.IO;

namespace ZALROZA.Controls
{
    public class BaseForm : Form
    {
        internal TaxFreeOption Options;

        internal ISettingManager Settings
        {
            get
            {
                return SettingManager.Instance;
            }
        }

        protected void InitializeTheme()
        {

        }

        /// <summary>
        /// An empty input is written to its bound property as null. (Mono's bindings write
        /// DBNull, which a string or object property does not take.)
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            SetBindingsNullValue(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// Recurses through the whole control tree. Since OnLoad runs it before base.OnLoad raises
        /// Load, bindings added by Load handlers are not changed.
        /// </summary>
        private static void SetBindingsNullValue(Control parent)
        {
            foreach (Binding binding in parent.DataBindings)
            {
                binding.DataSourceNullValue = null;
            }
            foreach (Control child in parent.Controls)
            {
                SetBindingsNullValue(child);
            }
        }


        protected Image GetVELVIVELVoucherLogo()
        {
            System.Drawing.Image img = null;
            try
            {
                var mediafolder = Path.Combine(SettingManager.CONFIG_FOLDER_PATH, "Logo");
                // An empty VELVIVELLogoPath, or a named file that is not in the Logo folder,
                // selects the built-in logo.
                if (!string.IsNullOrEmpty(Settings.Local.VELVIVELLogoPath) && File.Exists(Path.Combine(mediafolder, Settings.Local.VELVIVELLogoPath)))
                {
                    img = LoadLogo(string.Format("{0}/Logo/{1}", SettingManager.CONFIG_FOLDER_PATH, Settings.Local.VELVIVELLogoPath));
                }
                else
                {
                    img = Resources.VelvivelLogo;
                }
            }
            catch (Exception ex)
            {
                // A corrupt logo file does not reach here, because LoadLogo returns a 1x1 bitmap
                // on its own errors; this catch covers failures in reading the settings or
                // building the path.
                img = Resources.VelvivelLogo;
                ZalrozaLogger.Instance.LogError($"Error Loading VELVIVEL customized Logo.", $"{ex.Message}\n{ex.StackTrace}");
                
            }
            return img;
        }


        /// <summary>
        /// Never throws and never returns null: a name with no file part, or any load error, yields
        /// a 1x1 bitmap.
        /// </summary>
        private System.Drawing.Image LoadLogo(string logoFileName)
        {
            if (string.IsNullOrEmpty(Path.GetFileName(logoFileName)))
                return new System.Drawing.Bitmap(1, 1);
            try
            {
                var img = Image.FromFile(Path.GetFullPath(logoFileName));
                if (img != null)
                    return img;
                else
                    return new System.Drawing.Bitmap(1,1);
            }
            catch (Exception) { return new System.Drawing.Bitmap(1,1); }
        }

        protected string GetDefaultPrinterName()
        {

            if (string.IsNullOrEmpty(Settings.Country.Thermal_PrinterName))
            {
                // A new PrinterSettings starts out with the name of the system default printer.
                var pDoc = new System.Drawing.Printing.PrinterSettings();
                return pDoc.PrinterName;
            }
            return Settings.Country.Thermal_PrinterName;
        }

        /// <summary>
        /// isNotaDicredito picks VoidVoucherTemplate instead of VoucherTemplate. The configured
        /// name counts only if it is set, exists in the Template folder and ends in .json in any
        /// case; for example "ticket.txt" falls back to the first JSON file in that folder.
        /// </summary>
        protected string GetJSONLayoutContent(bool isNotaDicredito)
        {
            var voucherDefaultTemplateFolder = Path.Combine(Path.GetFullPath(SettingManager.CONFIG_FOLDER_PATH), "Template");
            var hasSetVoucherTemplate = isNotaDicredito
                ? !string.IsNullOrEmpty(SettingManager.Instance.Local.VoidVoucherTemplate)
                : !string.IsNullOrEmpty(SettingManager.Instance.Local.VoucherTemplate);

            var templatePath = "";
            if (isNotaDicredito)
                templatePath = hasSetVoucherTemplate ? Path.Combine(voucherDefaultTemplateFolder, SettingManager.Instance.Local.VoidVoucherTemplate) : "";
            else
                templatePath = hasSetVoucherTemplate ? Path.Combine(voucherDefaultTemplateFolder, SettingManager.Instance.Local.VoucherTemplate) : "";

            templatePath = hasSetVoucherTemplate && File.Exists(templatePath) && IsJsonFile(templatePath)
           ? templatePath
           : GetDefaultTemplateFile(voucherDefaultTemplateFolder);

            // GetDefaultTemplateFile returns null when the folder has no JSON file, and
            // File.Exists(null) is false, so that case throws VOUCHER_TEMPLATE_NOT_FOUND.
            if (File.Exists(templatePath))
                return File.ReadAllText(templatePath);

            throw new ZalrozaException("No voucher Template file find in config.", ZalrozaErrorCode.VOUCHER_TEMPLATE_NOT_FOUND, "");

        }

        protected bool IsJsonFile(string path)
        {
            return Path.GetExtension(path)?.ToLower() == ".json";
        }

        protected string GetDefaultTemplateFile(string defaultTplFoler)
        {
            var dI = new DirectoryInfo(defaultTplFoler);
            // GetFiles does not guarantee an order, so with several JSON files the chosen default
            // is not fixed.
            var json = dI.GetFiles("*.json")?.FirstOrDefault();

            if (json == null)
                return null;

            return json.FullName;
        }


    }
}
