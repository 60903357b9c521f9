using System.IO;
using System.Windows.Forms;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("CheckUpManager5.Tests.FreshStart", "CheckUpManager5.Tests")]

namespace CheckUpManager5.Tests
{
    /// <summary>
    /// Before the tests run, puts beside the program under test (Application.StartupPath, the test
    /// runner's folder) what the build puts beside the exe: the shipped settings (WindowConfig.xml),
    /// the report templates and the photo folder, afresh each run, whatever an earlier run left there.
    /// </summary>
    public class FreshStart : XunitTestFramework
    {
        public FreshStart(IMessageSink sink) : base(sink)
        {
            string from = System.AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(from, "WindowConfig.xml"), Path.Combine(Application.StartupPath, "WindowConfig.xml"), true);
            string reports = Path.Combine(Application.StartupPath, "Report");
            Directory.CreateDirectory(reports);
            foreach (string file in Directory.GetFiles(Path.Combine(from, "Report")))
                File.Copy(file, Path.Combine(reports, Path.GetFileName(file)), true);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "photo"));
        }
    }
}
