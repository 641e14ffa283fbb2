/*
 * Runs the built ZALROZA.exe under Mono and xvfb-run as a separate process, each time on its own
 * temporary copy of the shipped config folder. Each test first edits the copy's XML files and then
 * starts the program with command-line arguments. It checks the exit code and reads the files back
 * to see what the program wrote into them. Run, CopyConfig and Edit are the helpers the two tests
 * share.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace ZALROZA.Tests
{
    /// <summary>
    /// ZALROZA.exe started as a till starts it (Program.Main reads the real command line), on a
    /// copy of the shipped config folder, against the PI stand-in that build-and-test.sh runs on
    /// 127.0.0.1:8731. Window mode needs a display, so the program runs under xvfb-run.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// This reuses the fixture's search upward from the test assembly for the folder that holds
        /// ZALROZA/config.
        /// </summary>
        private static readonly string Repo = PiConfigFixture.Repo;

        [Fact]
        public void InitAppliesInitParamsAndTheSettingUpdateFileThenExits()
        {
            var config = CopyConfig();
            var ini = Path.Combine(config, "till.ini");
            // The ini file supplies Terminal=42 under section [TILL], which InitParams maps below
            // to TERMINAL_ID.
            File.WriteAllText(ini, "[TILL]\nTerminal=42\n");
            Edit(config, "ZALROZA_Country.xml", root =>
            {
                root.SetElementValue("LoadInitParamsOnNextStartup", "true");
                // Any existing InitParams element is removed first, so exactly one remains,
                // holding only the item added here. The ?. allows the element to be absent.
                root.Element("InitParams")?.Remove();
                root.Add(new XElement("InitParams", new XElement("Item", new XAttribute("ParamName", "Terminal"),
                    new XAttribute("PropetyToUpdate", "TERMINAL_ID"), new XAttribute("FilePath", ini), new XAttribute("IsINIFile", "true"))));
            });
            // The update file lists Local.VatNumber under ChangesOverrides and gives the new value
            // under Local.
            var update = Path.Combine(config, "ZALROZA_SettingUpdate.xml");
            new XElement("ZALROZAConfig",
                new XElement("ChangesOverrides", new XElement("Override", "Local.VatNumber")),
                new XElement("Local", new XElement("VatNumber", "FR99999999999"))).Save(update);

            var (exitCode, _) = Run(config, "/init");

            Assert.Equal(0, exitCode);
            var local = XElement.Load(Path.Combine(config, "ZALROZA_Local.xml"));
            Assert.Equal("42", local.Element("TerminalID").Value);
            Assert.Equal("FR99999999999", local.Element("VatNumber").Value);
            // Once the update file has been applied it must be deleted, and the flag must be
            // turned back to false so the next start does not apply the init params again.
            Assert.False(File.Exists(update));
            Assert.Equal("false", XElement.Load(Path.Combine(config, "ZALROZA_Country.xml")).Element("LoadInitParamsOnNextStartup").Value);
        }

        [Fact]
        public void EveryStartWritesTheStoreConfigIntoTheConfigFiles()
        {
            var config = CopyConfig();
            Edit(config, "ZALROZA_Local.xml", root => root.Element("SiteName").Value = "Old name");
            Edit(config, "ZALROZA_Country.xml", root => root.Element("Minimum_Amount").Value = "1.00");

            var (exitCode, _) = Run(config, "-Command:GTA");

            Assert.Equal(0, exitCode);
            Assert.Equal("Store 12345", XElement.Load(Path.Combine(config, "ZALROZA_Local.xml")).Element("SiteName").Value);
            Assert.Equal("175.01", XElement.Load(Path.Combine(config, "ZALROZA_Country.xml")).Element("Minimum_Amount").Value);
        }

        private static (int, string) Run(string config, params string[] args)
        {
            var exe = Path.Combine(Repo, "ZALROZA", "bin", "Release", "ZALROZA.exe");
            // With -a, xvfb-run picks a free display. Only the config path is quoted, so an extra
            // argument containing a space would split into two.
            var start = new ProcessStartInfo("xvfb-run", "-a mono \"" + exe + "\" \"-ConfigFolder:" + config + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(config)
            };
            // MONO_IOMAP=all lets Mono resolve paths that differ in case or separator from the
            // files on disk.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(start))
            {
                // Standard output is read asynchronously before the wait. A child that fills the
                // pipe would otherwise block, and the wait would time out.
                var output = process.StandardOutput.ReadToEndAsync();
                // The wait allows 120000 ms, which is two minutes.
                if (!process.WaitForExit(120000))
                {
                    // A window left open (an error box) would hold the run; it is closed.
                    process.Kill();
                    // The test is failed only after the process has been killed, so no process is
                    // left running.
                    Assert.True(false, "ZALROZA.exe did not exit");
                }
                output.Wait(10000);
                // The reader gets up to ten more seconds. If it has not finished, the output is
                // given back as an empty string.
                return (process.ExitCode, output.IsCompleted ? output.Result : string.Empty);
            }
        }

        /// <summary>A fresh copy of ZALROZA/config in a temporary folder.</summary>
        private static string CopyConfig() =>
            PiConfigFixture.CopyFolder(Path.Combine(Repo, "ZALROZA", "config"),
                Path.Combine(Path.GetTempPath(), "zalroza-program-" + Guid.NewGuid().ToString("N"), "config"));

        private static void Edit(string config, string file, Action<XElement> change)
        {
            var path = Path.Combine(config, file);
            // The whole file is loaded, changed in memory and saved back over itself.
            var root = XElement.Load(path);
            change(root);
            root.Save(path);
        }
    }
}
