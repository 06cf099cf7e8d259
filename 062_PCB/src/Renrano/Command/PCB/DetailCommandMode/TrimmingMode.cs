/*
 * Drives an interactive trim of PCB shapes as a click-driven flow: the user picks a first object,
 * then a second one, and, when the trim result asks for it, steps through candidates before
 * committing one. ChangeState(ChangeStateTrigger) is the entry point; it routes mouse, cancel,
 * back and candidate-cycling triggers by the current TrimmingStateType. The first pick and its
 * click point live in the shared environment (FirstTrimmingTargetProperty,
 * FirstTrimmingLeftMouseDownPoint), while the trim candidates sit in cache. The preview is drawn
 * through temporary navigation objects, colour filters and hidden object IDs. TrimmingEnd resets
 * all of these before returning to the first step.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using PourToCopperCommand = Renrano.Command.PCB.DetailCommand.PourToCopperCommand;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class TrimmingMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Input events fed to ChangeState; LeftMouseUp is always reported Unprocessed.
        /// </summary>
        public enum ChangeStateTrigger
        {
            LeftMouseDown,
            LeftMouseUp,
            Cancel,
            PushBack,
            PrevCandidate,
            NextCandidate,
        }

        /// <summary>
        /// Steps of the flow; only SelectFixedShape reads cache and switches CreatingMode to
        /// Multiple.
        /// </summary>
        public enum TrimmingStateType
        {
            SelectFirstTarget,
            SelectSecondTarget,
            SelectFixedShape
        }

        /// <summary>
        /// Current step, written only through the private ChangeState overload, which also raises a
        /// property-change notice and sets CreatingMode.
        /// </summary>
        TrimmingStateType _StateType;

        /// <summary>
        /// Data core taken from the parent's LibraryManager in Constracted; every environment,
        /// temporary-data and command access goes through it, so it must be set before any trigger
        /// arrives.
        /// </summary>
        IPCBDataCore _UIPort;

        /// <summary>
        /// Trim candidates with a current position. Set after a successful second pick and set to
        /// null by TrimmingEnd and by PushBack from SelectFixedShape, so it is non-null only while
        /// a result awaits commit.
        /// </summary>
        CandidateCollection cache;

        /// <summary>
        /// Reports a localized prompt for the current step; a value outside the three steps falls
        /// back to the base text.
        /// </summary>
        public override string State
        {
            get
            {
                switch (_StateType)
                {
                    case TrimmingStateType.SelectFirstTarget:
                        return LanguageMessages.GetResource(LanguageMessages.Message.TrimmingSelectFirstTarget);
                    case TrimmingStateType.SelectSecondTarget:
                        return LanguageMessages.GetResource(LanguageMessages.Message.TrimmingSelectSecondTarget);
                    case TrimmingStateType.SelectFixedShape:
                        return LanguageMessages.GetResource(LanguageMessages.Message.TrimmingSelectFixedShape);
                    default:
                        return base.State;
                }
            }
            set
            {
                base.State = value;
            }
        }

        /// <summary>
        /// Snapping defaults to points only while this mode is active.
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.OnlyPoint;

        /// <summary>
        /// Failure reasons, mapped from SegmentRequest modes by makeNotifyFactor.
        /// </summary>
        public enum NotifyTrimmedFactor
        {
            FailedTrimming,
            FailedForTooClose,
            FailedForRouteAndLinePair,
            UnsupportedForArcToArc,
            UnsupportedFilletOfPolyRoute
        }

        /// <summary>
        /// Turns a failure reason into a localized message and raises it as a general notification.
        /// </summary>
        private class TrimmingNotifier
        {
            public TrimmingNotifier(IPCBDataCore uiPort, NotifyTrimmedFactor p)
            {
                _uiPort = uiPort;
                messageTyped = p;
            }
            string messageKey = string.Empty;

            IPCBDataCore _uiPort;

            NotifyTrimmedFactor messageTyped;
            public void Notify()
            {
                switch (messageTyped)
                {
                    case NotifyTrimmedFactor.FailedTrimming:
                        messageKey = System.Renrano_.Message(LanguageMessages.Message.TrimmingFailed);
                        break;
                    case NotifyTrimmedFactor.UnsupportedForArcToArc:
                        messageKey = System.Renrano_.Message(LanguageMessages.Message.TrimmingUnsupportedArcToArc);
                        break;
                    case NotifyTrimmedFactor.UnsupportedFilletOfPolyRoute:
                        messageKey = System.Renrano_.Message(LanguageMessages.Message.TrimmingUnsupportedFilletOfPolyRoute);
                        break;
                    case NotifyTrimmedFactor.FailedForTooClose:
                        messageKey = System.Renrano_.Message(LanguageMessages.Message.TrimmingFailedForTooClose);
                        break;
                    case NotifyTrimmedFactor.FailedForRouteAndLinePair:
                        messageKey = System.Renrano_.Message(LanguageMessages.Message.TrimmingFailedForRouteAndLinePair);
                        break;
                    default:
                        break;
                }
                // Only a non-empty message is raised; a reason without a case leaves messageKey
                // empty, so nothing is shown.
                if (!messageKey.IsEmpty())
                {
                    _uiPort.RaiseGeneralNotifyEvent(messageKey);
                }
            }
        }

        /// <summary>
        /// Handles one trigger inside a section opened on _disableRefreshState that stays open
        /// until the using block ends. Returns Completed for Cancel, PushBack and a successful
        /// candidate move, and Unprocessed otherwise, including every left click.
        /// </summary>
        public OperationResult ChangeState(ChangeStateTrigger trigger)
        {
            using (_UIPort._disableRefreshState.CreateSection_Change(true))
            {
                switch (trigger)
                {
                    case ChangeStateTrigger.LeftMouseDown:
                        switch (_StateType)
                        {
                            case TrimmingStateType.SelectFirstTarget:
                                {
                                    // When the cursor is over no pickable object nothing happens
                                    // and the mode stays in this step.
                                    var p = getHitObject();
                                    if (p != null)
                                    {
                                        // The pick and click point are stored before switching,
                                        // because ispicked and trimming in the next step read them
                                        // from the environment.
                                        setFirstPickLogics(p);
                                        ChangeState(TrimmingStateType.SelectSecondTarget);
                                    }
                                    break;
                                }
                            case TrimmingStateType.SelectSecondTarget:
                                {
                                    var p = getHitObject();
                                    if (p != null)
                                    {
                                        // The result type decides the outcome: SegmentRequest
                                        // means the trim failed, RouteSegmentInfo carries the
                                        // candidates.
                                        var trimmer = trimming(p);
                                        if (trimmer is SegmentRequest failedTrimming)
                                        {
                                            var fac = makeNotifyFactor(failedTrimming);
                                            new TrimmingNotifier(_UIPort, fac).Notify();
                                            // After a failure the whole flow restarts from the
                                            // first pick, not from the second.
                                            TrimmingEnd(true);
                                        }
                                        else if (trimmer is RouteSegmentInfo succededTrimming)
                                        {
                                            cache = succededTrimming.GetSegment();

                                            // When GetFlag is true the current candidate is
                                            // previewed and the user moves on to choosing; when
                                            // false it is committed right away.
                                            if (succededTrimming.GetFlag())
                                            {
                                                FindHilightFilters();
                                                ShowNextCommandMessage();
                                                ChangeState(TrimmingStateType.SelectFixedShape);
                                            }
                                            else
                                            {
                                                ShowMultipleCandidate();
                                                // ShowMultipleCandidate must run before TrimmingEnd,
                                                // because TrimmingEnd sets cache to null.
                                                ShowLastCandidateMessage();
                                                TrimmingEnd(true);
                                            }
                                        }
                                    }
                                    break;
                                }
                            case TrimmingStateType.SelectFixedShape:
                                {
                                    // Any click in this step commits the candidate currently
                                    // shown; the click position is not read.
                                    ShowMultipleCandidate();
                                    ShowLastCandidateMessage();
                                    TrimmingEnd(true);
                                    break;
                                }
                            default:
                                break;
                        }

                        return OperationResult.Unprocessed;
                    case ChangeStateTrigger.LeftMouseUp:
                        return OperationResult.Unprocessed;
                    case ChangeStateTrigger.Cancel:
                        // ClosingMode resets the flow without clearing temporary data.
                        ClosingMode();
                        return OperationResult.Completed;
                    case ChangeStateTrigger.PushBack:
                        switch (_StateType)
                        {
                            case TrimmingStateType.SelectSecondTarget:
                                // Going back from the second pick drops the first pick and its
                                // highlight.
                                RestoreFirstPickLogic();
                                ChangeState(TrimmingStateType.SelectFirstTarget);
                                break;

                            case TrimmingStateType.SelectFixedShape:
                                // Dropping the candidates and redrawing the first target's
                                // highlight returns the view to what it showed before the second
                                // click.
                                cache = null;
                                RestoreTemporary();
                                ChangeState(TrimmingStateType.SelectSecondTarget);
                                break;
                            case TrimmingStateType.SelectFirstTarget:
                                break;
                            default:
                                break;
                        }
                        return OperationResult.Completed;
                    case ChangeStateTrigger.PrevCandidate:
                        switch (_StateType)
                        {
                            case TrimmingStateType.SelectFirstTarget:
                            case TrimmingStateType.SelectSecondTarget:
                                return OperationResult.Unprocessed;
                            case TrimmingStateType.SelectFixedShape:
                                // When MovePrevious reports no move, the trigger is Unprocessed
                                // and the preview is left as is.
                                if (!cache.MovePrevious()) { return OperationResult.Unprocessed; }
                                FindHilightFilters();
                                return OperationResult.Completed;
                            default:
                                break;
                        }
                        break;
                    case ChangeStateTrigger.NextCandidate:
                        switch (_StateType)
                        {
                            case TrimmingStateType.SelectFirstTarget:
                            case TrimmingStateType.SelectSecondTarget:
                                return OperationResult.Unprocessed;
                            case TrimmingStateType.SelectFixedShape:
                                // Same as the previous-candidate branch, moving forward instead.
                                if (!cache.MoveNext()) { return OperationResult.Unprocessed; }
                                FindHilightFilters();
                                return OperationResult.Completed;
                            default:
                                break;
                        }

                        break;
                    default:
                        break;
                }
            }
            // Reached only when a candidate trigger arrives in a state outside the enum or the
            // trigger matches no case; breaks into an attached debugger and reports Unprocessed.
            if (Debugger.IsAttached)
                Debugger.Break();
            return OperationResult.Unprocessed;
        }

        /// <summary>
        /// Base closing runs first, then the flow resets while leaving temporary data in place.
        /// </summary>
        public override void ClosingMode()
        {
            base.ClosingMode();
            TrimmingEnd(false);
        }

        /// <summary>
        /// Each activation starts at the first pick with temporary data cleared.
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();
            TrimmingEnd(true);
        }

        public bool IsSelectFixedShapeState() => _StateType == TrimmingStateType.SelectFixedShape;

        /// <summary>
        /// False while no candidates are held.
        /// </summary>
        public bool IsMultipleCandidate() => cache?.HasMultiple() ?? false;

        /// <summary>
        /// 初期状態に戻す
        /// </summary>
        private void TrimmingEnd(bool clearTemporary = true)
        {
            // Clears the first pick, hidden IDs, colour filter and candidates, then returns to
            // SelectFirstTarget; with clearTemporary false, as ClosingMode passes, temporary
            // objects are kept.
            _UIPort.Environment.FirstTrimmingTargetProperty = null;
            _UIPort.Environment.FirstTrimmingLeftMouseDownPoint = PointL.Empty;

            if (clearTemporary)
            {
                _UIPort.TempDataManager.Clear(true);
            }
            _UIPort.Environment.NonDrawObjectIds.Clear();

            _UIPort.Environment.ColorFilter = null;
            cache = null;

            ChangeState(TrimmingStateType.SelectFirstTarget);
        }

        /// <summary>
        /// マウスがある位置にあるオブジェクトを取ってくる
        /// </summary>
        /// <returns></returns>
        private AbstractData getHitObject()
        {
            // Asks the navigation command for the object under the cursor and returns it only if
            // ispicked accepts it for the current step; null otherwise.
            NavigationObject obj = GetNavigationPropertyCommand.Instance.Execute(_UIPort);
            if (obj != null)
            {
                if (ispicked(obj))
                {
                    // The result is looked up in DataDictionary by TargetID, so the stored data is
                    // returned, not the navigation wrapper.
                    return _UIPort.DataManager.DataDictionary[obj.TargetID];
                }
            }
            return null;
        }

        /// <summary>
        /// Filters picks by step. In SelectSecondTarget a PolyRoute or AbstractVoid first target
        /// accepts any object, including itself, so such a shape can be trimmed against itself; any
        /// other first target rejects its own ID. For example, after picking a line with ID 7,
        /// clicking ID 7 again makes getHitObject return null.
        /// </summary>
        bool ispicked(NavigationObject p)
        {

            switch (_StateType)
            {
                case TrimmingStateType.SelectFirstTarget:
                    return true;
                case TrimmingStateType.SelectSecondTarget:
                    if (_UIPort.Environment.FirstTrimmingTargetProperty is PolyRoute)
                    {
                        return true;
                    }
                    else if (_UIPort.Environment.FirstTrimmingTargetProperty is AbstractVoid)
                    {
                        return true;
                    }
                    else
                    {
                        return p.TargetID != _UIPort.Environment.FirstTrimmingTargetProperty.ID;
                    }
                default:
                    return true;
            }
        }

        /// <summary>
        /// 最初に選択した対象をクリアする
        /// </summary>
        private void RestoreFirstPickLogic()
        {
            // Undoes setFirstPickLogics: temporary objects, the object highlight and the stored
            // pick and click point are cleared.
            PCBTempDataManager td = _UIPort.TempDataManager;
            td.Clear(true);
            _UIPort.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().Clear();
            _UIPort.Environment.FirstTrimmingTargetProperty = null;
            _UIPort.Environment.FirstTrimmingLeftMouseDownPoint = PointL.Empty;
        }

        /// <summary>
        /// 現在の候補をハイライトする
        /// </summary>
        private void FindHilightFilters()
        {
            {
                // Rebuilds the preview for cache.Current from scratch: temporary objects are
                // cleared and the colour filter replaced by a single trimming highlight, so
                // cycling candidates never stacks previews.
                PCBTempDataManager tm = _UIPort.TempDataManager;
                tm.Clear(true);
            }

            _UIPort.Environment.ColorFilter = new MultiColorFilter(
                new AbstractColorFilter[]
                {
                    new TrimmingHilightFilter(_UIPort)
                });

            {
                CandidateVertex candidate = cache.Current;
                // For a CandidateArc the first target object is hidden and redrawn as navigation
                // objects together with all first and second pieces.
                if (candidate is CandidateArc multipleAV_trimmer)
                {
                    AbstractData origin = multipleAV_trimmer.GetTargetObjects().First();
                    _UIPort.Environment.NonDrawObjectIds.Add(origin.ID);
                    if (origin is DynamicCopper dc)
                    {
                        // A DynamicCopper origin is shown as a Polygon built from it on its shared
                        // layer; its ID was already added to the hidden list before the swap.
                        origin = new Polygon(dc, dc.SharedLayerType);
                    }
                    var devided = multipleAV_trimmer.GetFirstPieces().Concat(multipleAV_trimmer.GetSecondPieces()).ToArray();

                    foreach (var item in new AbstractData[] { origin }.Concat(devided))
                    {
                        _UIPort.TempDataManager.NavigationObjects.Add(new NavigationObject(item));
                        _UIPort.Environment.Highlite(item, _UIPort);
                    }
                }
                else
                {
                    // Other candidates hide each target object and show its candidate version, and
                    // also hide every object the candidate removes.
                    foreach (AbstractData item in candidate.GetTargetObjects())
                    {
                        _UIPort.Environment.NonDrawObjectIds.Add(item.ID);
                        _UIPort.TempDataManager.NavigationObjects.Add(new NavigationObject(item));
                        _UIPort.Environment.Highlite(item, _UIPort);
                    }

                    _UIPort.Environment.NonDrawObjectIds.AddRange(candidate.GetRemovedObjectIds());
                }
            }
        }

        /// <summary>
        /// Selects the first target; for an AbstractVoid it also finds the clearance vector nearest
        /// the click point and highlights the objects between that vector's start and end points.
        /// Other object types are only selected.
        /// </summary>
        private void HighLiteTarget(AbstractData firstTrimmingTargetProperty, PointL firstTrimmingLeftMouseDownPoint)
        {
            var c = _UIPort.CommandManager.Commands.SelectObject.Exucecute(firstTrimmingTargetProperty.ID);
            {
                if (firstTrimmingTargetProperty is AbstractVoid ab)
                {
                    var a = TrimmingObjectCommand.FindNearestVector(firstTrimmingLeftMouseDownPoint, ab.GetClearanceVectors());
                    if (a != null)
                    {
                        var data = SpreadHelper.GetSectionObjects(
                            new List<int>(){ ab.ID}, 
                            ab, a.StartPoint(),
                            ab, a.EndPoint(),
                            _UIPort).Type1;
                        HighLightFilter.HighLightTargetObjects(_UIPort, data);
                    }
                }
            }
        }

        /// <summary>
        /// トリミング失敗の通知要因を求める
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private NotifyTrimmedFactor makeNotifyFactor(SegmentRequest p)
        {
            // Maps four specific modes to their own messages; every other mode, listed or not,
            // gets the generic failure.
            switch (p.GetMode())
            {
                case SegmentRequest.SegmentMode.unsupportedArcToArc:
                    return NotifyTrimmedFactor.UnsupportedForArcToArc;
                case SegmentRequest.SegmentMode.unsupportedFilletOfPolyRoute:
                    return NotifyTrimmedFactor.UnsupportedFilletOfPolyRoute;
                case SegmentRequest.SegmentMode.tooClose:
                    return NotifyTrimmedFactor.FailedForTooClose;
                case SegmentRequest.SegmentMode.bothRouteDifferentVertexCount:
                    return NotifyTrimmedFactor.FailedForRouteAndLinePair;
                case SegmentRequest.SegmentMode.cutLineOver:
                case SegmentRequest.SegmentMode.vertexPair:
                case SegmentRequest.SegmentMode.endPointPair:
                case SegmentRequest.SegmentMode.devideWithOldVertex:
                case SegmentRequest.SegmentMode.bothSameVoid:
                case SegmentRequest.SegmentMode.lineVoidBothInside:
                default:
                    return NotifyTrimmedFactor.FailedTrimming;
            }
        }

        /// <summary>
        /// トリミングする
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private CommandDataBase trimming(AbstractData p)
        {
            // Combines the stored first pick and click point with the second object and the
            // current cursor point; trim type and value come from the environment.
            var mp = _UIPort.GetOldPoint();
            var env = _UIPort.Environment;
            var old = env.FirstTrimmingTargetProperty;
            var fp = env.FirstTrimmingLeftMouseDownPoint;
            var c = new TrimmingObjectCommand(_UIPort, env.TrimmingType, env.TrimmingValue, null);
            return c.TrimPair(old, p, fp, mp);
        }

        private void setFirstPickLogics(AbstractData p)
        {
            // The cursor point is stored with the pick because trimming passes it to TrimPair and
            // HighLiteTarget uses it to find the nearest clearance vector of a void.
            var mp = _UIPort.GetOldPoint();
            _UIPort.Environment.FirstTrimmingTargetProperty = p;
            _UIPort.Environment.FirstTrimmingLeftMouseDownPoint = mp;
            HighLiteTarget(p, mp);
        }

        /// <summary>
        /// 選択中の候補を確定する
        /// </summary>
        private void ShowMultipleCandidate()
        {
            // Commits cache.Current to the data inside one multi-entry command section, after
            // clearing temporary objects. Cases are tested in order, so the first matching type
            // handles the candidate; an unmatched type commits nothing.
            using (_UIPort.CreateSection_SheetMultiEntryCommand())
            {
                _UIPort.TempDataManager.Clear(true);
                switch (cache.Current)
                {
                    case ArcBuildResult AA:
                        {
                            {
                                // ArcBuildResult: removed objects are deleted first; each target
                                // still stored gets its start and end points updated in place,
                                // while a new one goes into temporary data and is fixed into the
                                // design by FixTempObjectsCommand.
                                var ids = AA.GetRemovedObjectIds().ToArray();
                                var c = ((IPCBCommandsExpansion)_UIPort.CommandManager.Commands).DeleteObjects.Exucecute(true, ids);
                                var ac = AA.GetTargetObjects().ToArray();

                                for (int i = 0; i < ac.Length; i++)
                                {
                                    var be = ac[i];
                                    if (_UIPort.DataManager.Objects.ContainsKey(be.ID))
                                    {
                                        _UIPort.CommandManager.Commands.SetStartPoint.Exucecute(be.ID, be.SharedStartPointX, be.SharedStartPointY);
                                        _UIPort.CommandManager.Commands.SetEndPoint.Exucecute(be.ID, be.SharedEndPointX, be.SharedEndPointY);
                                    }
                                    else
                                    {
                                        _UIPort.TempDataManager.Objects.Add(be);
                                    }
                                }
                                FixTempObjectsCommand.Instance.Execute(_UIPort);
                            }
                            break;
                        }
                    case CandidateArc AV:
                        {
                            {
                                // CandidateArc: the void's path vertices are cleared by command
                                // and then refilled from the candidate's vertices. The FootPrint
                                // parent captured beforehand is put back afterwards if the parent
                                // is still a FootPrint.
                                var x = AV.GetTargetObjects().First() as AbstractVoid;
                                FootPrint pp = new FootPrint();
                                var p = x.ParentData as FootPrint;
                                if (p != null)
                                    pp = p;
                                var c = _UIPort.CommandManager.Commands.ClearPathVertix.Exucecute(x.ID);
                                FixTempObjectsCommand.Instance.FixVoidVertexs(_UIPort, x.ID, x.PathVertexes);
                                if (x.ParentData is FootPrint) 
                                    x.ParentData = pp;
                                // Re-reads the void from DataDictionary so fix works on the stored
                                // data rather than the candidate object.
                                var target = (_UIPort.DataManager.DataDictionary[x.ID] as AbstractVoid);
                                fix(target);
                                break;
                            }
                            void fix(AbstractVoid d)
                            {
                                AbstractVoid t = d;
                                // A plain Void is handled through its parent AbstractVoid: copper
                                // is merged with cutouts, a DynamicCopper is poured again, and its
                                // cache is cleared.
                                if (d.ItemTypeBit == PCBItemType.BitType.Void)
                                {
                                    t = d.ParentData as AbstractVoid;
                                }
                                if (t != null)
                                {
                                    MergeCopperWithCutoutCommand.Instance.Execute(_UIPort, t);
                                    if (t.ItemType == PCBItemType.DynamicCopper)
                                        PourToCopperCommand.Instance.Excecute(_UIPort, t as AbstractCopper, null, true);
                                }
                                // Skipped when t is null, for example a Void with no
                                // AbstractVoid parent.
                                t?.ClearCache();
                            }
                        }
                    case PathSegment OA:
                        {
                            // PathSegment: the stored object with the target's ID is deleted and
                            // the trimmed object re-added through temporary data, replacing it
                            // under the same ID.
                            var p = OA.GetTargetObjects().First();
                            {
                                _UIPort.CommandManager.Commands.DeleteObject.Exucecute(p.ID);
                                _UIPort.TempDataManager.Objects.Add(p);
                                FixTempObjectsCommand.Instance.Execute(_UIPort);
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 一時オブジェクトをクリアし、最初に選択した対象をハイライトしなおす
        /// </summary>
        private void RestoreTemporary()
        {
            // Returns the preview to how it looked after the first pick: temporary objects and
            // hidden IDs are cleared, the plain object highlight filter is restored, and the first
            // target is highlighted again from the stored pick and click point.
            _UIPort.TempDataManager.Clear(true);
            _UIPort.Environment.ColorFilter = new MultiColorFilter(
                new AbstractColorFilter[]
                {
                    new ObjectHighLightFilter(_UIPort)
                });
            _UIPort.Environment.NonDrawObjectIds.Clear();

            HighLiteTarget(
                _UIPort.Environment.FirstTrimmingTargetProperty,
                _UIPort.Environment.FirstTrimmingLeftMouseDownPoint);
        }

        private void ShowNextCommandMessage()
        {
            // Shown only when cache reports multiple candidates; the message carries the
            // next-candidate key first and the previous-candidate key second.
            if (!cache.HasMultiple())
            {
                return;
            }
            var c = getSwitchKeyNextCandidateKey();
            var left = getSwitchKeyPrevCanditate();
            _UIPort.RaiseGeneralNormalEvent(
                System.Renrano_.Message(
                    LanguageMessages.Message.TrimmingSwitchCandidate,
                    c,
                    left)
                );
        }

        private string getSwitchKeyPrevCanditate()
        {
            string next;
            // Looks up the shortcut bound to a command name from the string table and returns the
            // key of the first match, or null when none is bound.
            var a = AbstractConfig.ShortCutKeyConfig.FindCommands(StringTable.GetString(127484));
            {
                ShortCutKeyData d = a.FirstOrDefault();
                next = d != null ? d.Key : null;
            }
            return next;
        }

        private string getSwitchKeyNextCandidateKey()
        {
            string next;
            // Same lookup as getSwitchKeyPrevCanditate, with a different command name.
            var a = AbstractConfig.ShortCutKeyConfig.FindCommands(StringTable.GetString(127470));
            {
                ShortCutKeyData d = a.FirstOrDefault();
                next = d != null ? d.Key : null;
            }
            return next;
        }

        private void ShowLastCandidateMessage()
        {
            // Tells the user the trim has been committed.
            _UIPort.RaiseGeneralNormalEvent(
                System.Renrano_.Message(LanguageMessages.Message.TrimmingCompleted)
                );
        }

        protected override void Constracted()
        {
            base.Constracted();

            // _UIPort stays null when there is no parent.
            _UIPort = _parent?.LibraryManager;
        }

        internal override void ApplyModeSetting(DetailCommandInput p)
        {
        }

        /// <summary>
        /// The mode is offered in these four edit types.
        /// </summary>
        internal override EditType[] TargetEditTypes => new EditType[]
        {
                   EditType.CustomPad,
                   EditType.FootPrint,
                   EditType.PCB,
                   EditType.Panel
        };
        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.TRIMMING;

        public TrimmingMode(DetailCommandModeManager parent)
            : base(parent)
        {
        }

        private void ChangeState(TrimmingStateType p)
        {
            // Sets the step and raises a property-change notice, then sets CreatingMode: Multiple
            // while choosing a candidate, Normal during both picks.
            _StateType = p;
            OnPropertyChanged(StringTable.GetString(127440));
            switch (p)
            {
                case TrimmingStateType.SelectFirstTarget:
                case TrimmingStateType.SelectSecondTarget:
                    _UIPort.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Normal;
                    break;
                case TrimmingStateType.SelectFixedShape:
                    _UIPort.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Multiple;
                    break;
                default:
                    break;
            }
        }
    }
}
