using System;
using System.IO;
using Renrano.UI.Maintenance.ViewModels;
using Renrano.Utility.Dialog;
using Xunit;

namespace Renrano.UI.Maintenance.Tests
{
    /// <summary>
    /// The data tab's clean-up (DataManagement.creanup): the side files in the drawing folders of a database go once the
    /// user confirms; the database, other files and files straight in the drawing folder stay; a cancel deletes nothing.
    /// The confirmations are answered by MessageDialog's scripted answers (no window).
    /// </summary>
    public class CleanupTests : TempDir
    {
        // MessageBoxResult.OK and .Cancel: the tests are built beside the WPF stand-ins, which don't name the values.
        private const int OK = 1, Cancel = 2;

        /// <summary>
        /// Every confirmation is answered with the given result (MessageDialog's scripted answer).
        /// </summary>
        private static IDisposable Answer(int result)
        {
            var stab = typeof(MessageDialog).GetMethod(nameof(MessageDialog.CreateSection_Stab));
            return (IDisposable)stab.Invoke(null, new object[] { null, Enum.ToObject(stab.GetParameters()[1].ParameterType, result) });
        }

        private string MakeData(out string header, out string drawing, out string top)
        {
            string qdb = Path.Combine(Dir, "design.qdb");
            File.WriteAllText(qdb, "db");
            string sheet = Path.Combine(Dir, "design", "sheet1");
            Directory.CreateDirectory(Path.Combine(sheet, "deep"));
            header = Path.Combine(sheet, "deep", "7.header");
            File.WriteAllBytes(header, new byte[1000]);
            drawing = Path.Combine(sheet, "7.sch");
            File.WriteAllText(drawing, "drawing");
            top = Path.Combine(Dir, "design", "8.header");
            File.WriteAllText(top, "top");
            return qdb;
        }

        [Fact]
        public void Confirmed_cleanup_deletes_the_side_files_of_the_drawing_folders_only()
        {
            string qdb = MakeData(out string header, out string drawing, out string top);

            using (Answer(OK))
            {
                Assert.True(new DataManagement().creanup(qdb));
            }

            Assert.False(File.Exists(header));
            Assert.True(File.Exists(drawing));
            Assert.True(File.Exists(top));
            Assert.True(File.Exists(qdb));
        }

        [Fact]
        public void Cleanup_keeps_the_side_files_of_a_drawing_in_use()
        {
            string qdb = MakeData(out string header, out string drawing, out string top);
            string backup = Path.Combine(Path.GetDirectoryName(header), "7.123.vwj");
            File.WriteAllText(backup, "backup");

            // The drawing is held open, as the running application holds it.
            using (new FileStream(backup, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (Answer(OK))
            {
                Assert.True(new DataManagement().creanup(qdb));
            }

            Assert.True(File.Exists(header));
            Assert.True(File.Exists(backup));
        }

        [Fact]
        public void Cancelled_cleanup_deletes_nothing()
        {
            string qdb = MakeData(out string header, out string drawing, out string top);

            using (Answer(Cancel))
            {
                Assert.False(new DataManagement().creanup(qdb));
            }

            Assert.True(File.Exists(header));
        }

        [Fact]
        public void Cleanup_of_a_database_without_its_drawing_folder_fails_without_deleting()
        {
            string qdb = Path.Combine(Dir, "alone.qdb");
            File.WriteAllText(qdb, "db");

            using (Answer(OK))
            {
                Assert.False(new DataManagement().creanup(qdb));
            }

            Assert.True(File.Exists(qdb));
        }
    }
}
