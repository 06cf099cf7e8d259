/*
 * Runs a helper process that keeps serving for as long as a watched process is alive. Main parses
 * two arguments, creates a QFileServer, readies its callback, sets the 7-Zip library path and then
 * sends the boot notice. After that it polls once a second and exits as soon as the watched
 * process ID can no longer be found. Every 30 polls it calls KeepAlive, and two failures in a row
 * end the loop.
 */
using System.IO.Pipes;
using SevenZip;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.IO.MemoryMappedFiles;
using System.Collections.Concurrent;

namespace Renrano.QFileCreator
{
    class Start
    {

        /// <summary>
        /// Parsed command line. The first argument must parse as an int, which becomes the watched
        /// process ID, and the same text is kept as the port string. The second argument is the
        /// 7z.dll path.
        /// </summary>
        private class QFileCreatorArgument
        {
            private int _qid = 0;
            private string _port_number = null;
            private string _7zdll_path = null;

            public QFileCreatorArgument() { }

            public bool Parse(string[] args)
            {
                // Any argument count other than exactly two rejects the command line, and Main
                // then returns without starting the server.
                if (args.Length != 2)
                {
                    return false;
                }

                if (!int.TryParse(args.ElementAt(0), out _qid))
                {
                    return false;
                }

                _port_number = args.ElementAt(0);
                _7zdll_path = args.ElementAt(1);

                return true;
            }

            public int GetQProcessID()
            {
                return _qid;
            }
            public string Get7zDllPath()
            {
                return _7zdll_path;
            }

            public string GetPortNumber()
            {
                return _port_number;
            }
        }

        private static QFileServer _qfile_server = null;

        public static void Main(string[] args)
        {
            var arg = new QFileCreatorArgument();
            if (!arg.Parse(args))
            {
                return;
            }

            // BootedNotify is sent last, after the callback is ready and the 7-Zip library path is
            // set.
            _qfile_server = new QFileServer(arg.GetPortNumber());
            _qfile_server.ReadyQFileCallback();
            SevenZip.SevenZipBase.SetLibraryPath(arg.Get7zDllPath());
            _qfile_server.BootedNotify();

            int count = 0;
            int fcount = 0;
            while (true)
            {
                System.Threading.Thread.Sleep(1000);
                if (!_is_alive_renrano(arg))
                {
                    break;
                }

                ++count;
                // Thirty one-second ticks give about 30 seconds between KeepAlive calls. A
                // successful call resets fcount and a failed one increments it. Example: fail,
                // fail makes fcount 2, which is greater than 1, so the loop breaks. Fail, then
                // success, resets fcount to 0.
                if (count >= 30)
                {
                    count = 0;
                    try
                    {
                        _qfile_server.KeepAlive();
                        fcount = 0;
                    }
                    catch
                    {
                        ++fcount;
                        if (fcount > 1)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when a process with the stored ID can be obtained. Any exception
        /// during the lookup yields false.
        /// </summary>
        private static bool _is_alive_renrano(QFileCreatorArgument argment)
        {
            try
            {
                // GetProcessById throws when no process has that ID, which the catch turns into
                // false.
                // Disposed at once: Mono answers later look-ups of a pid from a Process still held,
                // even after that process has ended.
                using (var p = Process.GetProcessById(argment.GetQProcessID()))
                {
                    if (null == p)
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
