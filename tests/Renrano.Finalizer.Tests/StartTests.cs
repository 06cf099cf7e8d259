/*
 * Runs the finalizer program's entry point on a temp folder tree. The first folder, with its file
 * and its subfolder's file, must be removed. A folder whose name carries an extra suffix must
 * stay, and a path that does not exist must pass without error.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Renrano.Finalizer.Tests
{
    public class StartTests
    {
        static void RunStart(params string[] args)
        {
            // Start is internal to the program: run its Main as the process start does.
            var start = Assembly.Load("Renrano.Finalizer").EntryPoint;
            // Main takes a string array, so the args array is wrapped as the single element of the
            // parameter array. An exception thrown inside Main reaches the test wrapped in
            // TargetInvocationException.
            start.Invoke(null, new object[] { args });
        }

        [Fact]
        public void DeletesLeftoverStartFolderAndKeepsOthers()
        {
            string root = Path.Combine(Path.GetTempPath(), "finalizer-" + Guid.NewGuid().ToString("N"));
            string leftover = Path.Combine(root, "start.2024-01-31 1200.0001");
            string other = Path.Combine(root, "start.2024-01-31 1200.0001.keep");
            Directory.CreateDirectory(Path.Combine(leftover, "sub"));
            File.WriteAllText(Path.Combine(leftover, "a.txt"), "a");
            File.WriteAllText(Path.Combine(leftover, "sub", "b.txt"), "b");
            Directory.CreateDirectory(other);
            try
            {
                RunStart(leftover, other, Path.Combine(root, "start.2024-01-31 1200.0002"));
                Assert.False(Directory.Exists(leftover));
                Assert.True(Directory.Exists(other));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
