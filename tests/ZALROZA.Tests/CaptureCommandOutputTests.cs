using System;
using System.IO;
using Xunit;

namespace ZALROZA.Tests
{
    /// <summary>
    /// The response-file bridge starting ZALROZA.exe (copied with its config into a temporary folder, as a
    /// till installs it) against the PI stand-in that build-and-test.sh starts on 127.0.0.1:8731.
    /// </summary>
    public class CaptureCommandOutputTests
    {
        [Fact]
        public void GetRefundAmount_WritesTheRefundOfInvoice1ToResponseY2()
        {
            var bin = Path.GetDirectoryName(typeof(CaptureCommandOutputTests).Assembly.Location);
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zalroza-bridge-" + Guid.NewGuid().ToString("N"))).FullName;
            foreach (var file in Directory.GetFiles(bin))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            PiConfigFixture.CopyFolder(Path.Combine(bin, "config"), Path.Combine(dir, "config"));

            CaptureCommandOutput.Program.GetRefundAmount(dir, "NORMAL", Path.Combine(dir, "config", "TaxFree"), "");

            // Invoice1.xml: VAT 70.00 on 420.00, less the 20 % fee 14.00.
            Assert.Equal("56.00", File.ReadAllText(Path.Combine(dir, "ResponseY2.Txt")).Trim());
        }
    }
}
