using System.IO;
using Xunit;

namespace ZALROZA.Tests
{
    public class CaptureCommandOutputTests
    {
        [Fact]
        public void Reprint_WithoutZalrozaExe_Throws_BeforeAnyResponseFile()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Assert.ThrowsAny<System.Exception>(() => CaptureCommandOutput.Program.Reprint(dir, "1"));
            Assert.False(File.Exists(Path.Combine(dir, "ResponseY2.Txt")));
        }
    }
}
