/*
 * Runs each console command through the private ExecuteCommand a till reaches, using reflection,
 * and compares what it prints and the exit code it leaves on the parsed options. Run parses the
 * arguments and swaps Console.Out for a writer that keeps only the test thread's output.
 * Afterwards it restores the console and resets the process exit code, so tests running at the
 * same time neither leak into the captured text nor read a stale exit code. The expected figures
 * follow from the 175.01 minimum and the 20 % fee.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Tests
{
    /// <summary>
    /// The console commands as Program.ExecuteCommand runs them: the argument line parsed by
    /// ArgumentLineProcessor, the command looked up in CommandExecutor.Commands, its stdout and
    /// exit code. The PI calls go to the stand-in that build-and-test.sh starts on 127.0.0.1:8731,
    /// the thresholds and messages are those of the shipped config.
    /// </summary>
    [Collection("Core")]
    public class CommandTests : ShippedSettingsTest
    {
        readonly string invoice1;

        public CommandTests(PiConfigFixture config) : base(config)
        {
            // Invoice1.xml of the fixture's config copy, used by the file-based refund and fee
            // commands.
            invoice1 = Path.Combine(config.ConfigFolder, "TaxFree", "Invoice1.xml");
        }

        static (string Output, int ExitCode) Run(params string[] args)
        {
            // The program path is put in front, as in a real command line; a -Command or -CMD
            // argument must yield LaunchMode.Command, or the test stops here.
            var cto = ArgumentLineProcessor.ProcessArgumentLine(new[] { "ZALROZA.exe" }.Concat(args).ToArray());
            Assert.Equal(LaunchMode.Command, cto.WindowMode);
            var execute = typeof(ZALROZA.Program).GetMethod("ExecuteCommand", BindingFlags.NonPublic | BindingFlags.Static);
            var console = Console.Out;
            var output = new ThreadWriter(console);
            Console.SetOut(output);
            // ExitCode is reset in finally because a command sets the process-wide value, and
            // later tests check it.
            try { execute.Invoke(null, new object[] { cto }); }
            finally { Console.SetOut(console); Environment.ExitCode = 0; }
            // Trim drops the line end the command prints; the exit code is the one the command
            // stored on the options.
            return (output.ToString().Trim(), cto.ExitCode);
        }

        /// <summary>Keeps what this thread writes; what the runner's other threads write goes on to the console.</summary>
        class ThreadWriter : StringWriter
        {
            readonly TextWriter other;
            /// <summary>
            /// Captured on construction, that is, on the thread that calls Run.
            /// </summary>
            readonly int thread = Thread.CurrentThread.ManagedThreadId;
            public ThreadWriter(TextWriter other) { this.other = other; }
            bool Mine => Thread.CurrentThread.ManagedThreadId == thread;
            /// <summary>
            /// Each of the three overloads routes by thread the same way.
            /// </summary>
            public override void Write(char value) { if (Mine) base.Write(value); else other.Write(value); }
            public override void Write(string value) { if (Mine) base.Write(value); else other.Write(value); }
            public override void Write(char[] buffer, int index, int count) { if (Mine) base.Write(buffer, index, count); else other.Write(buffer, index, count); }
        }

        [Fact]
        public void GetThresholdAmount_PrintsTheCountryMinimum()
        {
            Assert.Equal(("175.01", 0), Run("-Command:GTA"));
            Assert.Equal(("175.01", 0), Run("-Command:GetThresholdAmount"));
        }

        [Fact]
        public void VerifyThresholdAmount_ComparesTheItemsGrossWithTheMinimum()
        {
            // 12000/2000 is 120.00 at 20 %: with 60.00 more the gross is 180.00, above 175.01;
            // alone it is under.
            Assert.Equal("True", Run("-CMD:VTA", "-Item:12000/2000", "-Item:6000/2000").Output);
            Assert.Equal("False", Run("-CMD:VerifyThresholdAmount", "-Item:12000/2000").Output);
        }

        [Fact]
        public void PerformBRTSearch_AnswersTheCardCountrysEligibility()
        {
            // A six-digit card prefix with a 250.00 sale; the answer joins eligibility and the
            // country's message, and an ineligible card leaves exit code -1.
            Assert.Equal(("True,Eligible for tax-free shopping", 0), Run("-Command:PBS", "-CardNumber:411111", "-Item:25000/2000"));
            // 4970.. is a French card: no tax-free for a French store.
            Assert.Equal(("False", -1), Run("-Command:PerformBRTSearch", "-CardNumber:497010123456", "-Item:25000/2000"));
        }

        [Fact]
        public void PerformBRTSearch_RejectsShortCardNumberAndSaleUnderTheAlertAmount()
        {
            Assert.Equal(("False, Invalid Card Number Format!", -1), Run("-Command:PBS", "-CardNumber:41111", "-Item:25000/2000"));
            // A 90.00 sale with an eligible prefix still answers False.
            Assert.Equal(("False", -1), Run("-Command:PBS", "-CardNumber:411111", "-Item:9000/2000"));
        }

        [Fact]
        public void PerformCountrySearch_AnswersTheCustomerCountrysEligibility()
        {
            // The -Iso value is the numeric ISO country code.
            Assert.Equal(("True", 0), Run("-Command:PCS", "-Iso:840"));
            Assert.Equal("False", Run("-Command:PerformCountrySearch", "-Iso:276").Output);
        }

        [Fact]
        public void GetRefundAmount_FromItemsAndFromTheInvoiceFile()
        {
            // 250.00 at 20 %: VAT 41.67, less the 20 % fee 8.33.
            Assert.Equal(("33.34", 0), Run("-Command:GRA", "-Item:25000/2000"));
            // Invoice1.xml: VAT 70.00 on 420.00, less the fee 14.00.
            Assert.Equal(("56.00", 0), Run("-Command:GetRefundAmount", "-Refund:0000", "-FileName:" + invoice1));
        }

        [Fact]
        public void GetRefundAmount_UnderTheThreshold_PrintsTheError()
        {
            Assert.Equal(("[Error] - The gross Amount is less than the threshold :[175.01]", -1), Run("-Command:GRA", "-Item:10000/2000"));
        }

        [Fact]
        public void GetVatOffFees_PrintsTheServiceFee()
        {
            // Invoice1.xml: the 20 % fee on its VAT of 70.00.
            Assert.Equal(("14.00", 0), Run("-Command:GVF", "-FileName:" + invoice1));
        }

        [Fact]
        public void UnknownCommand_IsReported()
        {
            // The unknown name is echoed back in the error.
            Assert.Equal("[ERROR] Command XYZ does not exist!", Run("-Command:XYZ").Output);
        }
    }
}
