/*
 * Starts the helper exe as a child process, waits for its booted signal and then sends it pack,
 * extract and entry-query requests through a QFileClient, checking each answer as it arrives. Host
 * holds one helper and its client, and the callback handler's fields (code, exception and response
 * data) are shared with the tests, which read them right after each Ask. Each job request is
 * followed by an EventType7ZipEnd request, which the helper answers like any other request. The
 * last test goes through QFileHelper and QFile instead, then uses reflection on QFileHelper's
 * private static fields to kill its helper and drop its client.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Renrano.QFileCreator.Tests
{
    /// <summary>
    /// The design application that hosts the helper can't run here, so these tests take the host's
    /// part: they start Renrano.Bootstrap.QFileCreator.exe with a host process id and talk to it through
    /// QFileClient, as QFileHelper does.
    /// </summary>
    public class HelperProcessTests
    {
        private static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>The host's side of one helper: its client, the booted signal and the last answer.</summary>
        private sealed class Host : IDisposable
        {
            /// <summary>
            /// Set by the booted notify handler; the constructor waits on it before sending
            /// anything.
            /// </summary>
            private readonly ManualResetEventSlim _booted = new ManualResetEventSlim();
            public readonly QFileClient Client;
            public readonly Process Helper;
            /// <summary>
            /// These three are written by the callback handler on each answer and reset by Ask, so
            /// they only ever describe the latest request.
            /// </summary>
            public int Code;
            public Exception Error;
            public QFileClient.ResposeData Data;

            public Host(int host_process_id)
            {
                Client = new QFileClient(host_process_id.ToString());
                Client.QFileClientBootedNotifyEventHandler += () => _booted.Set();
                Client.QFileClientCallbackEventHandler += (code, error, data) => { Code = code; Error = error; Data = data; };

                // The same arguments as QFileHelper gives: the host process id and the 7-Zip library path.
                // The exe is taken from the output folder, not from the runner's shadow copy.
                var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Renrano.Bootstrap.QFileCreator.exe");
                var args = $"{host_process_id} \"{QFileHelper.Get7ZDLLPath()}\"";
                // Off Windows, mono gets the quoted exe path first, followed by the same host id
                // and library-path arguments.
                var info = IsWindows ? new ProcessStartInfo(exe, args) : new ProcessStartInfo("mono", $"\"{exe}\" {args}");
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                try
                {
                    Helper = Process.Start(info);
                }
                catch
                {
                    // A constructor that throws hands no object to the caller's using block, so
                    // the client is freed here before the exception goes on.
                    Client.Dispose();
                    throw;
                }

                // On timeout, Dispose kills the helper and frees the client before Assert.Fail
                // throws, for the same reason as above.
                if (!_booted.Wait(TimeSpan.FromSeconds(60)))
                {
                    Dispose();
                    Assert.Fail("the helper did not tell the host it was ready");
                }
                // Called only after the booted signal, and before any Ask.
                Client.ReadySearverRequest();
            }

            /// <summary>Sends one request; the helper answers through the callback before this returns.</summary>
            public void Ask(QFileEventArg arg)
            {
                // int.MinValue is a code no test expects, so an answer that never arrived can't
                // pass for a 0 or -100 left over from the previous request.
                Code = int.MinValue;
                Error = null;
                Data = null;
                Client.OnQFileEvent(arg);
                Assert.NotNull(Data);
                // The answer must carry the thread id the request was sent with, which ties it to
                // this request.
                Assert.Equal(arg.CurrentThreadID, Data.ThreadID);
            }

            public void Dispose()
            {
                try
                {
                    // The finally block still disposes the client if Kill or the 10-second wait
                    // throws.
                    if (Helper != null && !Helper.HasExited)
                    {
                        Helper.Kill();
                    }
                    Helper?.WaitForExit(10000);
                }
                finally
                {
                    Client.Dispose();
                }
            }
        }

        private static string NewFolder()
        {
            // A GUID-named folder under the temp path; each test deletes it recursively in its
            // finally block.
            var path = Path.Combine(Path.GetTempPath(), "qfile-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// A zip archive written with Deflate at Normal level; the Ionic checks expect every entry
        /// to show Deflate.
        /// </summary>
        private static readonly QFileEventArg.SevenZipCompressConfiguration Deflate = new QFileEventArg.SevenZipCompressConfiguration
        {
            ArchiveFormat = SevenZip.OutArchiveFormat.Zip,
            CompressionLevel = SevenZip.CompressionLevel.Normal,
            CompressionMethod = SevenZip.CompressionMethod.Deflate
        };

        [Fact]
        public void HelperPacksFolderIntoZipAndReadsItBack()
        {
            var root = NewFolder();
            try
            {
                var source = Path.Combine(root, "project");
                Directory.CreateDirectory(Path.Combine(source, "sub"));
                File.WriteAllText(Path.Combine(source, "a.txt"), "alpha " + new string('x', 500));
                // 3000 bytes of i × 7 truncated to a byte, a repeating non-text pattern that is
                // compared byte for byte after extraction.
                File.WriteAllBytes(Path.Combine(source, "sub", "b.bin"), Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray());
                var archive = Path.Combine(root, "project.qcom");
                var inner_b = Path.Combine("sub", "b.bin");

                using (var host = new Host(Process.GetCurrentProcess().Id))
                {
                    // Packs the whole folder; code 0 is success.
                    host.Ask(new QFileEventArg(Deflate, false, source, archive));
                    Assert.Equal(0, host.Code);
                    host.Ask(new QFileEventArg(QFileEventArg.EventType.EventType7ZipEnd));

                    // A real zip file with names relative to the folder, readable by another library.
                    using (var zip = Ionic.Zip.ZipFile.Read(archive))
                    {
                        // Sorted so the check doesn't depend on entry order; zip entry names use
                        // forward slashes whatever the platform separator.
                        Assert.Equal(new[] { "a.txt", "sub/b.bin" }, zip.Entries.Select(e => e.FileName).OrderBy(n => n).ToArray());
                        Assert.All(zip.Entries, e => Assert.Equal(Ionic.Zip.CompressionMethod.Deflate, e.CompressionMethod));
                    }

                    // An entry query is answered with a bool-typed response rather than a code.
                    host.Ask(new QFileEventArg(archive, inner_b, QFileEventArg.EventType.EventType7ZipIsEntry));
                    Assert.Equal(QFileClient.ResponseDataType.ResponseDataTypeResultBool, host.Data.Type);
                    Assert.True(host.Data.ResultBool);

                    var target = Path.Combine(root, "out");
                    // Extracts the whole archive into a folder that doesn't exist yet.
                    host.Ask(new QFileEventArg(target, archive));
                    Assert.Equal(0, host.Code);
                    host.Ask(new QFileEventArg(QFileEventArg.EventType.EventType7ZipEnd));
                    Assert.Equal(File.ReadAllText(Path.Combine(source, "a.txt")), File.ReadAllText(Path.Combine(target, "a.txt")));
                    Assert.Equal(File.ReadAllBytes(Path.Combine(source, inner_b)), File.ReadAllBytes(Path.Combine(target, inner_b)));

                    var single = Path.Combine(root, "single");
                    // Extracts one entry; the file listing proves that only that file was written,
                    // under its sub path.
                    host.Ask(new QFileEventArg(single, archive, inner_b));
                    Assert.Equal(0, host.Code);
                    host.Ask(new QFileEventArg(QFileEventArg.EventType.EventType7ZipEnd));
                    Assert.Equal(new[] { Path.Combine(single, inner_b) }, Directory.GetFiles(single, "*", SearchOption.AllDirectories));

                    // Several files named in one request all go into the archive.
                    var files = Path.Combine(root, "files.qcom");
                    // Packs a list of files instead of a folder; the names still come out relative
                    // to the source folder.
                    host.Ask(new QFileEventArg(Deflate, false, new[] { Path.Combine(source, "a.txt"), Path.Combine(source, inner_b) }, files));
                    Assert.Equal(0, host.Code);
                    host.Ask(new QFileEventArg(QFileEventArg.EventType.EventType7ZipEnd));
                    using (var zip = Ionic.Zip.ZipFile.Read(files))
                    {
                        Assert.Equal(new[] { "a.txt", "sub/b.bin" }, zip.Entries.Select(e => e.FileName).OrderBy(n => n).ToArray());
                    }
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void HelperReportsFailuresToTheHost()
        {
            var root = NewFolder();
            try
            {
                var source = Path.Combine(root, "src");
                Directory.CreateDirectory(source);
                File.WriteAllText(Path.Combine(source, "a.txt"), "alpha");
                var archive = Path.Combine(root, "src.qproj");

                using (var host = new Host(Process.GetCurrentProcess().Id))
                {
                    // A job that throws comes back as code -100 with its exception, and the helper keeps serving.
                    host.Ask(new QFileEventArg(Path.Combine(root, "out"), Path.Combine(root, "missing.qproj")));
                    Assert.Equal(-100, host.Code);
                    Assert.IsType<FileNotFoundException>(host.Error);
                    host.Ask(new QFileEventArg(QFileEventArg.EventType.EventType7ZipEnd));
                    Assert.Equal(0, host.Code);

                    host.Ask(new QFileEventArg(Deflate, false, source, archive));
                    Assert.Equal(0, host.Code);

                    // An entry that the archive lacks is answered -3, and nothing is shared with the host.
                    host.Ask(new QFileEventArg("QFileCreatorPipes+99", archive, "absent.txt", true));
                    Assert.Equal(QFileClient.ResponseDataType.ResponseDataTypeResultLong, host.Data.Type);
                    Assert.Equal(-3, host.Data.ResultLong);
                    host.Ask(new QFileEventArg(QFileEventArg.EventType.EventType7ZipEnd));
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void HelperEndsWhenTheHostIsGone()
        {
            // A stand-in host process, since this test process must outlive the helper.
            var stand_in = IsWindows
                ? new ProcessStartInfo("powershell", "-NoProfile -Command Start-Sleep 120")
                : new ProcessStartInfo("sleep", "120");
            stand_in.UseShellExecute = false;
            stand_in.CreateNoWindow = true;
            var host_process = Process.Start(stand_in);
            try
            {
                using (var host = new Host(host_process.Id))
                {
                    // While its host process is alive, the helper must still be running after 1.5
                    // seconds.
                    Assert.False(host.Helper.WaitForExit(1500));

                    // Once the host is killed and reaped, the helper has 15 seconds to exit by
                    // itself.
                    host_process.Kill();
                    host_process.WaitForExit();

                    Assert.True(host.Helper.WaitForExit(15000), "the helper kept running after its host was gone");
                }
            }
            finally
            {
                if (!host_process.HasExited)
                {
                    host_process.Kill();
                }
                host_process.Dispose();
            }
        }

        [Fact]
        public void QFileAsksTheHelperWhetherAnEntryIsThere()
        {
            var root = NewFolder();
            // Used to reach QFileHelper's private static helper process and client fields during
            // cleanup.
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            try
            {
                var source = Path.Combine(root, "project");
                Directory.CreateDirectory(source);
                File.WriteAllText(Path.Combine(source, "a.txt"), "alpha");
                var archive = Path.Combine(root, "project.qcom");
                // The archive is built by Ionic, not by the helper, so the helper answers about a
                // zip written by another library.
                using (var zip = new Ionic.Zip.ZipFile())
                {
                    zip.AddDirectory(source);
                    zip.Save(archive);
                }

                // The host's own path: QFileHelper starts the helper and QFile asks it.
                QFileHelper.InitializeQFileCreator();
                using (var qfile = new QFile(archive))
                {
                    // Each IsEntry call goes through the helper started by InitializeQFileCreator.
                    Assert.True(qfile.IsEntry("a.txt"));
                    Assert.False(qfile.IsEntry("b.txt"));
                }
            }
            finally
            {
                // QFileHelper has no way to stop; its helper and client go, so other tests can take the port.
                var helper = typeof(QFileHelper).GetField("_qfile_creator_process", flags).GetValue(null) as Process;
                if (helper != null && !helper.HasExited)
                {
                    helper.Kill();
                }
                (typeof(QFileHelper).GetField("_qfile_client", flags).GetValue(null) as QFileClient)?.Dispose();
                // Leaves no disposed client in the static field.
                typeof(QFileHelper).GetField("_qfile_client", flags).SetValue(null, null);
                Directory.Delete(root, true);
            }
        }
    }
}
