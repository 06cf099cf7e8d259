/*
 * Pieces of the paste command, tied together by per-document edit history watchers.
 * PasteObjectPushBack confirms a paste. It reads the state of the current mode, and if the
 * document's edit count has grown since its watcher was made, it refreshes net history through
 * UndoCommand2.RefreshNetHistory. Watchers live in a static dictionary keyed by DocumentPath, so
 * all instances for one document share one watcher. StartHistory should run when the paste begins;
 * otherwise the baseline is taken whenever a watcher is first created on demand. PasteObjectCancel
 * only switches to the Select command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Drawing;

namespace Renrano.Command.PCB.DetailCommand
{
    public class PasteObjectCommand
    {
        public PasteObjectCommand()
        {
        }

        /// <summary>
        /// 右クリック、タイルメニューの「貼り付け」のコマンドを実行したときに実行する事項
        /// </summary>
        public class PasteObject
        {
            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;

            protected Point _mouseup_screen_point;

            public PasteObject(IPCBDataCore window, int x, int y, DetailCommandModeManager mgr)
            {
                _window = window;
                _mouseup_screen_point = new Point(x, y);
                _mgr = mgr;
            }

            public void Execute()
            {
                // Does nothing unless the current mode is a PasteObjectMode.
                if (_mgr.CurrentMode is PasteObjectMode pasteObjMode)
                {
                    pasteObjMode.GetState();
                }
            }

            /// <summary>
            /// Close is empty, so the watcher stays in the dictionary until StartHistory replaces
            /// it.
            /// </summary>
            public static void CloseMode(IPCBDataCore window)
            {
                PasteObjectPushBack.DestoryHistory(window);
            }
        }

        /// <summary>
        /// Keeps window.History.EditCount from construction as the baseline for later comparisons.
        /// </summary>
        private class EditHistoryWatcher
        {
            IPCBDataCore window;
            int initCount;
            public EditHistoryWatcher(IPCBDataCore p)
            {
                window = p;
                initCount = window.History.EditCount;
            }
            public void SetTargets(IEnumerable<AbstractData> data)
            {
            }
            /// <summary>
            /// For example, a baseline of 5 and a count of 8 give 3; a count of 3, such as after
            /// undoing below the baseline, gives 0 rather than -2.
            /// </summary>
            public int GetEditCountSinceStart()
            {
                int result = 0;
                if (window.History.EditCount > initCount)
                {
                    result = window.History.EditCount - initCount;
                }
                return result;
            }
            /// <summary>
            /// Refreshes net history only when the count has risen above the baseline, so pastes
            /// that change nothing add no history.
            /// </summary>
            public void CommitIfEdited()
            {
                if (window.History.EditCount > initCount)
                {
                    UndoCommand2.RefreshNetHistory(window, true, false);
                }
            }
            public void Close()
            {
            }
        }

        /// <summary>
        /// 貼り付け先を指定し、「貼り付け」の処理を実行する
        /// PasteObjectModeクラス内から、カーソルでダブクリが一回行われると発火する
        /// </summary>
        public class PasteObjectPushBack
        {
            /// <summary>
            /// Static and keyed only by document path, so it is shared by every window with the
            /// same path and outlives each command instance.
            /// </summary>
            private static Dictionary<string, EditHistoryWatcher> managerDic = new Dictionary<string, EditHistoryWatcher>();
            private static Dictionary<string, IEnumerable<AbstractData>> targetsDic = new Dictionary<string, IEnumerable<AbstractData>>();

            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;

            public PasteObjectPushBack(IPCBDataCore window, DetailCommandModeManager mgr)
            {
                _window = window;
                _mgr = mgr;
            }

            public static void SetMemorizeTargets(IPCBDataCore window, IEnumerable<AbstractData> data)
            {
            }

            public static void Memorizing(IPCBDataCore window)
            {
            }

            /// <summary>
            /// 履歴を保存する用のクラスを作成
            /// 貼り付け対象が作成された時に発火している模様
            /// </summary>
            public static void StartHistory(IPCBDataCore window)
            {
                // Overwrites any earlier watcher, which resets the baseline to the current edit
                // count.
                managerDic[window.DocumentPath] = new EditHistoryWatcher(window);
            }

            public static void DestoryHistory(IPCBDataCore window)
            {
                HistoryAction(window).Close();
            }

            /// <summary>
            /// コマンドを確定する
            /// 「貼り付け」処理用
            /// </summary>
            public void PushBack()
            {
                ModeStateReader reader = new ModeStateReader(_window, _mgr);
                PasteObjectState state = reader.GetCurrentModeState();
                // ModeStateReader reports the Paste state when the mode is no longer a
                // PasteObjectMode, so a confirm still commits in that case.
                if (state == PasteObjectState.PasteObjectStatePaste)
                {
                    if (IsEdited())
                    {
                        saveHisotry();
                    }
                }
            }

            private bool IsEdited()
            {
                return HistoryAction(_window).GetEditCountSinceStart() > 0;
            }

            private void saveHisotry()
            {
                HistoryAction(_window).CommitIfEdited();
            }

            /// <summary>
            /// Creates a watcher on first use, with the current edit count as its baseline; edits
            /// made before that point are never counted.
            /// </summary>
            private static EditHistoryWatcher HistoryAction(IPCBDataCore p)
            {
                if (!managerDic.ContainsKey(p.DocumentPath))
                {
                    managerDic.Add(p.DocumentPath, new EditHistoryWatcher(p));
                }
                return managerDic.At(p.DocumentPath);
            }
        }

        /// <summary>
        /// 貼り付けをキャンセルし変更余地を捨てる
        /// </summary>
        public class PasteObjectCancel
        {
            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;

            public PasteObjectCancel(IPCBDataCore window, DetailCommandModeManager mgr)
            {
                _window = window;
                _mgr = mgr;
            }

            public void Execute()
            {
                // Switches to the Select command; the history and watcher are left untouched.
                _window.CommandManager.Commands.Select.Exucecute();
            }
        }

        private class ModeStateReader
        {
            protected IPCBDataCore window;
            protected DetailCommandModeManager modeManager;

            public ModeStateReader(IPCBDataCore p, DetailCommandModeManager mgr)
            {
                window = p;
                modeManager = mgr;
            }

            public PasteObjectState GetCurrentModeState()
            {
                // If the current mode is not a PasteObjectMode, the null-conditional call yields
                // null and the state falls back to PasteObjectStatePaste.
                return (modeManager.CurrentMode as PasteObjectMode)?.GetState() ?? PasteObjectState.PasteObjectStatePaste;
            }
        }
    }
}
