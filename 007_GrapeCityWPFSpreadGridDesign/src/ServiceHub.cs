/*
 * Two processes talk over a named pipe with StreamJsonRpc. StartServer listens on a pipe named
 * after its own process ID and serves a given IVsixService object. ConnectAsync builds the same
 * name from its parent's process ID, so the names only match when the caller is a direct child of
 * the server's process. After the first successful connection the client proxy is cached, and a
 * failure returns null. Errors appear in message boxes only when the SgVsixDebug environment
 * variable equals "true".
 */
using StreamJsonRpc;
using System;
using System.Diagnostics;
using System.IO.Pipes;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace GrapeCity.WPF.SpreadGrid.Design
{
    public static class ServiceHub
    {
        static IVsixService s_vsixSide;
        /// <summary>
        /// For process ID 1234 this gives "sslvsdesignpackage4atpid1234".
        /// </summary>
        const string ServerNameFormat = "sslvsdesignpackage4atpid{0}";
        /// <summary>
        /// Stays null until InDebugMode is first read, then keeps that answer for the life of the
        /// process.
        /// </summary>
        static bool? s_inDebugMode;

        public static async Task<IVsixService> ConnectAsync()
        {
            // Only a successful connection is cached, so a call after a failure tries again.
            if (s_vsixSide != null)
                return s_vsixSide;
            try
            {
                Process process = Process.GetCurrentProcess();
                int vsProcId = process.GetParentProcessId();
                string serverName = string.Format(ServerNameFormat, vsProcId);
                var client = new NamedPipeClientStream(
                    ".",
                    serverName,
                    PipeDirection.InOut,
                    PipeOptions.Asynchronous);

                CancellationTokenSource connectTimeout = new CancellationTokenSource();
                // When 10 seconds pass without a server, ConnectAsync throws
                // OperationCanceledException, and the catch below turns that into a null result.
                connectTimeout.CancelAfter(TimeSpan.FromSeconds(10));
                await client.ConnectAsync(connectTimeout.Token);

                // Attach creates a proxy implementing the interface and starts reading the stream;
                // each proxy call becomes a JSON-RPC request to the server's object.
                return s_vsixSide = JsonRpc.Attach<IVsixService>(client);
            }
            catch (Exception ex)
            {
                if(InDebugMode)
                {
                    MessageBox.Show("Init xdesproc ipc client failed." + Environment.NewLine + ExpandException(ex), "GcSpreadGrid Internal Error");
                    DebugHelper.ShowLoadedAssemblies();
                    DebugHelper.ShowAssemblyLog();
                }
                return null;
            }
        }

        static bool InDebugMode
        {
            get
            {
                if (s_inDebugMode == null)
                {
                    // The comparison ignores case, so "TRUE" also turns it on; an unset variable
                    // gives false.
                    s_inDebugMode = string.Equals(Environment.GetEnvironmentVariable("SgVsixDebug"), "true", StringComparison.OrdinalIgnoreCase);
                }
                return s_inDebugMode.Value;
            }
        }

        public static void StartServer(IVsixService serviceObject)
        {
            try
            {
                Process process = Process.GetCurrentProcess();
                int myProcId = process.Id;
                string pipeName = string.Format(ServerNameFormat, myProcId);

                // The loop runs on the thread pool, so StartServer returns at once.
                Task pipeServerTask = Task.Run(async () =>
                {
                    try
                    {
                        while (true)
                        {
                            // A limit of one instance means one client at a time, and a fresh pipe
                            // is created after each session ends.
                            using (NamedPipeServerStream pipeServer = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
                            {
                                await pipeServer.WaitForConnectionAsync().ConfigureAwait(false);

                                try
                                {
                                    using (var jr = JsonRpc.Attach(pipeServer, serviceObject))
                                    {
                                        // Completion finishes when the connection closes, for
                                        // example when the client disconnects.
                                        await jr.Completion;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure here ends only the current session; the loop then
                                    // goes back to waiting for the next client.
                                    if (InDebugMode)
                                    {
                                        MessageBox.Show("Devenv ipc session failed." + Environment.NewLine + ExpandException(ex), "GcSpreadGrid Internal Error");
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached only when creating or waiting on the pipe throws, which ends the
                        // server for good.
                        if (InDebugMode)
                        {
                            MessageBox.Show("Devenv ipc srv stopped." + Environment.NewLine + ExpandException(ex), "GcSpreadGrid Internal Error");
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                if (InDebugMode)
                {
                    MessageBox.Show("Init devenv ipc srv failed." + Environment.NewLine + ExpandException(ex), "GcSpreadGrid Internal Error");
                }
            }
        }

        private static string ExpandException(Exception ex)
        {
            StringBuilder errMsg = new StringBuilder();
            ExpandException(ex, errMsg, 0);
            return errMsg.ToString();
        }

        private static void ExpandException(Exception ex, StringBuilder errMsg, int layer)
        {
            // Nesting through LoaderExceptions or InnerExceptions adds a layer; plain
            // InnerException chains do not, so only those collections count toward the limit of
            // 10.
            if (layer >= 10)
            {
                errMsg.AppendLine("<Truncated to avoid stack overflow>");
                return;
            }

            Exception e = ex;
            while (e != null)
            {
                errMsg.AppendLine(e.GetType().FullName + ":");
                errMsg.AppendLine(e.Message);

                // The listed children already cover the inner errors, so e = null ends the walk,
                // since AggregateException's InnerException is its first inner one. A null entry
                // in LoaderExceptions adds nothing, because the loop stops at once.
                if (e is ReflectionTypeLoadException rtle)
                {
                    errMsg.AppendLine("LoaderExceptions: ");
                    foreach (var item in rtle.LoaderExceptions)
                    {
                        ExpandException(item, errMsg, layer + 1);
                    }
                    e = null;
                }
                else if (e is AggregateException ae)
                {
                    errMsg.AppendLine("InnerExceptions: ");
                    foreach (var item in ae.InnerExceptions)
                    {
                        ExpandException(item, errMsg, layer + 1);
                    }
                    e = null;
                }
                else 
                {
                    // A plain exception chain is walked in a loop, with a header line before each
                    // inner exception.
                    e = e.InnerException;
                    if(e != null)
                    {
                        errMsg.AppendLine("InnerException: ");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Both ends of the pipe share this contract: calls on the proxy from ConnectAsync run on the
    /// object passed to StartServer.
    /// </summary>
    public interface IVsixService
    {
        Task<string> PeekNewDocumentPathAsync();
        Task<string> CreateNewDocumentAsync();
        Task EditDocumentAsync(string documentFilePath);
        Task ShowAboutDialogAsync();
        Task<string> GetActiveFolderRelativePathAsync();
        Task <string> GetFullPathAsync(string docPathRelativeToProject);
        Task EnsureLicxFileAsync();
    }
}
