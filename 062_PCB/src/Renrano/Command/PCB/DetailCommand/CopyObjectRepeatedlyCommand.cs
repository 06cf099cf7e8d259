/*
 * Runs a repeated copy-and-paste mode on a PCB document as a small state machine with three
 * stages: select objects, pick an origin, then paste repeatedly. A mouse-up goes through
 * CopyObjectRepeatedly, which checks the mode's current state and runs one of three action
 * classes. Those classes share CopyActionBase's template method: begin, mouse-up selection
 * handling, perform, then refresh. CopyModeStateController writes each state change to the mode
 * and swaps the snap and creating settings to match. Static dictionaries keyed by DocumentPath
 * hold the objects picked for copying and an undo-history edit counter, so that state outlives
 * each short-lived command object. The push-back, next, cancel, snap and mouse-move commands read
 * the same state to step back, restart, leave or redraw previews.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Interface.Command;
using Renrano.Utility.Extension;
using Renrano.Utility;
using CopyObjectRepeatedlyMode = Renrano.Command.PCB.DetailCommandMode.CopyObjectRepeatedlyMode;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Command.PCB.CommandMode;
using DetailCommandModeManager = Renrano.Command.PCB.CommandMode.DetailCommandModeManager;
using System.Drawing;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Holds static copy, paste and origin-marker helpers used by the nested commands, plus the
    /// nested command, action and state classes.
    /// </summary>
    public class CopyObjectRepeatedlyCommand
    {
        /// <summary>
        /// Free-grid entry point: forwards to CopyAndPaste with is_free_grid_copy set, which
        /// selects the four-argument copy call.
        /// </summary>
        public static void CopyAndPasteByFreeGridCopy(IPCBDataCore window, DetailCommandModeManager mgr, System.Drawing.PointL point) =>
            CopyAndPaste(window, mgr, point, true);

        /// <summary>
        /// Copies the current selection anchored at point, pastes the clipboard into
        /// TempDataManager, moves the mode to the Paste state and puts handles on the pasted
        /// objects. It draws an origin marker at point whether or not anything was pasted.
        /// </summary>
        public static void CopyAndPaste(IPCBDataCore window, DetailCommandModeManager mgr, System.Drawing.PointL point, bool is_free_grid_copy = false)
        {
            // The two branches differ only in the extra false argument passed to
            // CopySelectedObjectsCommand.Execute.
            if (is_free_grid_copy)
            {
                CopySelectedObjectsCommand.Execute(window, point, false, false);
            }
            else
            {
                CopySelectedObjectsCommand.Execute(window, point, false);
            }

            // The paste must follow the copy so the clipboard holds the objects just copied; the
            // pasted objects are then read from TempDataManager.Objects below.
            PcbPasteHelper.PasteClipboard(window);

            // The origin is stored on the mode only when the repeated-copy mode is current; in any
            // other mode only the navigation marker is added.
            if (mgr.CurrentMode is CopyObjectRepeatedlyMode PCBMode)
            {
                PCBMode.SetCopyOrigin(point);
            }

            // A snapshot array, so the loop below walks a fixed set while it adds handles and
            // removes selection entries on the same TempDataManager.
            var paste_ids = window.TempDataManager.Objects.Objects.ToArray();
            // When the paste produced no objects, the state, handles and selection stay untouched.
            if (paste_ids.Any())
            {
                // The state switch comes first; ApplyAction(Paste) installs PlacementSnap and the
                // Creating mode before the handles are added.
                new CopyModeStateController(window, mgr).ApplyAction(CopyActionBase.CopyAction.Paste);

                // 挿入前の元のオブジェクトを戻す準備
                CopyObjectRepeatedlyCommand.CopyObjectRepeatedlyPushBack.SetMemorizeTargets(window, paste_ids);
                // For each pasted object: add a handle, copy its HandleTypes onto the DataManager
                // object with the same ID, and drop it from the selected objects.
                foreach (var id in paste_ids)
                {
                    window.TempDataManager.AddHandle(id);

                    // 判定テンプレートは挿入するデータに復元する
                    var origin_data = window.DataManager.Objects[id.ID];
                    // An ID with no DataManager entry (null here) is skipped, so only existing
                    // data gets the handle types.
                    if (origin_data != null)
                    {
                        origin_data.HandleTypes = id.HandleTypes;
                    }

                    window.TempDataManager.SelectedObjects.Remove(id.ID);
                }
            }

            // Runs on every path, including when nothing was pasted.
            SetCopyOrigin(window, point);
        }

        /// <summary>
        /// Adds a diagonal-cross control point at point as a navigation object. Each call adds
        /// another marker; nothing is replaced until ClrCopyOrigin runs.
        /// </summary>
        public static void SetCopyOrigin(IPCBDataCore window, System.Drawing.PointL point)
        {
            window.TempDataManager.NavigationObjects.Add(new NavigationObject(
                    new ControlPoint(point.X, point.Y, ControlPointType.DiagCross)));
        }

        /// <summary>
        /// Clears every navigation object, not only the origin markers added by SetCopyOrigin.
        /// </summary>
        public static void ClrCopyOrigin(IPCBDataCore window)
            => window.TempDataManager.NavigationObjects.Clear();

        /// <summary>
        /// Shows the tutorial dialog unless a cached flag says not to; the do/while(false) gives
        /// the early exit a single break.
        /// </summary>
        public static void ShowTutorialDialog(IPCBDataCore window)
        {
            do
            {
                // The var pattern always matches, so this body runs even when Load returns null;
                // the null-conditional operators below handle a null cache.
                if (Cache.Load(StringTable.GetString(75276)) is var tmp_cache)
                {
                    // A null cache or a missing meta value gives false, so the dialog is shown; a
                    // stored true value skips it.
                    if (tmp_cache?.GetMetaValue(StringTable.GetString(75365))?.OrDefault(false) ?? false)
                    {
                        break;
                    }

                    var tmp_dialog = RenranoModule.UIDialog.CopyRepeatedlyTutorialDialog_Create();
                    tmp_dialog.ShowDialog();

                    // The choice is saved only when the box was ticked and a cache exists; with a
                    // null cache the dialog keeps appearing on later calls.
                    if (tmp_dialog.DonotShowThisAgain && tmp_cache != null)
                    {
                        tmp_cache.SetMetaValue(StringTable.GetString(75365), tmp_dialog.DonotShowThisAgain.ToString());
                        tmp_cache.Save();
                    }
                }
            } while (false);
        }

        /// <summary>
        /// Records History.EditCount when created and later reports how many edits were made since
        /// then. PushBack keeps one tracker per DocumentPath in its _memory dictionary.
        /// </summary>
        private class CopyHistoryTracker
        {
            public CopyHistoryTracker(IPCBDataCore p)
            {
                _window = p;
                // Baseline edit count; every later comparison is made against this value.
                _history_last_index = _window.History.EditCount;
            }

            public void OnDataChanged(IEnumerable<AbstractData> p)
            {
            }

            /// <summary>
            /// Returns the edits made since the baseline, or 0 when the count is equal or lower.
            /// Example: baseline 5 and EditCount 8 gives 3; EditCount 4 gives 0.
            /// </summary>
            public int GetEditsSinceStart()
            {
                int r = 0;

                do
                {
                    if (_window.History.EditCount > _history_last_index)
                    {
                        r = _window.History.EditCount - _history_last_index;
                    }
                } while (false);

                return r;
            }

            /// <summary>
            /// When edits were made since the baseline, it calls RefreshNetHistory. The baseline is
            /// not moved, so each later call refreshes again while the count stays above it.
            /// </summary>
            public void CommitIfEdited()
            {
                do
                {
                    if (_window.History.EditCount > _history_last_index)
                    {
                        UndoCommand2.RefreshNetHistory(_window, true, false);
                    }
                } while (false);
            }

            public void Close()
            {
            }

            private IPCBDataCore _window;
            private int _history_last_index;
        }

        /// <summary>
        /// Entry point for a mouse-up in the repeated-copy mode: it keeps the screen point and runs
        /// the action that matches the current state.
        /// </summary>
        public class CopyObjectRepeatedly
        {
            public CopyObjectRepeatedly(IPCBDataCore window, int x, int y, DetailCommandModeManager mgr)
            {
                _window = window;
                _mouseup_screen_point = new System.Drawing.Point(x, y);
                _mgr = mgr;
            }

            public void Execute()
            {
                // The as cast yields null in another mode; mode?.GetState() is then null and falls
                // to default, so nothing runs.
                var mode = _mgr.CurrentMode as CopyObjectRepeatedlyMode;

                // SelectObject runs the selection action, SelectOrigin runs the copy-at-origin
                // action, and both paste states run the paste action.
                switch (mode?.GetState())
                {
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject:
                        new CopyObjectSelectAction(
                            _window,
                            _mouseup_screen_point.X,
                            _mouseup_screen_point.Y,
                            _mgr)
                            .Execute4();
                        break;
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin:
                        new CopyObjectSetOriginAction(
                            _window,
                            _mouseup_screen_point.X,
                            _mouseup_screen_point.Y,
                            _mgr)
                            .Execute4();
                        break;
                    // Both paste states build the paste action, but CopyObjectPasteAction acts
                    // only in the Paste state.
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste:
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePasteFix:
                        new CopyObjectPasteAction(
                            _window,
                            _mouseup_screen_point.X,
                            _mouseup_screen_point.Y,
                            _mgr)
                            .Execute4();
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Empties this document's copied-object list and calls DestoryHistory on its history
            /// tracker. The dictionary entries themselves stay.
            /// </summary>
            public static void CloseMode(IPCBDataCore window)
            {
                CopyObjectSelectAction.ClearCopiedObjects(window);
                CopyObjectRepeatedlyCommand.CopyObjectRepeatedlyPushBack.DestoryHistory(window);
            }

            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;
            protected System.Drawing.Point _mouseup_screen_point;
        }

        /// <summary>
        /// Starts a copy-and-paste at a given logical point, but only in the SelectOrigin state.
        /// </summary>
        public class CopyObjectRepatedlySetOrigin
        {
            public CopyObjectRepatedlySetOrigin(IPCBDataCore window, long x, long y, DetailCommandModeManager mgr)
            {
                _window = window;
                _mgr = mgr;
                _origin = new System.Drawing.PointL(x, y);
            }

            public void Execute()
            {
                var mode = _mgr.CurrentMode as CopyObjectRepeatedlyMode;

                switch (mode?.GetState())
                {
                    // オブジェクト選択状態にも関わらずこの処理が入る場合に、
                    // 選択するはずだった挿入オブジェクトを、マウス位置のオブジェクトにすり替えて挿入してしまう。
                    // 意図しない挿入につながるので、処理しないようにする。
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject:
                        break;
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin:

                        Paste();
                        break;
                    // In the Paste state a new origin is ignored, so no second copy starts;
                    // PasteFix and a missing mode fall to default.
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste:
                        break;
                    default:
                        break;
                }
            }

            private void Paste()
            {
                // Anchors at the stored _origin, whereas CopyObjectSetOriginAction anchors at
                // window.GetOldPoint().
                CopyObjectRepeatedlyCommand.CopyAndPaste(
                    _window,
                    _mgr,
                    _origin);
            }

            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;
            private System.Drawing.PointL _origin;
        }

        /// <summary>
        /// Reapplies the snap setting that matches the current state: origin snap in SelectOrigin,
        /// placement snap in Paste, nothing otherwise.
        /// </summary>
        public class CopyObjectRepatedlySetSnapMode
        {
            public CopyObjectRepatedlySetSnapMode(IPCBDataCore window, DetailCommandModeManager mgr)
            {
                _window = window;
                _mgr = mgr;
            }

            public void Execute()
            {
                // GetCurrentState reports SelectObject when the repeated-copy mode is not current,
                // so no snap changes then.
                var helper = new CopyModeStateController(_window, _mgr);

                switch (helper.GetCurrentState())
                {
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin:
                        helper.SetOriginSnap();
                        break;
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste:
                        helper.SetPlacementSnap();
                        break;
                    default:
                        break;
                }
            }

            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;
        }

        /// <summary>
        /// Steps the mode back one stage and owns the static per-document history trackers that
        /// decide whether a step back only refreshes history.
        /// </summary>
        public class CopyObjectRepeatedlyPushBack
        {
            public CopyObjectRepeatedlyPushBack(IPCBDataCore window, DetailCommandModeManager mgr)
            {
                _window = window;
                _mgr = mgr;
            }

            public static void SetMemorizeTargets(
                IPCBDataCore window,
                IEnumerable<AbstractData> data)
            {
            }

            public static void Memorizing(IPCBDataCore window)
            {
            }

            /// <summary>
            /// Replaces any tracker for this document with one whose baseline is the current edit
            /// count, so HasPastData counts only edits made after this call.
            /// </summary>
            public static void StartHistory(IPCBDataCore window) =>
	            _memory[window.DocumentPath] = new CopyHistoryTracker(window);

            /// <summary>
            /// Goes through _GetMemory, so a tracker is created first when this document has none.
            /// </summary>
            public static void DestoryHistory(IPCBDataCore window) =>
                _GetMemory(window).Close();

            /// <summary>
            /// コピー＆ペースト＆元に戻す、過去のデータ挿入対応
            /// </summary>
            public void PushBack()
            {
                var helper = new CopyModeStateController(_window, _mgr);

                do
                {
                    // SelectOrigin resets to SelectObject. Paste or PasteFix refreshes history
                    // when edits were made, otherwise returns to SelectOrigin with handles on the
                    // source objects, or resets when any source object is gone. SelectObject does
                    // nothing.
                    switch (helper.GetCurrentState())
                    {
                        case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin:
                        {
                            // 基準点を選択した状態では履歴に戻さない。
                            // 挿入オブジェクト選択状態に戻れば、TempDataManagerからデータが消える。

                            helper.ApplyAction(CopyActionBase.CopyAction.Reset);
                            _window.TempDataManager.Clear(true);
                            break;
                        }
                        case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste:
                        case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePasteFix:
                        {
                            // 挿入したデータがある場合は、挿入前の状態に戻す。

                            if (HasPastData())
                            {
                                // With edits since the tracker's baseline, only CommitIfEdited
                                // runs and the state stays in the paste stage.
                                _BufferClear();
                                break;
                            }

                            // Removes the pasted preview before handles for the source objects are
                            // put back below.
                            _window.TempDataManager.Clear(true);

                            // 選択オブジェクト挿入状態では挿入オブジェクトの基準となる原点が表示されたいない
                            CopyObjectRepeatedlyCommand.ClrCopyOrigin(_window);

                            // Snapshot, because the lazy iterator would look the list up again on
                            // each of the two passes below. With no copied objects the array is
                            // empty, no reset happens and the state still moves to SelectOrigin.
                            var copy_objects = CopyObjectSelectAction.GetCopiedObjects(_window).ToArray();

                            // 元のオブジェクトが消えていた場合は、オブジェクト選択に戻り以降の処理を止める。
                            var notRecablable = false;
                            // One missing source ID is enough to force the reset; the loop checks
                            // them all but the result is the same.
                            foreach (var d in copy_objects)
                            {
                                if (!_window.DataManager.Objects.ContainsKey(d.ID))
                                {
                                    notRecablable = true;
                                }
                            }
                            
                            if (notRecablable)
                            {
                                helper.ApplyAction(CopyActionBase.CopyAction.Reset);
                                _window.TempDataManager.Clear(true);
                                break;
                            }

                            foreach (var d in copy_objects)
                            {
                                // Board objects get only the drag-scale handle; every other type
                                // also gets line-endpoint and label handles.
                                if (d.ItemType.ToBitType() == PCBItemType.BitType.BoardObject)
                                {
                                    _window.TempDataManager.AddHandle(d, ItemHandleType.SelectionDragScale);
                                }
                                else
                                {
                                    _window.TempDataManager.AddHandle(d,
                                        ItemHandleType.SelectionDragScale |
                                        ItemHandleType.LineEndpointMove |
                                        ItemHandleType.SelectionLabelSet);
                                }
                            }
                            // Going to SelectOrigin installs the origin snap built from the
                            // copyable IDs.
                            helper.ApplyAction(CopyActionBase.CopyAction.SelectOrigin);
                            break;
                        }

                        case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject:
                        {
                            break;
                        }
                    }
                } while (false);
            }

            /// <summary>
            /// True when History.EditCount has risen above this document's tracker baseline.
            /// </summary>
            private bool HasPastData() => _GetMemory(_window).GetEditsSinceStart() > 0;

            /// <summary>
            /// Refreshes history through the tracker only when edits were made since its baseline.
            /// </summary>
            private void _BufferClear() => _GetMemory(_window).CommitIfEdited();

            /// <summary>
            /// Creates a tracker on first access for this DocumentPath. A tracker made here takes
            /// the edit count at that moment as its baseline, so StartHistory decides the baseline
            /// only if it runs first.
            /// </summary>
            private static CopyHistoryTracker _GetMemory(IPCBDataCore p)
            {
                do
                {
                    if (!_memory.ContainsKey(p.DocumentPath))
                    {
                        _memory.Add(p.DocumentPath, new CopyHistoryTracker(p));
                    }
                } while (false);

                return _memory.At(p.DocumentPath);
            }

            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;

            /// <summary>
            /// Static, so one tracker per document path is shared by every window and command
            /// instance in the process; StartHistory replaces an entry and nothing here removes
            /// one.
            /// </summary>
            private static Dictionary<string, CopyHistoryTracker> _memory = new Dictionary<string, CopyHistoryTracker>();

            private static Dictionary<string, IEnumerable<AbstractData>> _buffer = new Dictionary<string, IEnumerable<AbstractData>>();
        }

        /// <summary>
        /// From SelectOrigin or Paste it resets to SelectObject and clears temp data to begin a new
        /// selection; SelectObject and PasteFix are left alone.
        /// </summary>
        public class CopyObjectRepeatedlyNext
        {
            public CopyObjectRepeatedlyNext(IPCBDataCore window, DetailCommandModeManager mgr)
            {
                _window = window;
                _mgr = mgr;
            }

            public void Next()
            {
                var helper = new CopyModeStateController(_window, _mgr);

                do
                {
                    switch (helper.GetCurrentState())
                    {
                        case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin:
                        case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste:
                        {
                            helper.ApplyAction(CopyActionBase.CopyAction.Reset);
                            _window.TempDataManager.Clear(true);
                            break;
                        }
                    }
                } while (false);
            }

            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;
        }

        /// <summary>
        /// Mouse-move handler: it may change state according to Ctrl and Shift, then scrolls, draws
        /// the drag rectangle or a navigation preview, and records the screen point.
        /// </summary>
        public class CopyObjectRepeatedlyMove
        {
            public CopyObjectRepeatedlyMove(IPCBDataCore window, DetailCommandModeManager mgr)
            {
                _window = window;
                _mgr = mgr;
            }

            public bool Execute(int x, int y)
            {
                // Clears the navigation net first, so each move starts from an empty preview.
                _InitNavigation();

                var helper = new CopyModeStateController(_window, _mgr);
                var is_area_select_mode = false;

                switch (helper.GetCurrentState())
                {
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject:
                        // In SelectObject, a move without Ctrl or Shift after objects were
                        // recorded advances to SelectOrigin; holding either key keeps the
                        // selection stage so more objects can be added.
                        if (!KeyState.Instance.IsControlKeyDown &&
                            !KeyState.Instance.IsShiftKeyDown)
                        {
                            if (CopyObjectSelectAction.GetCopiedObjects(_window).Any())
                            {
                                helper.ApplyAction(CopyActionBase.CopyAction.SelectOrigin);
                            }
                        }
                        // The flag is true only when the origin type is Point and the mode's
                        // area-select flag is false. A null mode compares null with false and
                        // leaves it false.
                        var mode = _mgr.CurrentMode as CopyObjectRepeatedlyMode;
                        if (mode?.GetCopyOriginType() == CopyOriginType.Point &&
                            mode?.GetIsSelectArea() == false)
                        {
                            is_area_select_mode = true;
                        }
                        break;
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin:
                        // In SelectOrigin, pressing Ctrl or Shift returns to SelectObject so the
                        // selection can be extended; both paths then fall through to the shared
                        // handling.
                        if (KeyState.Instance.IsControlKeyDown ||
                            KeyState.Instance.IsShiftKeyDown)
                        {
                            helper.ApplyAction(CopyActionBase.CopyAction.SelectObject);
                        }

                        break;
                }

                // Always reports true; the work is in the shared handler.
                return _Execute_common(x, y, is_area_select_mode);
            }

            private bool _Execute_common(int x, int y, bool is_select_area_mode)
            {
                // Order matters: scroll first, then draw against the scrolled view, then pass the
                // point to SetScreenPointCommand.
                MoveScreenCommand.Instance.Execute(_window, x, y);
                // Drawing needs an active document; without one only the scroll and the screen
                // point run.
                if (_window.ActiveDocument != null)
                {
                    if (_window.Environment.IsLeftMouseDown)
                    {
                        _SetLeftMouseSelectedArea(x, y);
                    }
                    else
                    {
                        _SetScreenPointForXorDraw(x, y);
                    }
                }
                SetScreenPointCommand.Instance.Execute(_window, x, y, is_select_area_mode);

                return true;
            }

            /// <summary>
            /// Redraws only the rectangle the navigator returns and passes it back; when the
            /// navigator returns null nothing is redrawn.
            /// </summary>
            private System.Drawing.RectangleL? _SetScreenPointForXorDraw(int x, int y)
            {
                if (_GetNavigationArea(x, y) is var r && r != null)
                {
                    _window.ActiveDocument.Refresh(
                        _window,
                        _window.DataManager,
                        _window.TempDataManager,
                        r.Value);
                }

                return r;
            }

            /// <summary>
            /// The preview depends on the select mode: Item uses the copy navigator, OneStroke uses
            /// the one-stroke route navigator, and any other mode draws nothing. A null mode counts
            /// as Item.
            /// </summary>
            private System.Drawing.RectangleL? _GetNavigationArea(int x, int y)
            {
                var mode = _mgr.CurrentMode as CopyObjectRepeatedlyMode;

                switch ((mode?.GetSelectMode() ?? SelectModeType.Item).ToBitType())
                {
                    case SelectModeType.BitType.Item:
                        return CopyNavigaterCommand.Instance.Execute(_window, x, y);
                    case SelectModeType.BitType.OneStroke:
                        return SelectSpreadNavigaterCommand.Instance.ExecuteOneStrokeRouteNavigation(
                            _window, x, y, CustomCopyObjectNavigater.Instance());
                    default:
                        return null;
                }
            }

            /// <summary>
            /// During a left drag past the threshold it draws a rectangle from the mouse-down point
            /// to the current point: an XOR fill when IsMarkeyZoom is set, otherwise a selected
            /// area. Under the threshold any rectangle is cleared.
            /// </summary>
            private void _SetLeftMouseSelectedArea(int x, int y)
            {
                if (SelectCommand2.IsMouseDragBeyondThreshold(_window, x, y))
                {
                    // The screen pixel is converted to logical coordinates so both corners passed
                    // below use the same space as LeftMouseDownDuPoint.
                    var point_in_pcb = _window.GetLogicPoint(new System.Drawing.Point(x, y));

                    if (_window.Environment.IsMarkeyZoom)
                    {
                        _window.ActiveDocument.SetXorFillArea(
                            _window.Environment.LeftMouseDownDuPoint.X,
                            _window.Environment.LeftMouseDownDuPoint.Y,
                            point_in_pcb.X,
                            point_in_pcb.Y,
                            0x898989,
                            0x1F1F1F);
                    }
                    else
                    {
                        _window.ActiveDocument.SetSelectedArea(
                            _window.Environment.LeftMouseDownDuPoint.X,
                            _window.Environment.LeftMouseDownDuPoint.Y,
                            point_in_pcb.X,
                            point_in_pcb.Y,
                            0xFF0000);
                    }
                }
                else
                {
                    _window.ActiveDocument.ClearSelectedArea();
                    _window.ActiveDocument.SetDevice();
                }
            }

            private void _InitNavigation()
            {
                OptimizeDummyNetCommand.ClearNavigationNet(_window);
            }

            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;
        }

        /// <summary>
        /// In SelectObject it leaves the mode by running the Select command; in any later stage it
        /// calls MakeReady on the current mode and stays in it.
        /// </summary>
        public class CopyObjectRepeatedlyCancel
        {
            public CopyObjectRepeatedlyCancel(IPCBDataCore window, DetailCommandModeManager mgr)
            {
                _window = window;
                _mgr = mgr;
            }

            public void Execute()
            {
                // セレクトモードへ強制移動
                var helper = new CopyModeStateController(_window, _mgr);
                do
                {
                    switch (helper.GetCurrentState())
                    {
                        case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject:
                        {
                            _window.CommandManager.Commands.Select.Exucecute();
                            break;
                        }
                        default:
                        {
                            _mgr.CurrentMode.MakeReady();
                            break;
                        }
                    }
                } while (false);
            }

            protected IPCBDataCore _window;
            protected DetailCommandModeManager _mgr;
        }

        // 各アクションごとに処理を変更するテンプレートメソッド
        private class CopyActionBase
        {
            /// <summary>
            /// Actions accepted by CopyModeStateController.ApplyAction. Reset and SelectObject both
            /// lead to the SelectObject state, but only Reset also clears the area flag and the
            /// copied objects.
            /// </summary>
            public enum CopyAction
            {
                Reset,
                SelectObject,
                SelectOrigin,
                Paste,
                PasteFix,
            }

            /// <summary>
            /// Captures the mouse-up point and reads the mode setting for the current command type.
            /// If that setting is not the repeated-copy type, copyOriginSetting is null and
            /// Execute4 does nothing.
            /// </summary>
            public CopyActionBase(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
            {
                window = p;
                mouseUpScreenPoint = new System.Drawing.Point(x, y);
                modeManager = ab;
                _exclude_origin_from_selection_for_control = null;
                copyOriginSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType) as
                    PCBEnvironmentModeCopyObjectRepeatedlyMode;
                _helper = new CopyModeStateController(p, ab);
            }

            /// <summary>
            /// Fixed sequence that subclasses customize by overriding the hooks; the three inner
            /// steps always run in the same order inside one section.
            /// </summary>
            public void Execute4()
            {
                if (copyOriginSetting is null)
                {
                    return;
                }

                // The using closes the section even if a step throws; RefreshView sits outside it,
                // so it runs only after the section closes normally.
                using (window.CreateSection_SheetMultiEntryCommand())
                {
                    // 操作実行前に呼ばれる
                    OnBeginAction();

                    // マウスアップ時の選択操作
                    _Phase1_5_CreatedWindowSelectionArea();

                    // 操作実行後に呼ばれる
                    OnPerformAction();
                }

                // 挿入操作がエラー起動となり、例外が送出された時には呼ばれない処理
                RefreshView();
            }

            // 操作実行前に呼ばれるメソッド
            protected virtual void OnBeginAction()
            {
            }

            // 操作実行後に呼ばれるメソッド
            protected virtual void RefreshView()
            {
                window.CommandManager.Commands.Refresh.Exucecute();
            }

            // 操作実行後に呼ばれるメソッド
            protected virtual void OnPerformAction()
            {
            }

            /// <summary>
            /// Returns false only while the left button is down and the drag has passed the
            /// threshold. Example: a press moved past the threshold counts as off-target, that is
            /// an area selection; a plain click counts as on-target.
            /// </summary>
            private bool _IsMouseLeftButtionUp()
            {
                if (window.Environment.IsLeftMouseDown &&
                    SelectCommand2.IsMouseDragBeyondThreshold(window, mouseUpScreenPoint.X, mouseUpScreenPoint.Y))
                {
                    return false;
                }
                return true;
            }

            private void _Phase1_5_CreatedWindowSelectionArea()
            {
                if (_IsMouseLeftButtionUp())
                {
                    OnMouseUpOnTarget();
                }
                else
                {
                    OnMouseUpOffTarget();
                }
            }

            /// <summary>
            /// Runs the mouse-up selection at the stored point, then clears the left-down flag,
            /// IsUnCheck_StartArea2MoveObject and the selected area on either path, and finally
            /// calls SetDevice.
            /// </summary>
            protected virtual void OnMouseUpOnTarget()
            {
                var mouseup = MouseUpSelectCommand.Instance.Execute(window, mouseUpScreenPoint.X, mouseUpScreenPoint.Y, true);

                do
                {
                    if (window.Environment.IsLeftMouseDown)
                    {
                        window.Environment.IsLeftMouseDown = false;
                        window.Environment.IsUnCheck_StartArea2MoveObject = false;
                       window.ActiveDocument.ClearSelectedArea();
                        break;
                    }
                    window.Environment.IsLeftMouseDown = false;
                    window.Environment.IsUnCheck_StartArea2MoveObject = false;
                    window.ActiveDocument.ClearSelectedArea();
                } while (false);
                window.ActiveDocument.SetDevice();
            }

            /// <summary>
            /// Same steps as the on-target handler; the subclasses differ in what they do around
            /// the base call.
            /// </summary>
            protected virtual void OnMouseUpOffTarget()
            {
                var mouseup = MouseUpSelectCommand.Instance.Execute(window, mouseUpScreenPoint.X, mouseUpScreenPoint.Y, true);

                do
                {
                    if (window.Environment.IsLeftMouseDown)
                    {
                        window.Environment.IsLeftMouseDown = false;
                        window.Environment.IsUnCheck_StartArea2MoveObject = false;
                       window.ActiveDocument.ClearSelectedArea();
                        break;
                    }
                    window.Environment.IsLeftMouseDown = false;
                    window.Environment.IsUnCheck_StartArea2MoveObject = false;
                    window.ActiveDocument.ClearSelectedArea();
                } while (false);
                window.ActiveDocument.SetDevice();
            }

            protected int GetCopyableCount()
                    => GetCopyableIds().Count();

            /// <summary>
            /// Fills the cache on the first call of each action instance; later selection changes
            /// are not seen. OnPerformAction runs after mouse-up handling, so the cache reflects
            /// the selection after the click.
            /// </summary>
            protected List<int> GetCopyableIds()
            {
                var p = _exclude_origin_from_selection_for_control;
                do
                {                    
                    if (p is null)
                    {
                        _exclude_origin_from_selection_for_control = CopySelectedObjectsCommand.GetIDListWhereCanCopy(window);
                    }
                } while (false);
                return _exclude_origin_from_selection_for_control;
            }

            protected void ChangeAction(CopyAction action)
                => _helper.ApplyAction(action);

            /// <summary>
            /// マウスの座標を参照して挿入原点を取得する
            /// </summary>
            protected System.Drawing.PointL GetPickPoint()
                => new GetPickPointFromSlectedObjectsCommand(window,
                    mouseUpScreenPoint.X, mouseUpScreenPoint.Y).Execute(copyOriginSetting.CopyOriginType.ToCopyOriginType());

            protected IPCBDataCore window;
            protected DetailCommandModeManager modeManager;
            protected System.Drawing.Point mouseUpScreenPoint;
            /// <summary>
            /// Cache of copyable IDs, null until GetCopyableIds first runs.
            /// </summary>
            private List<int> _exclude_origin_from_selection_for_control;
            protected PCBEnvironmentModeCopyObjectRepeatedlyMode copyOriginSetting;

            private CopyModeStateController _helper;
        }

        /// <summary>
        /// エリアセレクトから図面上の要素選択
        /// </summary>
        private class CopyObjectSelectAction : CopyActionBase
        {
            public CopyObjectSelectAction(IPCBDataCore p, int x, int y, DetailCommandModeManager ab) : base(p, x, y, ab)
            {
            }

            /// <summary>
            /// Lazy iterator, so the list is looked up when enumeration starts, not at the call. It
            /// yields nothing when the document has no list yet; the lookup itself inserts a null
            /// entry.
            /// </summary>
            public static IEnumerable<AbstractData> GetCopiedObjects(IPCBDataCore p)
            {
                if (_GetCopiedObjectList(p) is null)
                {
                    yield break;
                }

                foreach (var d in _GetCopiedObjectList(p))
                {
                    yield return d;
                }
            }

            /// <summary>
            /// Empties the list in place; a document that never recorded objects keeps its null
            /// entry.
            /// </summary>
            public static void ClearCopiedObjects(IPCBDataCore p)
            {
                _GetCopiedObjectList(p)?.Clear();
            }

            /// <summary>
            /// No copyable IDs means nothing happens. An area selection moves on to the origin
            /// stage; a single click pastes at once at the pick point, unless Ctrl or Shift was
            /// held.
            /// </summary>
            protected override void OnPerformAction()
            {
                do
                {
                    if (GetCopyableCount() <= 0)
                    {
                        break;
                    }

                    if (_is_area_select)
                    {
                        _GoToSelectOrigin();
                        break;
                    }

                    _PasteSelectedObjects();
                } while (false);
            }

            /// <summary>
            /// Area drag: it works out what the mouse-up changed, widens it by one-stroke routes,
            /// adds parent handles, records the selection as the copied objects and marks the
            /// action as an area selection.
            /// </summary>
            protected override void OnMouseUpOffTarget()
            {
                // IDs are taken before the base handler runs MouseUpSelectCommand, so the diff
                // shows what this mouse-up changed. Example: before {1,2}, after {2,3} gives added
                // {3} and removed {1}.
                var origin_ids = new HashSet<int>(window.TempDataManager.SelectedObjects.Objects.Select(_ => _.ID));

                base.OnMouseUpOffTarget();

                var added_ids = new HashSet<int>();
                var removed_ids = new HashSet<int>();
                _GetSelectionDiff(origin_ids, added_ids, removed_ids);
                _SelectOneStroke(added_ids, removed_ids);
                _AddParentHandles();

                // Replaces the recorded list with a new list of the current selection, so later
                // selection changes do not alter what gets copied.
                _copied_objects[window.DocumentPath] = new List<AbstractData>(window.TempDataManager.SelectedObjects.Objects);
                _is_area_select = true;
            }

            /// <summary>
            /// Click: same steps as the area case, but Ctrl or Shift sets the flag that stops
            /// _PasteSelectedObjects from pasting, so the click only extends the selection.
            /// </summary>
            protected override void OnMouseUpOnTarget()
            {
                var origin_ids = new HashSet<int>(window.TempDataManager.SelectedObjects.Objects.Select(_ => _.ID));

                base.OnMouseUpOnTarget();

                var added_ids = new HashSet<int>();
                var removed_ids = new HashSet<int>();
                _GetSelectionDiff(origin_ids, added_ids, removed_ids);
                _SelectOneStroke(added_ids, removed_ids);

                if (KeyState.Instance.IsControlKeyDown || KeyState.Instance.IsShiftKeyDown)
                {
                    // Each mouse-up builds a new action object, so this flag covers one event
                    // only.
                    _copy_from_phase3_1storke_select = true;
                }

                _AddParentHandles();

                _copied_objects[window.DocumentPath] = new List<AbstractData>(window.TempDataManager.SelectedObjects.Objects);
                _is_area_select = false;
            }

            /// <summary>
            /// Fills the two caller-supplied sets with the IDs that appeared in and dropped out of
            /// the selection since origin_ids.
            /// </summary>
            private void _GetSelectionDiff(HashSet<int> origin_ids, HashSet<int> added_ids, HashSet<int> removed_ids)
            {
                var current_ids = new HashSet<int>(window.TempDataManager.SelectedObjects.Objects.Select(_ => _.ID));
                added_ids.AddRange(current_ids.Except(origin_ids));
                removed_ids.AddRange(origin_ids.Except(current_ids));
            }

            /// <summary>
            /// Only in OneStroke select mode: each object changed by the click is widened to its
            /// one-stroke route, and those route IDs are selected through SelectObjects.
            /// </summary>
            private void _SelectOneStroke(HashSet<int> added_ids, HashSet<int> removed_ids)
            {
                var mode = modeManager.CurrentMode as CopyObjectRepeatedlyMode;
                var select_mode = mode?.GetSelectMode() ?? SelectModeType.Item;

                if (select_mode.ToBitType() != SelectModeType.BitType.OneStroke)
                {
                    return;
                }

                // 複数選択 = Control
                if (KeyState.Instance.IsControlKeyDown)
                {
                    // With Ctrl, both added and removed IDs are widened.
                    var id_list = new HashSet<int>();
                    foreach (var id in added_ids.Concat(removed_ids))
                    {
                        // Skips IDs already covered by an earlier route, so a route is not walked
                        // twice. Example: added {5,6} where 5's route is {5,6,7}; 6 is then
                        // skipped.
                        if (!id_list.Contains(id))
                        {
                            id_list.AddRange(SpreadHelper.SelectRouteOneStroke(window, window.DataManager.Objects[id], true));
                        }
                    }
                    // Drops the IDs the click itself changed, leaving only the other route
                    // members. Example: changed {5}, route {5,6,7}, result {6,7}.
                    id_list = new HashSet<int>(id_list.Except(added_ids.Concat(removed_ids)));

                    ((IPCBCommandsExpansion)window.CommandManager.Commands).SelectObjects.Exucecute(
                        false,
                        true,
                        id_list.ToArray());
                    return;
                }

                // Without Ctrl only added IDs are widened; removed ones stay removed.
                var select_ids = new HashSet<int>();
                foreach (var id in added_ids)
                {
                    if (!select_ids.Contains(id))
                    {
                        select_ids.AddRange(SpreadHelper.SelectRouteOneStroke(window, window.DataManager.Objects[id], true));
                    }
                }

                ((IPCBCommandsExpansion)window.CommandManager.Commands).SelectObjects.Exucecute(
                    false,
                    true,
                    select_ids.ToArray());
            }

            /// <summary>
            /// Sets the area flag when more than one object is recorded, then pastes at the pick
            /// point through the free-grid path, unless the click held Ctrl or Shift.
            /// </summary>
            private void _PasteSelectedObjects()
            {
                var mode = modeManager.CurrentMode as CopyObjectRepeatedlyMode;
                mode?.SetIsAreaSelect(GetCopiedObjects(window).Count() > 1);

                if (_copy_from_phase3_1storke_select)
                {
                    return;
                }

                CopyObjectRepeatedlyCommand.CopyAndPasteByFreeGridCopy(
                    window,
                    modeManager,
                    GetPickPoint());
            }

            /// <summary>
            /// Marks area selection, moves to SelectOrigin with its origin snap, and puts the
            /// cursor on the snap point nearest window.GetOldPoint().
            /// </summary>
            private void _GoToSelectOrigin()
            {
                var mode = modeManager.CurrentMode as CopyObjectRepeatedlyMode;
                mode?.SetIsAreaSelect(true);

                ChangeAction(CopyAction.SelectOrigin);
                window.SetCursorToSnapPoint(window.GetOldPoint());
            }

            /// <summary>
            /// For each selected pad with a parent it adds a drag handle, and a handle on the
            /// parent too when the select filter allows the parent in the current command. It
            /// iterates a copy of the selection.
            /// </summary>
            private void _AddParentHandles()
            {
                foreach (var d in window.TempDataManager.SelectedObjects.Objects.ToArray())
                {
                    if (d.ItemType.ToBitType() != PCBItemType.BitType.Pad || d.ParentData == null)
                    {
                        continue;
                    }

                    window.TempDataManager.AddHandle(d, ItemHandleType.SelectionDragScale, true);
                    if (AbstractConfig.PCBSelectFilterConfig.CanSelect(window, window.CommandManager.CurrentType, d.ParentData))
                    {
                        window.TempDataManager.AddHandle(d.ParentData, ItemHandleType.SelectionDragScale);
                    }
                }
            }

            /// <summary>
            /// Ensures an entry exists for the document path, inserting null the first time, so
            /// callers must handle a null list as the two public helpers do.
            /// </summary>
            private static List<AbstractData> _GetCopiedObjectList(IPCBDataCore p)
            {
                if (!_copied_objects.ContainsKey(p.DocumentPath))
                {
                    _copied_objects.Add(p.DocumentPath, null);
                }
                return _copied_objects.At(p.DocumentPath);
            }

            /// <summary>
            /// Static, so the recorded objects outlive each per-event action and are shared by all
            /// windows with the same document path.
            /// </summary>
            private static Dictionary<string, List<AbstractData>> _copied_objects = new Dictionary<string, List<AbstractData>>();

            /// <summary>
            /// Set by whichever mouse-up handler ran and read later in OnPerformAction for the same
            /// event.
            /// </summary>
            private bool _is_area_select;
            private bool _copy_from_phase3_1storke_select;
        }

        /// <summary>
        /// Mouse-up in SelectOrigin: it clears the mouse and area state without running the
        /// selection, then copies and pastes anchored at window.GetOldPoint().
        /// </summary>
        private class CopyObjectSetOriginAction : CopyActionBase
        {
            public CopyObjectSetOriginAction(IPCBDataCore p, int x, int y, DetailCommandModeManager ab) : base(p, x, y, ab)
            {
            }

            protected override void OnPerformAction()
            {
                CopyObjectRepeatedlyCommand.CopyAndPaste(
                    window,
                    modeManager,
                    window.GetOldPoint());
            }

            /// <summary>
            /// Unlike the base handler, MouseUpSelectCommand is not run, so clicking an origin
            /// leaves the recorded selection as it is.
            /// </summary>
            protected override void OnMouseUpOnTarget()
            {
                window.Environment.IsLeftMouseDown = false;
                window.Environment.IsUnCheck_StartArea2MoveObject = false;
                window.ActiveDocument.ClearSelectedArea();
                window.ActiveDocument.SetDevice();
            }

            protected override void OnMouseUpOffTarget()
            {
                window.Environment.IsLeftMouseDown = false;
                window.Environment.IsUnCheck_StartArea2MoveObject = false;
                window.ActiveDocument.ClearSelectedArea();
                window.ActiveDocument.SetDevice();
            }
        }

        /// <summary>
        /// Mouse-up in a paste stage: it keeps the base selection handling, and in the Paste state
        /// calls Memorizing and reapplies the Paste action.
        /// </summary>
        private class CopyObjectPasteAction : CopyActionBase
        {
            public CopyObjectPasteAction(IPCBDataCore p, int x, int y, DetailCommandModeManager ab) : base(p, x, y, ab)
            {
            }

            protected override void OnPerformAction()
            {
                var state = (modeManager.CurrentMode as CopyObjectRepeatedlyMode).GetState();

                switch (state)
                {
                    case CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste:
                        CopyObjectRepeatedlyCommand.CopyObjectRepeatedlyPushBack.Memorizing(window);
                        // Reapplying Paste installs a new PlacementSnap and the Creating mode
                        // again; PasteFix does nothing here.
                        ChangeAction(CopyAction.Paste);
                        break;
                }
            }
        }

        private class CopyContext
        {
            public CopyContext(IPCBDataCore p, DetailCommandModeManager x)
            {
                window = p;
                mgr = x;
            }

            protected IPCBDataCore window;
            protected DetailCommandModeManager mgr;
        }

        /// <summary>
        /// Maps each action to a state, applies the snap and creating settings that go with it, and
        /// writes the state to the mode. A new instance is built for each use, so its copyable-ID
        /// cache covers one call chain.
        /// </summary>
        private class CopyModeStateController
        {
            public CopyModeStateController(IPCBDataCore p, DetailCommandModeManager x)
            {
                window = p;
                mgr = x;
                _copyable_ids = null;
            }

            /// <summary>
            /// The state starts as SelectObject and is overwritten per action. PasteFix changes
            /// only the state and keeps the current snap. With no repeated-copy mode the snap
            /// settings still change but no state is written.
            /// </summary>
            public void ApplyAction(CopyActionBase.CopyAction action)
            {
                var mode = mgr.CurrentMode as CopyObjectRepeatedlyMode;
                var state = CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject;

                switch (action)
                {
                    case CopyActionBase.CopyAction.Reset:
                        mode?.SetIsAreaSelect(false);
                        _SetSelectSnap();
                        state = CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject;
                        CopyObjectSelectAction.ClearCopiedObjects(window);
                        break;
                    case CopyActionBase.CopyAction.SelectObject:
                        _SetSelectSnap();
                        state = CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject;
                        break;
                    case CopyActionBase.CopyAction.SelectOrigin:
                        _SetOriginSnap();
                        state = CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin;
                        break;
                    case CopyActionBase.CopyAction.Paste:
                        _SetPlacementSnap();
                        state = CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste;
                        break;
                    case CopyActionBase.CopyAction.PasteFix:
                        state = CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePasteFix;
                        break;
                }

                mode?.ChangeState(state);
            }

            /// <summary>
            /// Falls back to SelectObject when the repeated-copy mode is not current, so callers
            /// treat that like the selection stage.
            /// </summary>
            public CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState GetCurrentState()
                => (mgr.CurrentMode as CopyObjectRepeatedlyMode)?.GetState()
                   ?? CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectObject;

            public void SetPlacementSnap()
            {
                _SetPlacementSnap();
            }

            public void SetOriginSnap()
            {
                _SetOriginSnap();
            }

            /// <summary>
            /// Custom snap with creating off. When the copyable selection carries net names, it
            /// snaps with SelectOriginalPointSnap built from those names; otherwise it uses
            /// ShapeSnap.
            /// </summary>
            private void _SetOriginSnap()
            {
                window.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Custom;
                window.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;

                var net_names = CopySelectedObjectsCommand.GetSelectedNetNames(window, _GetCopyableIds());
                if (net_names.Any())
                {
                    window.Environment.CustomSnap = new SelectOriginalPointSnap(window, net_names);
                    return;
                }

                window.Environment.CustomSnap = new ShapeSnap(window);
            }

            /// <summary>
            /// Custom PlacementSnap with the Creating mode on, the pairing used for the Paste
            /// state.
            /// </summary>
            private void _SetPlacementSnap()
            {
                window.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Custom;
                window.Environment.CustomSnap = new PlacementSnap(window);
                window.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Creating;
            }

            /// <summary>
            /// Normal snap with creating off; CustomSnap is left as it was but goes unused while
            /// the mode is Normal.
            /// </summary>
            private void _SetSelectSnap()
            {
                window.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Normal;
                window.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
            }

            /// <summary>
            /// Fetches the copyable IDs once per controller instance and returns the cached list
            /// after that.
            /// </summary>
            private List<int> _GetCopyableIds()
            {
                if (_copyable_ids == null)
                {
                    _copyable_ids = CopySelectedObjectsCommand.GetIDListWhereCanCopy(window);
                }
                return _copyable_ids;
            }

            protected IPCBDataCore window;
            protected DetailCommandModeManager mgr;
            private List<int> _copyable_ids;
        }
    }
}
