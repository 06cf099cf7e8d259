/*
 * Manages a helper process and the client that talks to it, all through static state shared by
 * every caller. Initialization kills any earlier helper, builds a new client with this process's
 * ID, hooks its callbacks, starts the helper and waits briefly for its booted notice. Request
 * sends an event through the client with retries and re-initialization. Responses arrive through
 * the callback and are stored per thread ID, so the Try methods, run on the same thread, read the
 * values that answer its last request. A lock guards the two response dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Renrano.QFileCreator
{
    public class QFileHelper
    {
        /// <summary>
        /// Set at the start of every initialization, even if booting then fails.
        /// </summary>
        private static bool _is_initialize = false;
        private static Process _qfile_creator_process = null;
        /// <summary>
        /// Starts at 0 with a maximum of 1; the booted notice raises it and booting waits on it.
        /// </summary>
        private static SemaphoreSlim _qfile_boot_semaphor = new SemaphoreSlim(0, 1);
        private static QFileClient _qfile_client = null;
        /// <summary>
        /// Keyed by thread ID; an entry stays until the next response for the same ID replaces it.
        /// </summary>
        private static Dictionary<int, (int code, Exception exception)> _qfile_response_status = new Dictionary<int, (int code, Exception exception)>();
        private static Dictionary<int, QFileClient.ResposeData> _qfile_response_data = new Dictionary<int, QFileClient.ResposeData>();
        private static object _lock = new object();

        public static void InitializeQFileCreator()
        {
            _is_initialize = true;
            if (_qfile_creator_process != null)
            {
                try
                {
                    _qfile_creator_process.Kill();
                    // Waits at most 2 seconds; errors such as the process having already exited
                    // are swallowed.
                    _qfile_creator_process.WaitForExit(2000);
                }
                catch
                {
                }
            }
            if (_qfile_client != null)
            {
                _qfile_client.Dispose();
                _qfile_client = null;
            }
            var self_process_id = Process.GetCurrentProcess().Id.ToString();
            _qfile_client = new QFileClient(self_process_id);
            // Removing each handler before adding it keeps it attached only once.
            _qfile_client.QFileClientCallbackEventHandler -= QFileClientCallback;
            _qfile_client.QFileClientKeepAliveEventHandler -= QFileClientKeepAlive;
            _qfile_client.QFileClientBootedNotifyEventHandler -= QFileClientBootedNotify;

            _qfile_client.QFileClientCallbackEventHandler += QFileClientCallback;
            _qfile_client.QFileClientKeepAliveEventHandler += QFileClientKeepAlive;
            _qfile_client.QFileClientBootedNotifyEventHandler += QFileClientBootedNotify;

            // Boot or readiness failures are swallowed, so initialization does not throw from
            // these steps.
            try
            {
                _boot_qfile_creator(self_process_id, Get7ZDLLPath());
                _qfile_client.ReadySearverRequest();
            }
            catch
            {
            }

        }

        /// <summary>
        /// 別プロセス「Renrano.Bootstrap.QFileCreator.exe」にQFileCreatorのイベントを発行する
        /// 引数の QFileEventArgs を確認して何を実行するかが決まる
        /// </summary>
        /// <param name="arg">実行するコマンド</param>
        /// <returns></returns>
        public static bool Request(QFileEventArg arg)
        {
            if (_qfile_client == null)
            {
                // With no client yet, this call only initializes and reports failure; the caller
                // must send the request again.
                InitializeQFileCreator();
                Utilitiy_.Break();
                return false;
            }
            int retry = 0;
            // count_max 1 with a post-increment test gives two tries: retry 0 passes the check,
            // retry 1 does not, with a re-initialization after each failed try.
            int count_max = 2 - 1;

            do
            {
                if (_request(arg))
                {
                    return true;
                }
                InitializeQFileCreator();
                
            } while (retry++ < count_max);

            Utilitiy_.Break();
            return false;
        }

        public static bool IsInitialize()
        {
            return _is_initialize;
        }

        public static string Get7ZDLLPath()
        {
            return Utilitiy_.Get7zdllPath(new string[0]);
        }

        public static bool TryGetResponseLongValue(out long response_data)
        {
            response_data = 0;
            // Matches the thread ID the callback stored, so this must run on the thread that made
            // the request.
            var current_id = Thread.CurrentThread.ManagedThreadId;
            QFileClient.ResposeData current = null;
            lock (_lock)
            {
                if (_qfile_response_data.ContainsKey(current_id))
                {
                    current = _qfile_response_data[current_id];
                }
            }
            // Also false when no entry exists, since a null current makes the comparison unequal.
            if (current?.Type != QFileClient.ResponseDataType.ResponseDataTypeResultLong)
            {
                return false;

            }
            response_data = current.ResultLong;
            return true;
        }

        public static bool TryGetResponseBoolValue(out bool response_data)
        {
            response_data = false;
            var current_id = Thread.CurrentThread.ManagedThreadId;
            QFileClient.ResposeData current = null;
            lock (_lock)
            {
                if (_qfile_response_data.ContainsKey(current_id))
                {
                    current = _qfile_response_data[current_id];
                }
            }
            if (current?.Type != QFileClient.ResponseDataType.ResponseDataTypeResultBool)
            {
                return false;

            }
            response_data = current.ResultBool;
            return true;
        }

        /// <summary>
        /// QFileCreator に 要求を送った後の返答を受けるイベント
        /// </summary>
        /// <param name="success_code">すべて成功時は 0 何らかの失敗時は -1</param>
        /// <param name="exception">失敗時は Exception 型のエラー</param>
        public static void QFileClientCallback(int success_code, Exception exception, QFileClient.ResposeData data)
        {
            // Responses without data are dropped, so no status is stored for them.
            if (data != null)
            {
                lock (_lock)
                {
                    _qfile_response_status[data.ThreadID] = (success_code, exception);
                    _qfile_response_data[data.ThreadID] = data;
                }
            }
        }

        /// <summary>
        /// QFileCreator サーバーへ 定期的に送られてくるイベント
        /// </summary>
        public static void QFileClientKeepAlive()
        {
            _qfile_client.OnKeepAlive();
        }

        public static void QFileClientBootedNotify()
        {
            // Releasing only at count 0 keeps the semaphore within its maximum of 1, where an
            // extra Release would throw.
            if (_qfile_boot_semaphor.CurrentCount == 0)
            {
                _qfile_boot_semaphor.Release();
            }
        }

        private static bool _request(QFileEventArg arg)
        {
            int retry = 0;
            int count_max = 3;

            do
            {
                try
                {
                    // Up to three sends; each exception counts as a try, and three failures return
                    // false.
                    _qfile_client.OnQFileEvent(arg);

                }
                catch
                {
                    retry++;
                    continue;
                }
                break;
            } while (retry < count_max);
            if (retry >= count_max)
            {
                return false;

            }

            (int code, Exception exception) status;
            lock (_lock)
            {
                // If no status was stored, status stays (0, null) and the request counts as a
                // success. A non-zero code throws the stored exception out through Request, which
                // does not catch it.
                _qfile_response_status.TryGetValue(arg.CurrentThreadID, out status);
            }
            if (status.code != 0)
            {
                throw status.exception;
            }
            return true;



        }

        private static void _boot_qfile_creator(string self_process_id, string dll_path)
        {
            if (_qfile_creator_process != null)
            {
                try
                {
                    _qfile_creator_process.Kill();
                    _qfile_creator_process.WaitForExit(2000);
                }
                catch
                {
                }
            }

            ProcessStartInfo info = new ProcessStartInfo();
            var current_dir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Passes this process's ID and the quoted DLL path, e.g. 1234 "C:\lib\7z.dll".
            info.Arguments = $"{self_process_id} \"{dll_path}\"";
            info.FileName = Utilitiy_.Combine(current_dir, "Renrano.Bootstrap.QFileCreator.exe");
            info.UseShellExecute = false;
            info.ErrorDialog = false;
            info.CreateNoWindow = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;

            // 起動したプロセスに入力できるように
            if (Utilitiy_.IsDebug)
            {
                info.RedirectStandardInput = true;
            }
            _qfile_creator_process = System.Diagnostics.Process.Start(info);

            // A notice left over from an earlier boot is drained first, so the wait below needs a
            // fresh one. That 2-second wait ignores its result, so a helper that never signals
            // still lets initialization continue.
            if (_qfile_boot_semaphor.CurrentCount == 1)
            {
                _qfile_boot_semaphor.Wait(10);

            }

            // 2秒待って起動しなかったら失敗したとみなす
            _qfile_boot_semaphor.Wait(2000);

        }
    }
}
