/*
 * Entry point of a WinForms desktop program. It reads the config folder and logging switches from
 * the command line, loads settings, applies one-shot init values, registers plugin types, then
 * runs the form or console command chosen by the parsed launch mode. A store-config request is
 * started before the mode runs. When a full upload is required it is applied before the UI;
 * otherwise it is applied after the UI closes. Startup failures are logged and shown as a fatal
 * message box, and the two unhandled-exception hooks do the same for later failures.
 */
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using ZALROZA.Core.Pluggin;
using ZALROZA.Core.Printing.Thermal;
using ZALROZA.Core.UI;
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZALROZA
{
    static class Program
    {
        /// <summary>
        /// Passing -1 to AttachConsole attaches to the console of the parent process, so console
        /// output in command mode reaches the caller's terminal.
        /// </summary>
        private const int ATTACH_PARENT_PROCESS = -1;

        [DllImport("kernel32.dll")]
        static extern bool AttachConsole(int dwProcessId);

        [STAThread]
        private static void Main()
        {
            // CatchException routes UI-thread exceptions to ThreadException instead of ending the
            // process; WinForms requires this before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += ApplicationOnThreadException;
            // Covers exceptions on non-UI threads; the handler only reports and logs them.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            // Set on every startup failure path. When true, the launch switch, the printer release
            // and the deferred config update below are all skipped.
            var abortAppInit = false;
            TaxFreeOption cto = null;
            // Runs first so the config folder and log flags are assigned before anything else in
            // Main reaches SettingManager.
            InitialConfigSetup();
            Task<LiveConfig> merchantConfig;
            if (SettingManager.ConfigfilesExist())
            {
                try
                {
                    // The raw arguments are logged before parsing, so they are recorded even when
                    // parsing throws.
                    ZalrozaLogger.Instance.LogArgumentLine(Environment.GetCommandLineArgs());
                    cto = ArgumentLineProcessor.ProcessArgumentLine(Environment.GetCommandLineArgs());
                    // Command mode starts without any window setup and attaches to the parent
                    // console instead. Every other mode gets visual styles and the store culture;
                    // every mode registers the plugins.
                    InitStartup(cto.WindowMode != LaunchMode.Command);
                }
                catch (ZalrozaException zalrozaEx)
                {
                    // Each catch sets abortAppInit, which is what stops Main from reading cto in
                    // the launch switch.
                    ZalrozaLogger.Instance.LogException(zalrozaEx);
                    MessageBoxHelper.ShowFatalError(zalrozaEx.Message);
                    abortAppInit = true;
                    Application.Exit();
                }
                catch (ArgumentOutOfRangeException)
                {
                    // An ArgumentOutOfRangeException during parsing or startup is reported as an
                    // unknown transaction format and logged as a message, not as an exception.
                    ZalrozaLogger.Instance.LogMessage(FormStrings.PM_UnknownTransactionFormat);
                    MessageBoxHelper.ShowFatalError(FormStrings.PM_UnknownTransactionFormat);
                    abortAppInit = true;
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogException(ex);
                    MessageBoxHelper.ShowFatalError(string.Format(FormStrings.PM_UnknowErrorOnInit, Environment.NewLine, ex.Message));
                    abortAppInit = true;
                }
            }
            else
            {
                // Without config files there is nothing to start from, so the launch is aborted
                // with the generic init error text.
                abortAppInit = true;
                MessageBoxHelper.ShowFatalError(string.Format(FormStrings.PM_UnknowErrorOnInit, Environment.NewLine, FormStrings.PM_AbortConfigFileCreation));
            }
            ZalrozaLogger.Instance.LogMessage("Start Configuration change routine.... ");
            // Decides when the fetched store config is applied: before the launch mode when true,
            // after it ends when false.
            var requireForceUpdate = SettingManager.Instance.Local.RequireFullConfigUpLoad(SettingManager.PIVersion.FileVersion);
            // The request starts here and runs while the mode executes. When the config API is
            // off, a null config is used, which UpdateConfig ignores because it only applies a
            // non-null result.
            merchantConfig = ZalrozaCoreExtension.NeverThrows(() => SettingManager.Instance.Local.UsePiConfApi
                ? FenviRiaAPI.Instance.GetStoreConfigAsync(PiWebMethodHelper.GetGetStoreConfigRequest(requireForceUpdate))
                : Tasks.FromResult<LiveConfig>(null), ZalrozaLogger.Instance.LogException);
            // A forced update blocks here until the request finishes, so the mode starts with the
            // new settings already in place.
            if (requireForceUpdate)
            {
                UpdateConfig(merchantConfig, true);
            }
            if (!abortAppInit)
            {
                // Void and Reprint share Frm_Void, and Create or any unlisted mode falls through
                // to Frm_Main. Init only logs, since its work (init params, overrides, plugin
                // registration) was already done in InitStartup.
                switch (cto.WindowMode)
                {
                    case LaunchMode.Void:
                    case LaunchMode.Reprint:
                        // Application.Run blocks until the form closes, so the code after the
                        // switch runs at shutdown.
                        Application.Run(new Frm_Void(cto));
                        break;
                    case LaunchMode.Command:
                        ExecuteCommand(cto);
                        break;
                    case LaunchMode.Init:
                        ZalrozaLogger.Instance.LogMessage("Application has been successfully Initialized!");
                        break;
                    case LaunchMode.Setting:
                        Application.Run(new Frm_First());
                        break;
                    case LaunchMode.Create:
                    default:
                        Application.Run(new Frm_Main(cto));
                        break;
                }
                ZalrozaLogger.Instance.LogMessage("Checking Opos printer status...");
                // A printer claim still held when the mode ends is released before exit.
                if (OposPrinter.WorkingInstance.IsClaimed)
                {
                    OposPrinter.WorkingInstance.Release();
                }

                if (!requireForceUpdate)
                {
                    // Non-forced updates are applied only after the UI has closed.
                    UpdateConfig(merchantConfig, false);
                }
                ZalrozaLogger.Instance.LogMessage("Exiting application");
            }
        }

        /// <summary>
        /// Blocks until the request finishes and logs a failure as the aggregate plus each inner
        /// exception. Settings are updated only from a task that completed without fault or
        /// cancellation and returned a config; isForced is handed on to UpdateSettings.
        /// </summary>
        private static void UpdateConfig(Task<LiveConfig> merchantConfig, bool isForced)
        {
            try
            {
                Task.WaitAll(merchantConfig);
            }
            catch (AggregateException ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
                ex.InnerExceptions.ToList().ForEach((iEx) => ZalrozaLogger.Instance.LogException(iEx));
            }
            // IsFaulted and IsCanceled are checked first because reading Result on such a task
            // would throw again; the && short-circuits before Result is touched.
            if (!merchantConfig.IsFaulted && !merchantConfig.IsCanceled && merchantConfig.Result != null)
            {
                ZalrozaLogger.Instance.LogMessage("Merchant config is available....");
                SettingManager.Instance.UpdateSettings(merchantConfig.Result, isForced);
            }
        }

        /// <summary>
        /// Looks the command up by name. The action receives the same options object and may set
        /// cto.ExitCode, which becomes the process exit code. An unknown name is logged, written to
        /// the attached console, and leaves the exit code unchanged.
        /// </summary>
        private static void ExecuteCommand(TaxFreeOption cto)
        {
            Action<TaxFreeOption> actionToExecute;
            if (CommandExecutor.Commands.TryGetValue(cto.CommandName, out actionToExecute))
            {
                ZalrozaLogger.Instance.LogMessage($"Execute {cto.CommandName} command...");
                actionToExecute(cto);
                // Read after the action runs, so a code the action set is the one returned.
                Environment.ExitCode = cto.ExitCode;
            }
            else
            {
                ZalrozaLogger.Instance.LogMessage($"Command {cto.CommandName} does not exist!");
                Console.WriteLine($"[ERROR] Command {cto.CommandName} does not exist!");
            }
        }

        private static void InitialConfigSetup()
        {
            // CONFIG_FOLDER_PATH is assigned before SettingManager.Instance is first touched on
            // the next line.
            SettingManager.CONFIG_FOLDER_PATH = ArgumentLineProcessor.GetArgumentValue(Environment.GetCommandLineArgs(),
                "ConfigFolder", false);
            var forceLog = SettingManager.Instance.Local.ForceLog;
            // Logging is on when ForceLog is set or when the /log option appears on the command
            // line.
            SettingManager.LOG_ENABLED = forceLog || ArgumentLineProcessor.GetArgumentOption(Environment.GetCommandLineArgs(), "/log", true);
            if (SettingManager.LOG_ENABLED)
            {
                var logArg = ArgumentLineProcessor.GetArgumentValue(Environment.GetCommandLineArgs(), "/log", true);
                // The /log value is read as folder[:flag]. "Logs:1" gives folder "Logs" with PI
                // calls logged; "Logs:0" gives folder "Logs" with PI-call logging equal to
                // ForceLog; "Logs" has one part, so the else branch uses it with colons stripped.
                var includePiCalls = logArg.Split(':');
                if (includePiCalls.Length == 2)
                {
                    SettingManager.LOG_FOLDER_PATH = includePiCalls[0];
                    SettingManager.LOG_PI_CALLS = includePiCalls[1].Equals("1") ? true :  forceLog;
                }
                else
                {
                    SettingManager.LOG_FOLDER_PATH = logArg.Replace(":", string.Empty);
                    SettingManager.LOG_PI_CALLS = forceLog;
                }
            }
        }

        private static void InitStartup(bool isWindowMode = true)
        {
            // Init params run before the culture is set below, so an updated country code is
            // already in place.
            LoadInitParams();
            // Local settings can turn logging on when the command line did not (Log == 1), and
            // ForceLog always turns on both general and PI-call logging.
            if ((!SettingManager.LOG_ENABLED && SettingManager.Instance.Local.Log == 1) || SettingManager.Instance.Local.ForceLog)
            {
                SettingManager.LOG_ENABLED = true;
                SettingManager.LOG_PI_CALLS = true;
            }
            // The resolver is hooked before any plugin type is loaded, so a plugin's own
            // dependencies can be found in the plugins folder. Command mode registers them too:
            // its transaction-file reader may come from a plugin (FROM_PLUGGIN).
            AppDomain.CurrentDomain.AssemblyResolve += ResolvePlugginTypes;
            RegisterPlugginsTypes();
            if (isWindowMode)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Country_Code must be numeric. A FormatException from int.Parse reaches Main's
                // general catch and aborts startup.
                var cultureInfo = Utilities.GetCultureInfoFromCountryCode(int.Parse(SettingManager.Instance.Local.Country_Code));
                Thread.CurrentThread.CurrentCulture = cultureInfo;
                Thread.CurrentThread.CurrentUICulture = cultureInfo;
            }
            else
            {
                // Command mode gets a console so the messages from ExecuteCommand are visible to
                // the caller.
                AttachConsole(ATTACH_PARENT_PROCESS);
            }
        }

        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Shows the generic init error with an empty detail part, then logs the exception
            // object if it is an Exception.
            MessageBoxHelper.ShowFatalError(string.Format(FormStrings.PM_UnknowErrorOnInit,
                     Environment.NewLine, string.Empty));
            ZalrozaLogger.Instance.LogException(e.ExceptionObject as Exception);
        }

        private static void ApplicationOnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Same report as the AppDomain handler, for exceptions raised on the UI thread.
            MessageBoxHelper.ShowFatalError(string.Format(FormStrings.PM_UnknowErrorOnInit,
                Environment.NewLine, string.Empty));
            ZalrozaLogger.Instance.LogException(e.Exception);
        }

        private static void GenerateConfigurationFiles()
        {
            // Runs the config-generation form on its own message loop, blocking until it closes.
            Application.Run(new Frm_ConfigGen());
        }

        private static void LoadInitParams()
        {
            // One-shot step: init params are applied only while the country flag is set. The flag
            // is cleared and saved inside the try, so a failure leaves it set and the whole list
            // is retried on the next start.
            if (SettingManager.Instance.Country.LoadInitParamsOnNextStartup)
            {
                try
                {
                    foreach (var initParam in SettingManager.Instance.Country.InitParams)
                    {
                        // get the value
                        var value = Utilities.GetInitParamValue(initParam);
                        switch (initParam.PropetyToUpdate)
                        {
                            case InitParamsPropertyList.STORE_NUMBER:
                                SettingManager.Instance.Local.MerchandID = value;
                                break;
                            case InitParamsPropertyList.VAT_NUMBER:
                                SettingManager.Instance.Local.VatNumber = value;
                                break;
                            case InitParamsPropertyList.TERMINAL_ID:
                                SettingManager.Instance.Local.TerminalID = value;
                                break;
                            case InitParamsPropertyList.COUNTRY_CODE:
                                SettingManager.Instance.Local.Country_Code = value;
                                break;
                            case InitParamsPropertyList.TRANSACTION_FILES_HOME:
                                // A rooted value replaces the folder outright. A relative value
                                // fills the #Value# placeholder, e.g. "D:\TaxFree\#Value#" with
                                // "Store12" gives "D:\TaxFree\Store12". Once filled, the
                                // placeholder is gone, so a later relative value is only logged.
                                if (System.IO.Path.IsPathRooted(value))
                                {
                                    SettingManager.Instance.Country.TaxFree_Folder = value;
                                }
                                else if (SettingManager.Instance.Country.TaxFree_Folder.Contains("#Value#"))
                                {
                                    SettingManager.Instance.Country.TaxFree_Folder =
                                    SettingManager.Instance.Country.TaxFree_Folder.Replace("#Value#", value);
                                }
                                else
                                {
                                    ZalrozaLogger.Instance.LogMessage("Cannot set tax free transaction folder home...");
                                }
                                break;
                            case InitParamsPropertyList.DATABASE_NAME:
                                // Each database param stores its value and fills its own
                                // placeholder in the connection string, e.g. "Server=#ServerName#"
                                // with "SQL01" becomes "Server=SQL01".
                                SettingManager.Instance.Local.TicketDatabaseSettings.DataBaseName = value;
                                SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString = 
                                    SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString.Replace("#DataBaseName#", value);
                                break;
                            case InitParamsPropertyList.DATABASE_PASSWORD:
                                SettingManager.Instance.Local.TicketDatabaseSettings.Password = value;
                                SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString =
                                    SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString.Replace("#Password#", value);
                                break;
                            case InitParamsPropertyList.DATABASE_SERVER:
                                SettingManager.Instance.Local.TicketDatabaseSettings.ServerName = value;
                                SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString =
                                    SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString.Replace("#ServerName#", value);
                                break;
                            case InitParamsPropertyList.DATABASE_USERNAME:
                                SettingManager.Instance.Local.TicketDatabaseSettings.UserID = value;
                                SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString =
                                    SettingManager.Instance.Local.TicketDatabaseSettings.ConnectionString.Replace("#UserID#", value);
                                break;
                        }
                    }
                    SettingManager.Instance.Country.LoadInitParamsOnNextStartup = false;
                    SettingManager.Instance.SaveSettings();
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogMessage("Unable to Load Inits params!!");
                    ZalrozaLogger.Instance.LogException(ex);
                }
            }

            // Second one-shot step: an override file, when present, copies the listed property
            // paths from the file's config onto the live settings, saves, and deletes the file. A
            // null deserialization still deletes it; an exception leaves it in place for the next
            // start.
            var configJsonFile = SettingManager.Instance.GetUpdateSettingFilePath();
            if (System.IO.File.Exists(configJsonFile))
            {
                try
                {
                    var zalrozaConfig = Utilities.DeserializeFile<ZALROZAConfig>(configJsonFile);
                    if (zalrozaConfig != null)
                    {
                        var newconfig = SettingManager.Instance;
                        foreach (var pInfo in zalrozaConfig.ChangesOverrides)
                        {
                            if (!string.IsNullOrWhiteSpace(pInfo))
                            {
                                // The same dotted path, such as "Local.TerminalID", addresses both
                                // the file's config object and SettingManager.Instance.
                                SetPropValue<object>(newconfig, pInfo, zalrozaConfig.GetPropValue(pInfo));
                            }
                        }
                        newconfig.SaveSettings();
                    }
                    System.IO.File.Delete(configJsonFile);
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogMessage("Unable to Load Inits params!!");
                    ZalrozaLogger.Instance.LogException(ex);
                }
            }
        }

        private static void RegisterPlugginsTypes()
        {
            // Only enabled entries are registered. Any exception here propagates to Main's catch
            // and aborts startup.
            var plugginEnableTypes = SettingManager.Instance.Local.Pluggins.Where((p) => p.Enable);
            foreach (var pluggin in plugginEnableTypes)
            {
                // The base type is looked up by name in the assembly that defines IPluggin; a name
                // not found there yields null, and the entry is skipped.
                var baseType = typeof(IPluggin).Assembly.GetType(pluggin.PlugginType);
                Assembly pluginAssembly = null;
                if (System.IO.File.Exists(SettingManager.Instance.GetPlugginsFilePath(pluggin.Assembly)))
                {
                    pluginAssembly = Assembly.LoadFile(SettingManager.Instance.GetPlugginsFilePath(pluggin.Assembly));
                }
                // GetType with throwOnError true raises TypeLoadException when the named type is
                // missing from the plugin assembly. A missing assembly file instead yields null
                // and the entry is skipped.
                var pluginType = pluginAssembly != null ? pluginAssembly.GetType(pluggin.Type, true) : null;
                if (baseType != null && pluginType != null)
                {
                    // An existing registration is replaced only when the plugin asks to override
                    // the default; otherwise Register is called directly.
                    if (SimpleIocContainer.Instance.IsRegistered(baseType) && pluggin.OverrideDefaultPluggin)
                    {
                        SimpleIocContainer.Instance.UnRegister(baseType);
                        SimpleIocContainer.Instance.Register(baseType, pluginType);
                    }
                    else
                    {
                        SimpleIocContainer.Instance.Register(baseType, pluginType);
                    }
                }
            }
        }

        private static Assembly ResolvePlugginTypes(object sender, ResolveEventArgs args)
        {
            var assemblyFile = SettingManager.Instance.GetPlugginsFilePath(args.Name.Split(',').FirstOrDefault().Trim());
            if (System.IO.File.Exists(assemblyFile))
            {
                return Assembly.LoadFile(assemblyFile);
            }
            return null;
        }

        /// <summary>
        /// Resolves the dotted path to the last property and the object that owns it, then writes
        /// there. A null target, an unresolved path, or an empty path all return without writing.
        /// </summary>
        internal static void SetPropValue<T>(object obj, string name, T value)
        {
            if (obj == null)
            {
                return;
            }
            var propertyAndOwner = GetPropertyAndOwner<T>(obj, name);
            if (propertyAndOwner == null)
            {
                return;
            }
            var propertyInfo = propertyAndOwner.Item1;
            obj = propertyAndOwner.Item2;
            if (propertyInfo == null)
            {
                return;
            }
            // With T as object (the only type LoadInitParams passes), only object-typed properties
            // are assigned directly. All others go through ChangeType with the invariant culture,
            // e.g. the string "5" into an int property becomes 5.
            if (!IsNullableType<T>(propertyInfo.PropertyType) && value != null)
            {
                var convertedValue = propertyInfo.PropertyType.IsAssignableFrom(typeof(T))
                    ? (object)value
                    : Convert.ChangeType(value, propertyInfo.PropertyType, CultureInfo.InvariantCulture);
                propertyInfo.SetValue(obj, convertedValue, null);
                return;
            }
            // Reached for Nullable properties or a null value. Null is written as null; otherwise
            // the value is converted to the Nullable's underlying type.
            var nullableValue = value == null
                ? null
                : Convert.ChangeType(value, Nullable.GetUnderlyingType(propertyInfo.PropertyType), CultureInfo.InvariantCulture);
            propertyInfo.SetValue(obj, nullableValue, null);
        }

        internal static bool IsNullableType<T>(Type type)
        {
            // True only for a closed Nullable<X>; the type argument T plays no part in the check.
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        internal static Tuple<PropertyInfo, object> GetPropertyAndOwner<T>(object ob, string path)
        {
            PropertyInfo propertyInfo = null;
            object owner = ob;
            // Each segment reads a public property from the current object's runtime type and
            // steps into its value, remembering the object it came from. For "Local.TerminalID"
            // the owner ends up as the Local object, and the last getter is invoked too.
            foreach (var part in path.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // A null intermediate value, or a segment naming no property, makes the whole path
                // unresolved.
                if (ob == null)
                {
                    return null;
                }
                propertyInfo = ob.GetType().GetProperty(part);
                if (propertyInfo == null)
                {
                    return null;
                }
                var next = propertyInfo.GetValue(ob, null);
                owner = ob;
                ob = next;
            }
            // An empty path skips the loop and returns a null property with the starting object,
            // which SetPropValue treats as unresolved.
            return Tuple.Create(propertyInfo, owner);
        }

    }
}
