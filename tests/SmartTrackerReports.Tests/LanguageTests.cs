/*
 * Checks both resource-string loaders against language assemblies copied from the built bin
 * folder. The ALB DLLs are copied beside STmodConstants.dll and beside the startup path. Each
 * loader must return the key itself for ALB and an empty string for BG, which is never copied. The
 * copied languages folders are deleted in the finally block.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MideTo;
using STmodConstants;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// The two string loaders on the built language assemblies: the Report strings beside STmodConstants.dll, the
    /// Common strings beside the exe (the test host's folder); each value is its key.
    /// </summary>
    public class LanguageTests
    {
        [Fact]
        public void LoadersFindTheKeysOfAnInstalledLanguageAndNothingForAnother()
        {
            // The built bin folder lies three levels above the test output folder.
            string strBin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin");
            // Both targets can be the same folder, so the copy below overwrites rather than
            // failing on the second pass.
            string[] strTargets = { Path.GetDirectoryName(typeof(ReportHelper).Assembly.Location), Application.StartupPath };
            foreach (string strTarget in strTargets)
            {
                Directory.CreateDirectory(Path.Combine(strTarget, "languages", "ALB"));
                foreach (string strDll in Directory.GetFiles(Path.Combine(strBin, "languages", "ALB"), "*.dll"))
                    File.Copy(strDll, Path.Combine(strTarget, "languages", "ALB", Path.GetFileName(strDll)), true);
            }
            try
            {
                Assert.Equal("ctranPage", ReportHelper.GetReportResourceString("ctranPage", "ALB"));
                // No BG assemblies exist, so the loader yields an empty string rather than
                // throwing.
                Assert.Equal("", ReportHelper.GetReportResourceString("ctranPage", "BG"));
                Assert.Equal("AboutCaption", frmBase.GetCommonResourceString("AboutCaption", "ALB"));
                Assert.Equal("", frmBase.GetCommonResourceString("AboutCaption", "BG"));
            }
            finally
            {
                foreach (string strTarget in strTargets)
                    Directory.Delete(Path.Combine(strTarget, "languages"), true);
            }
        }
    }
}
