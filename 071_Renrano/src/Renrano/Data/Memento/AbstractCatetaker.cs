/*
 * Keeps an undo/redo history of commands in a list of mementos, each holding numbered command
 * sets. It can also record command strings and replay them from a file through the subclass's
 * Send. A single running index (_current, bounded by _head and _tail) addresses command sets
 * across all mementos, and GetMementoIndexAndIndex turns it into a memento position and a set
 * position. EntryCommand feeds commands in: outside a multi-entry section each one opens a new
 * step through PreSetEntryCommand, which first discards any redo branch and calls SnapShot when a
 * new memento is needed. Undo and Redo move the index and hand it to the subclass's Caretake, and
 * while _caretaing is set EntryCommand adds no history.
 */
using Ionic.Zip;
using MongoDB.Bson;
using Renrano.Core;
using Renrano.Resources;
using Renrano.Runtime.Serialization.Extension;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace Renrano.Data.Memento
{
    /// <summary>
    /// Subclasses supply SnapShot, which must leave at least one memento in _mementsets; Caretake,
    /// which restores the state for a history index; and Send, which executes one replayed command
    /// string.
    /// </summary>
    public abstract class AbstractCatetaker<T, TMemento>
    {
        #region Const

        /// <summary>
        /// Largest span kept between _head and _tail, and also the threshold OrganizeMements uses
        /// when dropping old mementos; it is a field, not a constant, so a subclass can change it.
        /// </summary>
        protected int RECORDCOUNT = 200;

        #endregion

        #region Constructor

        public AbstractCatetaker()
        {
            // The list must exist before Reset runs, since Reset clears it; because Reset is
            // virtual, an override runs here before the derived constructor body.
            _mementsets = new List<DataManagerMemento<T, TMemento>>();
            Reset();
        }

        #endregion

        #region Field

        /// <summary>
        /// _caretaing makes EntryCommand skip history and stops multi-entry sections from opening;
        /// _multiEntry marks an open multi-entry section; _noneEntry makes EntryCommand ignore
        /// commands completely, recording included.
        /// </summary>
        protected Renrano.Utility.CSharp.StateCondition<bool> _caretaing = new Utility.CSharp.StateCondition<bool>(false);
        protected Renrano.Utility.CSharp.StateCondition<bool> _multiEntry = new Utility.CSharp.StateCondition<bool>(false);
        protected Renrano.Utility.CSharp.StateCondition<bool> _noneEntry = new Utility.CSharp.StateCondition<bool>(false);
        protected int _current; // メメントセット中のカレントメメント
        protected int _head; // メメント履歴中で最も古いメメント
        protected int _tail; // メメント履歴中で最も新しいメメント
        protected int _counter;
        /// <summary>
        /// Mementos in order, oldest first; history indexes run through their Histories lists back
        /// to back, so the first memento's sets come first.
        /// </summary>
        protected List<DataManagerMemento<T, TMemento>> _mementsets;

        #endregion

        #region Property

        public int MementoCount => _mementsets.Count;
        /// <summary>
        /// Returns the command lists of every command set in the memento that contains _current,
        /// not only the current step; with no mementos the result is empty.
        /// </summary>
        public ReadOnlyCollection<ReadOnlyCollection<TMemento>> CurrentMemento
        {
            get
            {
                var commands = new List<ReadOnlyCollection<TMemento>>();

                if (GetMementoIndexAndIndex(_current) is Pair<int, int, DataManagerMemento<T, TMemento>, DataManagerMemento<T, TMemento>.CommandSet> pair)
                {
                    foreach (var cSet in _mementsets[pair.Type1].Histories)
                    {
                        commands.Add(cSet.Commands.AsReadOnly());
                    }
                }

                return commands.AsReadOnly();
            }
        }
        public int RecordCount => RECORDCOUNT;
        public bool Catetakeing => _caretaing.State;
        public bool IsRunningOperation { get; private set; }
        public bool IsMultiCommandEntrying => _multiEntry.State;
        /// <summary>
        /// Both are false after Reset, when all three indexes are -1; undo can move back as far as
        /// _head itself.
        /// </summary>
        public bool CanUndo => _current > _head;
        public bool CanRedo => _current < _tail;

        #endregion

        #region Method Public

        protected abstract void Send(string command);

        public virtual void Undo()
        {
            if (CanUndo)
            {
                // The index moves first so Caretake receives the step to restore, and Undoed fires
                // only after Caretake returns.
                _current--;
                Caretake(_current);

                OnUndoed();
            }
        }
        public virtual void Redo()
        {
            if (CanRedo)
            {
                _current++;
                Caretake(_current);

                OnRedoed();
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// Undoed and Redoed are raised with false after each successful step;
        /// EndMultiEntryCommandEvent is raised when a multi-entry section closes.
        /// </summary>
        public event Renrano.Core.HistoryEventHandler Undoed;
        public event Renrano.Core.HistoryEventHandler Redoed;
        public event System.EventHandler Edited;
        public event Renrano.Core.HistoryEventHandler EndMultiEntryCommandEvent;

        protected void OnUndoed()
        {
            if (Undoed != null)
                Undoed(this, false);
        }
        protected void OnRedoed()
        {
            if (Redoed != null)
                Redoed(this, false);
        }

        #endregion

        #region Record

        public abstract void SnapShot();

        /// <summary>
        /// 複数個記録する際に、最初の記録の前に一度だけ実行する処理を保持するフィールド。
        /// </summary>
        public Action _multiPreSetEntryCommand;

        /// <summary>
        /// メメント内部の描画を再現するために利用するメソッド。<br/>
        /// 具体的な実行のために子クラスでオーバーライドする必要がある。
        /// </summary>
        /// <param name="tohistory"></param>
        protected abstract void Caretake(int tohistory);

        /// <summary>
        /// コマンドやメメントを再利用のために記録するメソッド。
        /// </summary>
        /// <param name="command"></param>
        public void EntryCommand(TMemento command)
        {
            EntryCommand(command, CommandEntryType.Undo);
        }
        /// <summary>
        /// コマンドやメメントを再利用のために記録するメソッド。
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entryType"></param>
        public virtual void EntryCommand(TMemento command, CommandEntryType entryType)
        {
            // This check comes before everything else, so commands inside a none-entry section are
            // neither recorded nor kept in the history.
            if (_noneEntry.State) return;

            // While recording, the text comes from ProjectMementoHasCommand.Command when available
            // and from ToString otherwise, and any text containing MOUSE is left out; this runs
            // before the entry-type checks, so None entries are recorded too.
            if (_isRecoding)
            {
                string c = null;
                if ((command as ProjectMementoHasCommand) != null)
                {
                    c = (command as ProjectMementoHasCommand).Command;
                }
                else
                {
                    c = command.ToString();
                }

                if (!c.Contains("MOUSE"))
                    _recording.Add(c);
            }

            // None entries and entries made during caretaking stop here, so replaying a step
            // through Caretake never adds new steps.
            if (entryType == CommandEntryType.None)
                return;
            if (_caretaing.State)
                return;

            // Outside a section each command opens its own step; inside one, the pending action
            // runs for the first command only and is then cleared, so later commands of the
            // section join the same step, and a section that receives no command creates no step.
            if ((entryType & CommandEntryType.Undo) != 0)
            {
                if (!_multiEntry.State)
                {
                    PreSetEntryCommand();
                }
                else if (_multiPreSetEntryCommand != null)
                {
                    _multiPreSetEntryCommand();
                    _multiPreSetEntryCommand = null;
                }

                // The command goes into the set at the possibly just advanced _current index; when
                // no mementos exist or no set is found there, it is dropped.
                if (GetMementoIndexAndIndex(_current) is Pair<int, int, DataManagerMemento<T, TMemento>, DataManagerMemento<T, TMemento>.CommandSet> p
                    && p.Type4 != null)
                {
                    p.Type4.Commands.Add(command);
                }
            }
        }

        /// <summary>
        /// コマンドやメメントを再利用のために複数個記録するメソッド。<br/>
        /// using句内で記録する情報を入力することで、記録される情報のひとまとめにすることができる。
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_MultiEntryCommand()
        {
            // Nested sections, or a section opened during caretaking, get an empty disposable, so
            // only the outermost section groups commands and raises EndMultiEntryCommandEvent.
            if (_caretaing.State) return CallbackSection.Empty;
            if (_multiEntry.State) return CallbackSection.Empty;

            StartMultiEntryCommand();

            // Combines the callback that runs EndMultiEntryCommand with the section that holds
            // _multiEntry at true.
            return DisposablePair.New(
                new CallbackSection(EndMultiEntryCommand),
                _multiEntry.CreateSection_Change(true));
        }
        /// <summary>
        /// 録画機能で記録を行わないコマンドやメメントを記録するメソッド。<br/>
        /// using句内で記録する情報を入力することで、記録が行われないことを保証することができる。
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_NoneEntryCommand()
        {
            // Returns an empty section when one is already open, so only the outermost section
            // changes _noneEntry.
            if (_noneEntry.State) return CallbackSection.Empty;
            return _noneEntry.CreateSection_Change(true);
        }

        /// <summary>
        /// 複数個記録することを開始するメソッド。
        /// </summary>
        protected virtual void StartMultiEntryCommand()
        {
            // The pending action is PreSetEntryCommand itself; EntryCommand runs it at the first
            // command of the section.
            _multiPreSetEntryCommand = PreSetEntryCommand;
        }
        /// <summary>
        /// 複数個記録することを終わりにするメソッド。
        /// </summary>
        protected virtual void EndMultiEntryCommand()
        {
            // Drops the pending step opening when no command arrived during the section.
            _multiPreSetEntryCommand = null;
            if (EndMultiEntryCommandEvent != null)
                EndMultiEntryCommandEvent(this, false);
        }

        /// <summary>
        /// 記録した情報を全て破棄するメソッド。<br/>
        /// リロード等を行う際に使用する。
        /// </summary>
        public virtual void Reset()
        {
            // The state objects are replaced rather than changed, and _noneEntry is left as it is.
            _multiEntry = new StateCondition<bool>(false);
            _caretaing = new StateCondition<bool>(false);

            // -1 means no step exists; the first PreSetEntryCommand raises _tail and _current to
            // 0.
            _head = _tail = _current = -1;
            _mementsets.Clear();

            Logger.Default.Out(GetType().Name + "#Reset");
        }

        /// <summary>
        /// プログラムを実行するメソッド。<br/>
        /// 録画機能で保存されているプログラムを入力することで再生することを想定している。
        /// </summary>
        /// <param name="fileName"></param>
        public void Run(string fileName)
        {
            // Playback is refused while recording and while another playback is running.
            if (_isRecoding)
                return;
            if (IsRunningOperation)
                return;
            IsRunningOperation = true;
            // 高速化用の係数
            int speedRate = 3;

            // A local function, so that a line naming an existing file can play that file
            // recursively before the remaining lines continue.
            void action(string a)
            {
                // 録画された文章を取得
                var readedText = StringsWriter.Instance.Read(a);
                var datas = readedText;
                if (datas == null)
                    return;
                while (datas.Count > 0)
                {
                    var text_byInFile = datas.First();
                    datas.RemoveAt(0);

                    // ファイル名が含まれていたら
                    if (text_byInFile is string legacyMessage &&
                        Renrano.Utility.IO.Path.IsEnablePath(legacyMessage) &&
                        System.IO.File.Exists(legacyMessage))
                    {
                        action(legacyMessage);

                        continue;
                    }

                    // 遅延情報があったら
                    if (text_byInFile.StartsWith(DELAY))
                    {
                        // A delay line such as Delay:900 refreshes the view, lets the dispatcher
                        // process pending work, then sleeps 900 / 3 = 300 ms; a delay that does
                        // not parse is skipped.
                        if (!double.TryParse(text_byInFile.Replace(DELAY, "").Trim(), out var delay))
                            continue;
                        Send("Refresh");
                        DoEvents();

                        System.Threading.Thread.Sleep((int)(delay / speedRate));
                        continue;
                    }
                    // Any other line is passed to the subclass as a command.
                    Send(text_byInFile);
                }
            }
            action(fileName);

            IsRunningOperation = false;
        }

        #endregion

        #region Method Private

        private List<string> _recording = new List<string>();
        /// <summary>
        /// 録画状況を判断するための変数。
        /// </summary>
        private bool _isRecoding = false;
        /// <summary>
        /// プログラムの録画実行の際にコマンド間の遅延を記録する際に利用する予約語。
        /// </summary>
        private const string DELAY = "Delay:";
        /// <summary>
        /// 直近にコマンドが記録された時間。遅延の測定に使用される。
        /// </summary>
        private double _lastRecodeTime = 0.0;
        /// <summary>
        /// プログラムの録画を開始するメソッド。
        /// </summary>
        public void StartRecording()
        {
            if (_isRecoding) return;

            _isRecoding = true;
            _lastRecodeTime = ReleasableTraceTime.MilliTime - TraceTime.DeactivatedTotalTime;
        }
        /// <summary>
        /// プログラムの録画を終了するメソッド。記録される内容は、録画開始から終了までに記録された内容である。
        /// </summary>
        /// <returns></returns>
        public List<string> EndRecording()
        {
            // Returns null when not recording; otherwise it returns a copy of the collected lines
            // and empties the buffer for the next recording.
            if (!_isRecoding) return null;

            var result = _recording.ToList();
            _recording.Clear();
            _isRecoding = false;
            return result;
        }

        /// <summary>
        /// 描画中に内容を更新する際に利用するメソッド。再描画が命令しているスレッドが、描画を行うスレッドではない時にこのメソッドを呼んでも何も意味しない。
        /// </summary>
        public void DoEvents()
        {
            // Pushes a nested frame that keeps processing the dispatcher queue until the
            // Background-priority ExitFrames callback runs, which comes after pending
            // higher-priority work such as rendering.
            DispatcherFrame frame = new DispatcherFrame();

            Dispatcher.CurrentDispatcher.BeginInvoke(
                DispatcherPriority.Background, new DispatcherOperationCallback(ExitFrames), frame);

            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Stops the frame pushed by DoEvents by clearing its Continue flag.
        /// </summary>
        public object ExitFrames(object f)
        {
            ((DispatcherFrame)f).Continue = false;

            return null;
        }
        #endregion
        /// <summary>
        /// A new memento is needed when none exists or the last one already holds MAXCOMMANDCOUNT
        /// command sets; otherwise the next step goes into the last memento.
        /// </summary>
        protected virtual bool MustSnopShot()
        {
            var last = _mementsets.LastOrDefault();

            if (last == null) return true;

            var maxCount = DataManagerMemento<T, TMemento>.MAXCOMMANDCOUNT;

            if (last.Histories.Count() < maxCount)
                return false;

            return true;
        }

        /// <summary>
        /// 内部の処理の都合上膨大な量のメメントが記録される。それを整理し、描画を軽くするメソッドが本メソッド。
        /// </summary>
        protected void OrganizeMements()
        {
            // num sums the sets of every memento after the first; while it reaches RECORDCOUNT,
            // the first memento is dropped and all indexes shift down by its set count. Example
            // with counts 50, 100, 100, 60 and RECORDCOUNT 200: num is 260, the 50-set memento
            // goes and the indexes drop by 50, num becomes 160 and the loop stops.
            int num = 0, i = 1;
            for (; i < _mementsets.Count; i++)
            {
                num += _mementsets[i].Histories.Count;
            }

            while (num - RECORDCOUNT >= 0)
            {
                _head -= _mementsets[0].Histories.Count;
                _tail -= _mementsets[0].Histories.Count;
                _current -= _mementsets[0].Histories.Count;
                _mementsets.RemoveAt(0);

                if (_mementsets.Count == 0)
                    break;

                num -= _mementsets[0].Histories.Count;
            }
        }

        /// <summary>
        /// submoduleごとにメメントを記録するのは手間がかかるため、メインモジュールでまとめて記録する。
        /// </summary>
        protected void PreSetEntryCommand()
        {
            // Starting a new step while redo steps exist discards them: every memento after the
            // current one and every set after the current one in its memento are removed and
            // disposed, and _tail moves back to _current.
            if (CanRedo)
            {
                if (GetMementoIndexAndIndex(_current) is Pair<int, int, DataManagerMemento<T, TMemento>, DataManagerMemento<T, TMemento>.CommandSet> p)
                {
                    if (p.Type3 != null)
                    {
                        foreach (var s in _mementsets.Skip(p.Type1 + 1).Reverse().ToArray())
                        {
                            _mementsets.Remove(s);
                            s.SafeDispose();
                        }
                        foreach (var s in p.Type3.Histories.Skip(p.Type2 + 1).Reverse().ToArray())
                        {
                            p.Type3.Histories.Remove(s);
                            s.SafeDispose();
                        }
                        _tail = _current;
                    }
                }
            }

            if (MustSnopShot())
                SnapShot();

            // SnapShot must have left at least one memento here; the new step opens in the last
            // memento, after which _tail and _current both advance by one.
            _mementsets[_mementsets.Count - 1].NextCommandSet();

            _tail++;
            _current++;

            // Keeps at most RECORDCOUNT steps undoable, never letting _head go below -1: with
            // RECORDCOUNT 200, _head -1 and _tail 200, _head becomes 0.
            if (_head + RECORDCOUNT < _tail)
                _head = _tail - RECORDCOUNT;
            if (_head < -1)
                _head = -1;
        }

        /// <summary>
        /// Converts a global step index into (memento position, set position, memento, set) by
        /// subtracting each memento's set count in turn. Example with set counts 3 and 2: index 4
        /// passes the first memento (4 - 3 = 1) and gives memento 1, set 1. Returns null when no
        /// mementos exist; the index must be below the total set count.
        /// </summary>
        protected Pair<int, int, DataManagerMemento<T, TMemento>, DataManagerMemento<T, TMemento>.CommandSet> GetMementoIndexAndIndex(int current)
        {
            int c = current, i = 0;
            
            DataManagerMemento<T, TMemento> memento = null;
            DataManagerMemento<T, TMemento>.CommandSet commandSet = null;
            
            if (_mementsets.Count != 0)
            {
                while (c >= _mementsets[i].Histories.Count)
                {
                    c -= _mementsets[i].Histories.Count;
                    i++;
                }
                memento = _mementsets.At(i);

            }
            else
            {
                return null;
            }

            if (memento != null)
            {
                commandSet = memento.Histories.At(c);
            }

            return Pair.New(i, c, memento, commandSet);
        }
    }
}
