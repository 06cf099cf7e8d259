/*
 * Records commands with the time between them as a list of strings, and replays such a list from a
 * file through the subclass's Send. StartRecording sets the reference time. EntryCommand appends a
 * delay line and the command text for each Record entry, and EndRecording hands back and clears
 * the collected lines. Run reads a saved list and sends each command, pausing at delay lines while
 * keeping the dispatcher responsive.
 */
using Renrano.Utility.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace Renrano.Data.Memento
{
    /// <summary>
    /// コマンドやメメントの実行を行うクラス。
    /// </summary>
    /// <typeparam name="TMemento"></typeparam>
    public abstract class AbstractProgrammable<TMemento>
    {
        /// <summary>
        /// Implemented by subclasses to execute one replayed command; Run also sends the literal
        /// command Refresh before each pause.
        /// </summary>
        protected abstract void Send(string command);


        /// <summary>
        /// 連続的にメメントを実行しているかを判断する変数。<br/>
        /// 主に、録画再生命令を受け取る側で利用することを目的とする。
        /// </summary>
        public bool IsRunningOperation { get; private set; } = false;
        /// <summary>
        /// コマンドやメメント等の命令をプログラムの記録時に利用するメソッド。
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entryType"></param>
        public virtual void EntryCommand(TMemento command, CommandEntryType entryType)
        {
            // Only entries whose type includes the Record flag are recorded, and only between
            // StartRecording and EndRecording.
            if (_isRecoding)
            {
                // Delays under 1 ms produce no delay line. Example: with recording started at time
                // 1000 and a command entered at 1450, Delay:450 and then the command text are
                // added, and the reference time becomes 1450.
                if ((entryType & CommandEntryType.Record) != 0)
                {
                    var time = Renrano.Utility.Debug.ReleasableTraceTime.MilliTime
                        - Renrano.Utility.Debug.TraceTime.DeactivatedTotalTime;

                    var delay = time - _lastRecodeTime;

                    if (delay >= 1)
                        _recording.Add(DELAY + delay.ToString());

                    _recording.Add(command.ToString());

                    _lastRecodeTime = time;
                }
            }
        }
        /// <summary>
        /// 録画を開始するメソッド。
        /// </summary>
        public void StartRecording()
        {
            if (_isRecoding) return;

            _isRecoding = true;
            // The same clock expression as in EntryCommand, so the first delay is measured from
            // the start of recording.
            _lastRecodeTime = Renrano.Utility.Debug.ReleasableTraceTime.MilliTime
                - Renrano.Utility.Debug.TraceTime.DeactivatedTotalTime;
        }
        /// <summary>
        /// 録画を終了するメソッド。記録された命令のリストが返却される。
        /// </summary>
        /// <returns></returns>
        public List<string> EndRecording()
        {
            // Returns null when not recording; otherwise it returns a copy of the lines and clears
            // the buffer for the next recording.
            if (!_isRecoding) return null;

            var result = _recording.ToList();
            _recording.Clear();
            _isRecoding = false;
            return result;
        }
        /// <summary>
        /// プログラムを実行するメソッド。<br/>
        /// 録画機能で保存されているプログラムを入力することで再生することを想定している。
        /// </summary>
        /// <param name="fileName"></param>
        public void Run(string fileName)
        {
            // Playback is refused during recording and during another playback; an unreadable or
            // empty file clears the flag and returns at once.
            if (_isRecoding) return;
            if (IsRunningOperation) return;
            IsRunningOperation = true;
            int speedRate = 3;

            var commands = StringsWriter.Instance.Read(fileName);
            if (commands == null || commands.Count == 0)
            {
                IsRunningOperation = false;
                return;
            }

            while (commands.Count > 0)
            {
                var command = commands.First();
                commands.RemoveAt(0);

                // Delays are shortened by speedRate: Delay:450 sleeps 450 / 3 = 150 ms after
                // Refresh and DoEvents, and lines whose delay does not parse are skipped.
                if (command.StartsWith(DELAY))
                {
                    if (!double.TryParse(command.Replace(DELAY, "").Trim(), out var delay))
                        continue;

                    Send("Refresh");
                    DoEvents();

                    System.Threading.Thread.Sleep((int)(delay / speedRate));
                    continue;
                }

                Send(command);
            }

            IsRunningOperation = false;
        }
        /// <summary>
        /// このクラスでプログラムの録画実行过程を記録するリスト。
        /// </summary>
        private List<string> _recording = new List<string>();
        /// <summary>
        /// プログラムの録画実行の際にコマンド間の遅延を記録する際に利用する予約語。
        /// </summary>
        private const string DELAY = "Delay:";
        /// <summary>
        /// 録画状況を判断するための変数。
        /// </summary>
        private bool _isRecoding = false;
        /// <summary>
        /// 直近にコマンドが記録された時間。遅延の測定に使用される。
        /// </summary>
        private double _lastRecodeTime = 0.0;
        /// <summary>
        /// 描画中に内容を更新する際に利用するメソッド。再描画が命令しているスレッドが、描画を行うスレッドではない時にこのメソッドを呼んでも何も意味しない。
        /// </summary>
        /// <remarks>
        /// 例えば、ボタンを押下して無限ループを起こし、ループ内で以下のメソッドを起動させることで、画面を更新しながらループ内の処理を行うことができる。<br/>
        /// DoEvents()を起動しないと、画面の描画が更新されない。
        /// </remarks>
        public void DoEvents()
        {
            // Runs a nested frame that processes queued dispatcher work until ExitFrames, queued
            // at Background priority, ends it.
            var frame = new DispatcherFrame();

            Dispatcher.CurrentDispatcher.BeginInvoke(
                DispatcherPriority.Background, new DispatcherOperationCallback(ExitFrames), frame);

            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Ends the frame pushed by DoEvents by clearing its Continue flag.
        /// </summary>
        public object ExitFrames(object f)
        {
            ((DispatcherFrame)f).Continue = false;

            return null;
        }
    }
}
