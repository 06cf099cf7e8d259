using System;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Renrano.UI.Maintenance.ViewModels;
using Xunit;

namespace Renrano.UI.Maintenance.Tests
{
    /// <summary>
    /// The log tab's report output (LogGet): the machine report goes into a zip the user can send.
    /// </summary>
    public class ReportTests : TempDir
    {
        [Fact]
        public void The_system_report_zip_holds_the_machine_report()
        {
            string zip_path = new LogGet().systemZipGet(Dir);

            Assert.True(File.Exists(zip_path));
            using (var zip = ZipFile.Read(zip_path))
            {
                var entry = zip.Entries.Single(e => !e.IsDirectory);
                Assert.Equal("HardwareInformation/SystemInformation.txt", entry.FileName);
                using (var reader = new StreamReader(entry.OpenReader()))
                {
                    Assert.Contains(Environment.MachineName, reader.ReadToEnd());
                }
            }
            File.Delete(zip_path);
        }
    }
}
