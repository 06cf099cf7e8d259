/*
 * Checks that releasing the licence deletes the licence folder and reports success with an empty
 * message. XDG_DATA_HOME is pointed at the test's temporary folder, and the test asserts that the
 * licence path then lies under it. The old value is restored in finally so that later tests see it
 * unchanged.
 */
using System;
using System.IO;
using Renrano.UI.Maintenance.ViewModels;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Maintenance.Tests
{
    /// <summary>
    /// The licence tab's release (LicenseDelete.release): the licence files go, and success means no key is left.
    /// </summary>
    public class LicenseDeleteTests : TempDir
    {
        [Fact]
        public void Release_removes_the_licence_folder_when_no_key_is_left()
        {
            string old = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Dir);
            try
            {
                string folder = ApplicationPath.GetLicensePath();
                // If the path ignored the variable, this assert fails before anything outside the
                // temporary folder is created or deleted.
                Assert.StartsWith(Dir, folder);
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "License_someone.data"), "x");

                var model = new LicenseDelete();
                Assert.True(model.release());
                Assert.False(Directory.Exists(folder));
                Assert.Equal("", model.showText);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", old);
            }
        }
    }
}
