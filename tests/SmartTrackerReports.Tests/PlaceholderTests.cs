using Xunit;

namespace SmartTrackerReports.Tests
{
    public class BuildLayoutTests
    {
        [Fact]
        public void LanguageAssemblyIsBuiltIntoTheLanguagesFolder()
        {
            string bin = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin");
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(bin, "languages", "ALB", "STRECommon_ALB.dll")));
        }
    }
}
