/*
 * Deletes PCB routes picked by a click or a dragged rectangle: as the plain selection, as
 * connected one-stroke or spread groups, as the stretch between two clicked points on connected
 * routes, or by cutting routes at the rectangle's edges. Every command class derives from
 * CommandStateReset, whose Run opens a multi-entry command section, calls BeginBatch, Delete and
 * CommitBatch in that order, and then refreshes. Delete picks the point or area path by whether
 * the left button was dragged past a threshold. In the two-point and area commands, removed
 * objects gather in a DeleteBatch and are flushed before the replacement pieces in a
 * TempObjectCollector are committed. The two-click mode keeps its first anchor per document path
 * in a static dictionary, so it outlives each command instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using DeleteRouteMode = Renrano.Command.PCB.DetailCommandMode.DeleteRouteMode;
using DetailCommandModeManager = Renrano.Command.PCB.CommandMode.DetailCommandModeManager;

/// <summary>
/// Groups the route deletion commands and their geometry helpers as nested types; the commands
/// share state only through the data core passed to each and the static anchor dictionary in
/// DeleteRouteCommand.
/// </summary>
internal sealed class DeleteRouteCommands
{
    /// <summary>
    /// Shows the tutorial dialog unless the cache's DeleteRouteTutorial meta value reads as true.
    /// The choice is saved only when the user ticks the do-not-show box and a cache was loaded; if
    /// the cache fails to load, the dialog appears every time and nothing is written.
    /// </summary>
    public static void ShowDeleteRouteTutorial(IPCBDataCore dataCore)
    {
        bool alreadyShown = false;
        // The cache name comes from the string table.
        Renrano.Data.Web.Cache cache = Renrano.Data.Web.Cache.Load(StringTable.GetString(75340));

        if (cache != null)
        {
            // OrDefault falls back to false when the stored value is missing or does not parse, so
            // an absent entry means the tutorial has not been dismissed yet.
            bool flag = Renrano.Utility.Extension.String_.OrDefault(cache.GetMetaValue("DeleteRouteTutorial"), false);
            if (flag)
            {
                alreadyShown = true;
            }
        }

        if (alreadyShown)
        {
            return;
        }

        var dialog = Renrano.Interface.RenranoModule.UIDialog.DeleteRouteTutorialDialog_Create();
        dialog.ShowDialog();
        if (dialog.DonotShowThisAgain == false)
        {
            return;
        }

        if (cache == null)
        {
            return;
        }
        // The flag is true at this point, so its string form "True" is stored, which OrDefault
        // reads back as true on the next call.
        cache.SetMetaValue("DeleteRouteTutorial", dialog.DonotShowThisAgain.ToString());
        cache.Save();
    }

    /// <summary>
    /// Base for every delete command: it captures the screen click point and the mode manager and
    /// drives the fixed BeginBatch, Delete, CommitBatch sequence. Subclasses change behaviour only
    /// by overriding those virtual steps and the two click handlers.
    /// </summary>
    public class CommandStateReset
    {
        protected IPCBDataCore dataCoreBase;
        protected DetailCommandModeManager ModeManager;
        protected Point StartPoint;
        /// <summary>
        /// Created by BeginBatch and null before it, which is why the base and the simple
        /// subclasses guard it with ?. in CommitBatch.
        /// </summary>
        protected DeleteBatch Batch;

        /// <summary>
        /// Keeps the click in screen coordinates; each subclass converts it to board coordinates
        /// where it needs them.
        /// </summary>
        public CommandStateReset(IPCBDataCore dataCoreBase, int xOnScreen, int yOnScreen, DetailCommandModeManager commandMode)
        {
            this.dataCoreBase = dataCoreBase;
            StartPoint = new Point(xOnScreen, yOnScreen);
            ModeManager = commandMode;
        }

        /// <summary>
        /// Delete must come before CommitBatch because the commit steps read the selection and
        /// state that Delete leaves behind. The refresh is issued only after the command section is
        /// disposed.
        /// </summary>
        public void Run()
        {
            using (dataCoreBase.CreateSection_SheetMultiEntryCommand())
            {
                BeginBatch();
                Delete();
                CommitBatch();
            }
            RefreshCommands();
        }

        /// <summary>
        /// Forgets the pending first point of the two-click mode for this document, so the next
        /// point click starts a new pair instead of completing the old one.
        /// </summary>
        public static void ResetDocumentState(IPCBDataCore dataCore)
        {
            DeleteRouteCommand.ClearDocumentAnchor(dataCore);
        }

        protected virtual void BeginBatch()
        {
            // The 10000 only presets the list capacity; the batch can hold more.
            Batch = new DeleteBatch(dataCoreBase, 10000);
        }

        protected virtual void RefreshCommands()
        {
            dataCoreBase.CommandManager.Commands.Refresh.Exucecute();
        }

        protected virtual void CommitBatch()
        {
            // Deletes whatever the subclass queued; with nothing queued it still issues one delete
            // call with an empty id set.
            Batch?.Flush();
        }

        #region ProcessProc

        /// <summary>
        /// Returns false only while the left button is still down and the cursor has moved past the
        /// drag threshold from the start point, which selects the area path; a plain click or a
        /// released button yields true. The loop body runs at most once because every path leaves
        /// it.
        /// </summary>
        bool Exists()
        {
            bool b = dataCoreBase.Environment.IsLeftMouseDown;
            while (b)
            {
                if (SelectCommand2.IsMouseDragBeyondThreshold(dataCoreBase, StartPoint.X, StartPoint.Y))
                {
                    return false;
                }
                break;
            }
            return true;
        }

        void Delete()
        {
            if (Exists())
            {
                SelectPointClick();
            }
            else
            {
                SelectAreaClick();
            }
        }

        /// <summary>
        /// Runs the mouse-up selection at the click point, then clears the left-button and
        /// start-area flags and the selected area. Subclasses call this first and then read the
        /// selection it produced.
        /// </summary>
        protected virtual void SelectPointClick()
        {
            Renrano.Command.PCB.DetailCommand.MouseUpSelectCommand.Instance.Execute(dataCoreBase, StartPoint.X, StartPoint.Y, true);
            dataCoreBase.Environment.IsLeftMouseDown = false;
            dataCoreBase.Environment.IsUnCheck_StartArea2MoveObject = false;
            dataCoreBase.ActiveDocument.ClearSelectedArea();
            dataCoreBase.ActiveDocument.SetDevice();
        }

        /// <summary>
        /// Performs the same steps as SelectPointClick; the two are separate so subclasses can
        /// override the point and area paths independently.
        /// </summary>
        protected virtual void SelectAreaClick()
        {
            Renrano.Command.PCB.DetailCommand.MouseUpSelectCommand.Instance.Execute(dataCoreBase, StartPoint.X, StartPoint.Y, true);
            dataCoreBase.Environment.IsLeftMouseDown = false;
            dataCoreBase.Environment.IsUnCheck_StartArea2MoveObject = false;
            dataCoreBase.ActiveDocument.ClearSelectedArea();
            dataCoreBase.ActiveDocument.SetDevice();
        }

        #endregion

        #region Gets

        /// <summary>
        /// Yields the ids SpreadHelper.SelectRouteOneStroke returns for the given object, or for
        /// the first selected object when none is passed, and nothing when there is neither. Being
        /// an iterator, it reads the selection only when enumerated, not when called.
        /// </summary>
        protected IEnumerable<int> OneStrokeIds(AbstractData abstractData = null)
        {
            AbstractData stateObject = abstractData ?? dataCoreBase.TempDataManager.SelectedObjects.Objects.FirstOrDefault();
            if (stateObject == null)
            {
                yield break;
            }
            foreach (int route in Renrano.Command.PCB.DetailCommand.SpreadHelper.SelectRouteOneStroke(dataCoreBase, stateObject, true))
            {
                yield return route;
            }
        }

        /// <summary>
        /// Same as OneStrokeIds but uses SelectRouteSpread, so it returns the spread group
        /// SpreadHelper computes instead of the one-stroke run.
        /// </summary>
        protected IEnumerable<int> SpreadIds(AbstractData abstractData = null)
        {
            AbstractData stateObject = abstractData ?? dataCoreBase.TempDataManager.SelectedObjects.Objects.FirstOrDefault();
            if (stateObject == null)
            {
                yield break;
            }
            foreach (int route in Renrano.Command.PCB.DetailCommand.SpreadHelper.SelectRouteSpread(dataCoreBase, stateObject, true))
            {
                yield return route;
            }
        }

        #endregion
    }

    /// <summary>
    /// Deletes exactly the objects selected by the click or drag, without spreading to connected
    /// routes.
    /// </summary>
    public class DeleteRouteSingleCommand : CommandStateReset
    {
        public DeleteRouteSingleCommand(IPCBDataCore dataCoreBase, int xOnScreen, int yOnScreen, DetailCommandModeManager commandMode) : base(dataCoreBase, xOnScreen, yOnScreen, commandMode)
        {
        }

        protected override void CommitBatch()
        {
            // Deletes the selected ids directly rather than through Flush; clearing the temp data
            // afterwards drops the selection that pointed at them.
            Batch?.DeleteIds(dataCoreBase.TempDataManager.SelectedObjects.Objects.Select(o => o.ID));
            dataCoreBase.TempDataManager.Clear(true);
        }
    }

    /// <summary>
    /// Deletes, for each selected object, the one-stroke run of routes SpreadHelper finds from it.
    /// </summary>
    public class DeleteRouteBySegmentCommand : CommandStateReset
    {
        public DeleteRouteBySegmentCommand(IPCBDataCore dataCoreBase, int xOnScreen, int yOnScreen, DetailCommandModeManager commandMode) : base(dataCoreBase, xOnScreen, yOnScreen, commandMode)
        {
        }

        protected override void CommitBatch()
        {
            Batch?.DeleteIds(GetSelecteds());
            dataCoreBase.TempDataManager.Clear(true);
        }

        /// <summary>
        /// Copies the selection to an array first, then unions one-stroke ids into a set. An object
        /// whose id is already in the set is skipped because its run was already gathered;
        /// selecting two segments of one run makes a single SelectRouteOneStroke call when the
        /// first run includes the second segment's id.
        /// </summary>
        IEnumerable<int> GetSelecteds()
        {
            AbstractData[] originSelects = dataCoreBase.TempDataManager.SelectedObjects.Objects.ToArray();
            HashSet<int> hash = new HashSet<int>();
            foreach (AbstractData select in originSelects)
            {
                if (hash.Contains(select.ID))
                {
                    continue;
                }
                Renrano.Utility.Extension.HashSet_.AddRange(hash, OneStrokeIds(select));
            }
            return hash;
        }
    }

    /// <summary>
    /// Hands a point click to a DeleteRouteCommand and an area drag to an AreaDeleteCommand, each
    /// created on demand with this command's click point and mode manager. Those inner commands own
    /// their batches, and this command's CommitBatch commits them before flushing its own.
    /// </summary>
    public class DeleteRouteByNetCommand : CommandStateReset
    {
        protected TempObjectCollector TempCollector;
        private DeleteRouteCommand sectionCommand;
        private AreaDeleteCommand areaCommand;

        public DeleteRouteByNetCommand(IPCBDataCore dataCoreBase, int xOnScreen, int yOnScreen, DetailCommandModeManager commandMode) : base(dataCoreBase, xOnScreen, yOnScreen, commandMode)
        {
        }

        /// <summary>
        /// Adds the collector for replacement pieces. The inner commands inherit this override, so
        /// each gets its own Batch and TempCollector from its own BeginBatch call.
        /// </summary>
        protected override void BeginBatch()
        {
            base.BeginBatch();
            TempCollector = new TempObjectCollector(dataCoreBase, 10000);
        }

        protected override void CommitBatch()
        {
            // At most one inner command exists per run because Delete takes either the point or
            // the area path; the null checks skip the other.
            sectionCommand?.CommitBatch();
            areaCommand?.CommitBatch();
            base.CommitBatch();
        }

        /// <summary>
        /// Does nothing, not even the selection, unless the current mode is DeleteRouteMode with
        /// area selection active. Otherwise the shared selection runs first, so the
        /// AreaDeleteCommand works on the selection it produced when it commits.
        /// </summary>
        protected override void SelectAreaClick()
        {
            DeleteRouteMode mode = ModeManager.CurrentMode as DeleteRouteMode;
            if (mode == null || !mode.IsActiveSelectArea())
            {
                return;
            }
            base.SelectAreaClick();
            areaCommand = new AreaDeleteCommand(dataCoreBase, StartPoint.X, StartPoint.Y, ModeManager);
            areaCommand.BeginBatch();
            areaCommand.SelectAreaClick();
        }

        protected override void SelectPointClick()
        {
            // The shared selection step runs first so the DeleteRouteCommand finds the clicked
            // route in the selection.
            base.SelectAreaClick();
            sectionCommand = new DeleteRouteCommand(dataCoreBase, StartPoint.X, StartPoint.Y, ModeManager);
            sectionCommand.BeginBatch();
            sectionCommand.SelectPointClick();
        }

        /// <summary>
        /// Tells the split and move helpers which end of a route changes: Start, End, or Both for a
        /// cut at two points.
        /// </summary>
        protected enum EndpointSide
        {
            Start = 0,
            End = 1,
            Both = 2,
        }
    }

    /// <summary>
    /// Two-click point deletion: the first click fixes an anchor on a route, the second picks a
    /// point on a connected route, and the connection between them is removed. The mode's state
    /// decides which click this is, and the first anchor is kept in the static anchors map because
    /// each click runs a new instance.
    /// </summary>
    private class DeleteRouteCommand : DeleteRouteByNetCommand
    {
        /// <summary>
        /// Keyed by document path so each document has its own pending first anchor; a null value
        /// means no first click is pending. Being static, it is shared by all instances and
        /// outlives any one command.
        /// </summary>
        private static Dictionary<string, RouteAnchor> anchors = new Dictionary<string, RouteAnchor>();

        /// <summary>
        /// Set by the second click and read by CommitBatch of the same instance; it is not kept
        /// between clicks.
        /// </summary>
        private RouteAnchor secondAnchor;
        /// <summary>
        /// Built lazily from the first anchor's one-stroke group and reused for the rest of this
        /// instance.
        /// </summary>
        private ConnectionIndex connectionIndex;

        public DeleteRouteCommand(IPCBDataCore dataCoreBase, int xOnScreen, int yOnScreen, DetailCommandModeManager commandMode) : base(dataCoreBase, xOnScreen, yOnScreen, commandMode)
        {
        }

        /// <summary>
        /// Only clears an existing entry; it never adds a key.
        /// </summary>
        public static void ClearDocumentAnchor(IPCBDataCore dataCore)
        {
            if (anchors.ContainsKey(dataCore.DocumentPath))
            {
                anchors[dataCore.DocumentPath] = null;
            }
        }

        /// <summary>
        /// Dispatches on the mode state: Idle arms the first point and FirstClick records the
        /// second; any other state, or a mode that is not DeleteRouteMode, does nothing.
        /// </summary>
        protected override void SelectPointClick()
        {
            DeleteRouteMode mode = ModeManager.CurrentMode as DeleteRouteMode;
            if (mode == null)
            {
                return;
            }
            DeleteRouteMode.DeleteRouteState state = mode.GetState();
            if (state == DeleteRouteMode.DeleteRouteState.DeleteRouteStateIdle)
            {
                ArmFirstPoint();
                return;
            }
            if (state == DeleteRouteMode.DeleteRouteState.DeleteRouteStatePointSectionFirstClick)
            {
                SetSecondPoint();
            }
        }

        /// <summary>
        /// When the anchors are connected, it builds the pieces and the deletion list, flushes
        /// deletions before committing the pieces, then resets the anchor and returns the mode to
        /// Idle. Otherwise nothing is deleted and, while the mode is at FirstClick, the second
        /// anchor is dropped so the user can click again with the first anchor kept.
        /// </summary>
        protected override void CommitBatch()
        {
            if (AnchorsConnected())
            {
                DeleteBetween();
                Batch.Flush();
                TempCollector.Commit();
                dataCoreBase.TempDataManager.Clear(true);
                // Clearing the stored anchor before switching to Idle makes the next click start a
                // fresh pair.
                anchors[dataCoreBase.DocumentPath] = null;
                ApplyState(StateAction.Disarm);
                return;
            }

            DeleteRouteMode mode = ModeManager.CurrentMode as DeleteRouteMode;
            if (mode != null && mode.GetState() == DeleteRouteMode.DeleteRouteState.DeleteRouteStatePointSectionFirstClick)
            {
                secondAnchor = null;
            }
        }

        /// <summary>
        /// Converts the click to board coordinates, adds the offset, and snaps the result to the
        /// current grid step and offset, so an offset smaller than a grid step may snap back to the
        /// same point.
        /// </summary>
        private PointL GetSnappedPoint(long offsetX = 0L, long offsetY = 0L)
        {
            PointL point = ((IDataCoreBase)dataCoreBase).GetLogicPoint(StartPoint);
            point.X += offsetX;
            point.Y += offsetY;
            return Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.SnapPoint(point, dataCoreBase.LibConfig.GridSetting.CurrentSnapStep, dataCoreBase.LibConfig.GridSetting.CurrentGridOffset);
        }

        /// <summary>
        /// Builds two segments crossing at the snapped point moved by offsetX and offsetY; with
        /// offsetX zero they form an upright plus whose arms reach size in each direction. The snap
        /// offsets move the point before snapping, the plain offsets after it.
        /// </summary>
        private Vectors CreateCrossVectors(long size, long offsetX = 0L, long offsetY = 0L, long snapOffsetX = 0L, long snapOffsetY = 0L)
        {
            PointL origin = GetSnappedPoint(snapOffsetX, snapOffsetY);
            long centerX = origin.X + offsetX;
            long centerY = origin.Y + offsetY;
            Vectors vectors = new Vectors();
            vectors.Add(new VectorLine(new PointL(centerX, centerY + size), new PointL(centerX + offsetX, centerY - size)));
            vectors.Add(new VectorLine(new PointL(centerX + size, centerY), new PointL(centerX + offsetX - size, centerY)));
            return vectors;
        }

        /// <summary>
        /// Yields nine probe crosses: one at the snapped click, four moved by one snap step up,
        /// right, down and left, and four whose point is moved by half the width before snapping.
        /// With a width of 40, for example, the last four shift the point by 20 before it is
        /// snapped.
        /// </summary>
        private IEnumerable<Vectors> EnumOffsetVectors(long size, long width)
        {
            PointL step = dataCoreBase.LibConfig.GridSetting.CurrentSnapStep;
            yield return CreateCrossVectors(size, 0L, 0L, 0L, 0L);
            yield return CreateCrossVectors(size, 0L, step.Y, 0L, 0L);
            yield return CreateCrossVectors(size, step.X, 0L, 0L, 0L);
            yield return CreateCrossVectors(size, 0L, -step.Y, 0L, 0L);
            yield return CreateCrossVectors(size, -step.X, 0L, 0L, 0L);
            long half = width / 2L;
            yield return CreateCrossVectors(size, 0L, 0L, 0L, half);
            yield return CreateCrossVectors(size, 0L, 0L, half, 0L);
            yield return CreateCrossVectors(size, 0L, 0L, 0L, -half);
            yield return CreateCrossVectors(size, 0L, 0L, -half, 0L);
        }

        /// <summary>
        /// Intersects the route's geometry with each probe and keeps, across all probes, the hit
        /// closest to the click. The running best starts at the route's start point, so the start
        /// is returned when it is closer than every hit; null means no probe touched the route.
        /// Example: click (100,0), start (0,0), hits (90,0) and (120,0) give distances 100, 10 and
        /// 20, so (90,0) wins.
        /// </summary>
        private PointLClass FindHitPoint(AbstractData route)
        {
            if (route == null)
            {
                return null;
            }
            PointL cursor = ((IDataCoreBase)dataCoreBase).GetLogicPoint(StartPoint);
            PointOrderComparer comparer = new PointOrderComparer();
            PointLClass result = null;
            Vectors routeVectors = new RouteVectorBuilder(route).BuildVectors();
            PointL nearest = route.GetStartPoint();

            // The arm length is the route's length and the half-width offsets come from its line
            // thickness.
            foreach (Vectors cross in EnumOffsetVectors(route.GetLength(), route.SharedLineThickness))
            {
                List<PointL> hits = routeVectors.GetHit(cross);
                if (hits == null || hits.Count <= 0)
                {
                    continue;
                }
                foreach (PointL hit in hits)
                {
                    // A positive result means the current best is farther from the cursor than
                    // this hit.
                    if (comparer.Compare((PointLClass)nearest, (PointLClass)hit, (PointLClass)cursor) > 0)
                    {
                        nearest = hit;
                    }
                }
                result = (PointLClass)nearest;
            }
            return result;
        }

        /// <summary>
        /// Takes the first selected route; a selection holding only other objects shows the
        /// select-a-route message and is cleared, while an empty selection returns silently.
        /// Without a probe hit it falls back to the start point, then stores the anchor for this
        /// document, marks the route as the point-to-point target and moves the mode to FirstClick.
        /// </summary>
        private void ArmFirstPoint()
        {
            AbstractData route = EnumSelectedRoutes().FirstOrDefault();
            if (route == null)
            {
                if (dataCoreBase.TempDataManager.SelectedObjects.Objects.Any())
                {
                    dataCoreBase.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.DeleteRouteSelectRoute));
                    dataCoreBase.TempDataManager.SelectedObjects.Clear();
                }
                return;
            }

            PointLClass point = FindHitPoint(route);
            if (point == null)
            {
                point = (PointLClass)route.GetStartPoint();
            }
            // An empty message clears any earlier notice.
            dataCoreBase.RaiseGeneralNotifyEvent(string.Empty);
            anchors[dataCoreBase.DocumentPath] = new RouteAnchor(route, (PointL)point);
            SetTarget((PointL)point, route);
            ApplyState(StateAction.Arm);
        }

        /// <summary>
        /// Like ArmFirstPoint but without the start-point fallback: with no hit, or no stored first
        /// anchor, it records nothing. A point equal to the first anchor is also ignored, so
        /// clicking the same spot twice forms no pair. It never changes the mode; CommitBatch of
        /// this instance decides what follows.
        /// </summary>
        private void SetSecondPoint()
        {
            AbstractData route = EnumSelectedRoutes().FirstOrDefault();
            if (route == null)
            {
                if (dataCoreBase.TempDataManager.SelectedObjects.Objects.Any())
                {
                    dataCoreBase.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.DeleteRouteSelectRoute));
                    dataCoreBase.TempDataManager.SelectedObjects.Clear();
                }
                return;
            }

            PointLClass point = FindHitPoint(route);
            if (point == null)
            {
                return;
            }
            if (GetAnchor(dataCoreBase) == null)
            {
                return;
            }
            if (point != GetAnchor(dataCoreBase).GetPoint())
            {
                dataCoreBase.RaiseGeneralNotifyEvent(string.Empty);
                secondAnchor = new RouteAnchor(route, (PointL)point);
            }
        }

        /// <summary>
        /// Filters the selection to the three route kinds, keeping selection order.
        /// </summary>
        private IEnumerable<AbstractData> EnumSelectedRoutes()
        {
            foreach (AbstractData data in dataCoreBase.TempDataManager.SelectedObjects.Objects)
            {
                if (data is Route)
                {
                    yield return data;
                }
                if (data is ArcRoute)
                {
                    yield return data;
                }
                if (data is PolyRoute)
                {
                    yield return data;
                }
            }
        }

        /// <summary>
        /// Arm moves the mode to FirstClick and Disarm to Idle; both do nothing when the current
        /// mode is not DeleteRouteMode.
        /// </summary>
        private void ApplyState(StateAction action)
        {
            DeleteRouteMode mode = ModeManager.CurrentMode as DeleteRouteMode;
            if (action == StateAction.Arm)
            {
                if (mode != null)
                {
                    mode.ChangeState(DeleteRouteMode.DeleteRouteState.DeleteRouteStatePointSectionFirstClick);
                }
                return;
            }
            if (action == StateAction.Disarm)
            {
                if (mode != null)
                {
                    mode.ChangeState(DeleteRouteMode.DeleteRouteState.DeleteRouteStateIdle);
                }
            }
        }

        /// <summary>
        /// Stores the anchor point and route as the first pair of PointToPointTargetObjects,
        /// leaving the second pair unset, then replaces the selection with just this route.
        /// </summary>
        private void SetTarget(PointL point, AbstractData route)
        {
            TemporaryEnvironment tempEnv = dataCoreBase.Environment.TempEnv;
            Pair<Pair<PointL, AbstractData>, Pair<PointL, AbstractData>> target = new Pair<Pair<PointL, AbstractData>, Pair<PointL, AbstractData>>();
            target.Type1 = new Pair<PointL, AbstractData>(point, route);
            tempEnv.PointToPointTargetObjects = target;
            dataCoreBase.TempDataManager.Clear(true);
            dataCoreBase.TempDataManager.SelectedObjects.Add(route);
        }

        /// <summary>
        /// Requires a first anchor, since it reads its route; ids that no longer map to an object
        /// are dropped.
        /// </summary>
        private ConnectionIndex GetConnectionIndex()
        {
            if (connectionIndex == null)
            {
                connectionIndex = new ConnectionIndex(OneStrokeIds(GetAnchor(dataCoreBase).GetRoute()).Select(GetObject).Where(o => o != null));
            }
            return connectionIndex;
        }

        /// <summary>
        /// Connected means the second route's id is in the first route's one-stroke group; false
        /// while either anchor is missing.
        /// </summary>
        private bool IsSecondAnchorConnected()
        {
            RouteAnchor anchor = GetAnchor(dataCoreBase);
            if (anchor == null)
            {
                return false;
            }
            if (secondAnchor == null)
            {
                return false;
            }
            return GetConnectionIndex().IsConnected(secondAnchor.GetRoute().ID);
        }

        /// <summary>
        /// Compares by reference, so two missing anchors also count as the same; DeleteBetween only
        /// runs after both are known to exist.
        /// </summary>
        private bool IsSameRoute()
        {
            return (object)GetAnchor(dataCoreBase)?.GetRoute() == (object)secondAnchor?.GetRoute();
        }

        /// <summary>
        /// On one route it cuts out the stretch between the two points. On two routes it deletes
        /// every object between them, then trims each anchor route back to its anchor point on the
        /// side that faced the deleted objects. The spread step must run first: it fills the
        /// visited ids that GetFirstKeepEnd and GetSecondKeepEnd use to find that side.
        /// </summary>
        private void DeleteBetween()
        {
            if (IsSameRoute())
            {
                SplitRoute(GetAnchor(dataCoreBase).GetRoute(), new PointL[] { GetAnchor(dataCoreBase).GetPoint(), secondAnchor.GetPoint() }, EndpointSide.Both);
                return;
            }

            DeleteSpreadBetween();

            // GetFirstKeepEnd returns the start point unless the route's end touches a deleted
            // object; trimming with Start then moves the start to the anchor, keeping the part
            // from the anchor to the end.
            if (GetFirstKeepEnd() == GetAnchor(dataCoreBase).GetRoute().GetStartPointClass())
            {
                SplitRoute(GetAnchor(dataCoreBase).GetRoute(), new PointL[] { GetAnchor(dataCoreBase).GetPoint() }, EndpointSide.Start);
            }
            else
            {
                SplitRoute(GetAnchor(dataCoreBase).GetRoute(), new PointL[] { GetAnchor(dataCoreBase).GetPoint() }, EndpointSide.End);
            }

            if (GetSecondKeepEnd() == secondAnchor.GetRoute().GetStartPointClass())
            {
                SplitRoute(secondAnchor.GetRoute(), new PointL[] { secondAnchor.GetPoint() }, EndpointSide.Start);
            }
            else
            {
                SplitRoute(secondAnchor.GetRoute(), new PointL[] { secondAnchor.GetPoint() }, EndpointSide.End);
            }
        }

        /// <summary>
        /// Returns false without a message while either anchor is missing, as on the first click.
        /// When both exist but are not connected it shows the not-connected message and reselects
        /// the first route, so the first anchor stays shown for another try.
        /// </summary>
        private bool AnchorsConnected()
        {
            if (GetAnchor(dataCoreBase) == null)
            {
                return false;
            }
            if (secondAnchor == null)
            {
                return false;
            }
            if (IsSecondAnchorConnected())
            {
                return true;
            }
            dataCoreBase.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.DeleteRouteNotConnected));
            dataCoreBase.TempDataManager.Clear(true);
            dataCoreBase.TempDataManager.SelectedObjects.Add(GetAnchor(dataCoreBase).GetRoute());
            return false;
        }

        /// <summary>
        /// Dispatches on route kind; any other object is left alone and nothing is queued for it.
        /// </summary>
        private void SplitRoute(AbstractData route, IEnumerable<PointL> points, EndpointSide side)
        {
            if (route is Route line)
            {
                SplitLine(line, points, side);
                return;
            }
            if (route is ArcRoute arc)
            {
                SplitArc(arc, points, side);
                return;
            }
            if (route is PolyRoute poly)
            {
                SplitPoly(poly, points, side);
            }
        }

        /// <summary>
        /// Start or End moves that end to the first point. Both orders the cuts by distance from
        /// the start and keeps two clones, start to nearer cut and farther cut to end. Example:
        /// route (0,0)-(100,0) cut at (70,0) and (30,0) swaps them and yields (0,0)-(30,0) and
        /// (70,0)-(100,0). The original always goes into the batch.
        /// </summary>
        private void SplitLine(Route route, IEnumerable<PointL> points, EndpointSide side)
        {
            PointL first = points.FirstOrDefault();
            if (side == EndpointSide.Start)
            {
                TrimRoute(route, first, side);
                return;
            }
            if (side == EndpointSide.End)
            {
                TrimRoute(route, first, side);
                return;
            }

            PointOrderComparer comparer = new PointOrderComparer();
            PointL startSide = first;
            PointL endSide = points.LastOrDefault();
            if (comparer.Compare((PointLClass)startSide, (PointLClass)endSide, route) > 0)
            {
                PointL swap = endSide;
                endSide = startSide;
                startSide = swap;
            }
            AbstractData part = ((AbstractData)route).Clone(true);
            part.SetEndPoint(startSide);
            TempCollector.Queue(part);
            part = ((AbstractData)route).Clone(true);
            part.SetStartPoint(endSide);
            TempCollector.Queue(part);
            Batch.AddObject(route);
        }

        /// <summary>
        /// For Start or End it walks the vertices from the end that stays, collecting them until it
        /// reaches the cut point or a segment holding it, then adds the cut as the new end vertex.
        /// For Both it splits the vertices into a part ending at the first cut and a part starting
        /// at the second, and queues both. In every case the original is added to the batch.
        /// </summary>
        private void SplitPoly(PolyRoute route, IEnumerable<PointL> points, EndpointSide side)
        {
            PointL first = points.ToArray().FirstOrDefault();
            List<PointL> kept = new List<PointL>();
            List<PointL> startPart = new List<PointL>();
            List<PointL> endPart = new List<PointL>();

            if (side == EndpointSide.Start || side == EndpointSide.End)
            {
                PointL? previous = null;
                IEnumerable<PointL> routePoints = route.GetPoints();
                // Orients the walk: for Start it must begin at the end vertex and for End at the
                // start vertex, reversing the list when it runs the other way.
                if (side == EndpointSide.Start)
                {
                    if (routePoints.FirstOrDefault() == route.GetStartPoint())
                    {
                        routePoints = routePoints.Reverse();
                    }
                }
                else if (routePoints.FirstOrDefault() == route.GetEndPoint())
                {
                    routePoints = routePoints.Reverse();
                }

                foreach (PointL point in routePoints)
                {
                    // Stopping at the cut itself or at the segment holding it means only vertices
                    // on the kept side are collected.
                    if (point == first)
                    {
                        break;
                    }
                    if (!previous.HasValue)
                    {
                        kept.Add(point);
                        previous = point;
                    }
                    else
                    {
                        if (IsPointOnSegment(previous.Value, point, first, route))
                        {
                            break;
                        }
                        kept.Add(point);
                        previous = point;
                    }
                }

                // Restores start-to-end order so the cut can be put first for Start or last for
                // End.
                if (side == EndpointSide.Start)
                {
                    if (kept.FirstOrDefault() == route.GetEndPoint())
                    {
                        kept.Reverse();
                    }
                }
                else if (kept.LastOrDefault() == route.GetStartPoint())
                {
                    kept.Reverse();
                }
            }

            List<PointL> newPoints = new List<PointL>();
            if (side == EndpointSide.Start)
            {
                newPoints.Add(first);
                newPoints.AddRange(kept);
            }
            else if (side == EndpointSide.End)
            {
                newPoints.AddRange(kept);
                newPoints.Add(first);
            }
            else
            {
                // inside turns true at the first cut and passed at the second; vertices before the
                // first cut go to startPart, those after the second to endPart, and those between
                // are dropped.
                bool inside = false;
                bool passed = false;
                PointL? previous = null;
                foreach (PointL point in route.GetPoints())
                {
                    if (previous.HasValue && !passed)
                    {
                        PointL near = first;
                        PointL far = points.LastOrDefault();
                        bool nearHit = IsPointOnSegment(previous.Value, point, near, route);
                        bool farHit = IsPointOnSegment(previous.Value, point, far, route);
                        // A cut that equals the segment's end vertex is not matched on this
                        // segment.
                        if (near == point)
                        {
                            nearHit = false;
                        }
                        if (far == point)
                        {
                            farHit = false;
                        }
                        // Both cuts lie on one segment: after ordering them with Math.ComparePoint
                        // relative to the segment's end vertex, one cut goes into each part and
                        // the walk skips straight past the removed stretch.
                        if (nearHit && farHit)
                        {
                            if (Renrano.Utility.Math.ComparePoint(near, far, point) > 0)
                            {
                                PointL swap = near;
                                near = far;
                                far = swap;
                            }
                            startPart.Add(far);
                            endPart.Add(near);
                            inside = true;
                            passed = true;
                        }
                        else if (nearHit || farHit)
                        {
                            if (farHit)
                            {
                                near = far;
                            }
                            if (inside)
                            {
                                passed = true;
                                endPart.Add(near);
                            }
                            else
                            {
                                inside = true;
                                startPart.Add(near);
                            }
                        }
                    }
                    if (!inside)
                    {
                        startPart.Add(point);
                    }
                    else if (passed)
                    {
                        endPart.Add(point);
                    }
                    previous = point;
                }

                // Duplicates are removed from both parts before the routes are built, so a cut
                // equal to a vertex does not appear twice.
                HashSet<PointL> unique = new HashSet<PointL>(endPart);
                PolyRoute endRoute = PolyRoute.CreateFromPoints(route, unique.ToList());
                TempCollector.Queue(endRoute);
                newPoints.AddRange(startPart);
                unique = new HashSet<PointL>(newPoints);
                newPoints = unique.ToList();
            }

            PolyRoute created = PolyRoute.CreateFromPoints(route, newPoints);
            TempCollector.Queue(created);
            Batch.AddObject(route);
        }

        /// <summary>
        /// Builds a short probe across the point, its ends placed by MovePointOfRightAngle at plus
        /// and minus half the line thickness relative to a neighbouring vertex, and reports whether
        /// it intersects the from-to segment. The neighbour is to when the point equals from, so
        /// the direction never comes from the point itself.
        /// </summary>
        private bool IsPointOnSegment(PointL from, PointL to, PointL point, PolyRoute route)
        {
            PointL direction = from == point ? to : from;
            PointL edge1 = Renrano.Utility.Math.Instance.MovePointOfRightAngle(point.X, point.Y, direction.X, direction.Y, route.LineThickness / 2L);
            PointL edge2 = Renrano.Utility.Math.Instance.MovePointOfRightAngle(point.X, point.Y, direction.X, direction.Y, -(route.LineThickness / 2L));
            VectorLine segment = new VectorLine(from, to);
            VectorLine probe = new VectorLine(edge1, edge2);
            return segment.GetHit(probe) != null;
        }

        /// <summary>
        /// Start and End trim as for straight routes. Both needs two points, ordered along the arc
        /// by angle, and queues an arc from the start to the earlier cut and one from the later cut
        /// to the end; with a single point it calls Debug.Setting.Break and returns, queuing and
        /// deleting nothing.
        /// </summary>
        private void SplitArc(ArcRoute route, IEnumerable<PointL> points, EndpointSide side)
        {
            PointL[] pointArray = points.ToArray();
            PointL first = points.First();
            if (side == EndpointSide.Start)
            {
                TrimRoute(route, first, side);
                return;
            }
            if (side == EndpointSide.End)
            {
                TrimRoute(route, first, side);
                return;
            }

            PointL startSide = Renrano.Utility.Extension.IList_.At(pointArray, 0);
            if (points.Count() == 1)
            {
                Renrano.Utility.Debug.Setting.Break();
                return;
            }
            PointL endSide = Renrano.Utility.Extension.IList_.At(pointArray, 1);
            if (new PointOrderComparer().Compare((PointLClass)startSide, (PointLClass)endSide, route) > 0)
            {
                PointL swap = startSide;
                startSide = endSide;
                endSide = swap;
            }
            TempCollector.Queue(ArcRoute.CreateArcRoute(route, route.GetStartPoint(), startSide, true));
            TempCollector.Queue(ArcRoute.CreateArcRoute(route, endSide, route.GetEndPoint(), true));
            Batch.AddObject(route);
        }

        /// <summary>
        /// ToArray runs the lazy SpreadBetween now, which also records the visited ids the keep-end
        /// lookups need.
        /// </summary>
        private void DeleteSpreadBetween()
        {
            int[] ids = GetConnectionIndex().SpreadBetween(dataCoreBase, GetAnchor(dataCoreBase).GetRoute(), secondAnchor.GetRoute()).ToArray();
            Batch.AddIds(ids);
        }

        /// <summary>
        /// Clones the route, moves one endpoint to the point, queues the clone and deletes the
        /// original, so the route is replaced rather than edited in place.
        /// </summary>
        private void TrimRoute(AbstractData route, PointL point, EndpointSide side)
        {
            AbstractData trimmed = route.Clone(true);
            if (side == EndpointSide.Start)
            {
                trimmed.SetStartPoint(point);
            }
            else
            {
                trimmed.SetEndPoint(point);
            }
            TempCollector.Queue(trimmed);
            Batch.AddObject(route);
        }

        /// <summary>
        /// Returns the end point only when the nearest visited connection touches the route's end;
        /// a start-side connection, or none, gives the start point.
        /// </summary>
        private PointLClass GetFirstKeepEnd()
        {
            Tuple<AbstractData, bool> connection = GetConnectionIndex().FindNearestConnection(GetAnchor(dataCoreBase).GetRoute());
            bool atEnd = connection != null && !connection.Item2;
            if (atEnd)
            {
                return (PointLClass)GetAnchor(dataCoreBase).GetRoute().GetEndPoint();
            }
            return GetAnchor(dataCoreBase).GetRoute().GetStartPointClass();
        }

        private PointLClass GetSecondKeepEnd()
        {
            Tuple<AbstractData, bool> connection = GetConnectionIndex().FindNearestConnection(secondAnchor.GetRoute());
            bool atEnd = connection != null && !connection.Item2;
            if (atEnd)
            {
                return secondAnchor.GetRoute().GetEndPointClass();
            }
            return secondAnchor.GetRoute().GetStartPointClass();
        }

        /// <summary>
        /// Adds a null entry for an unseen document so the lookup that follows finds the key.
        /// </summary>
        private static RouteAnchor GetAnchor(IPCBDataCore dataCore)
        {
            if (!anchors.ContainsKey(dataCore.DocumentPath))
            {
                anchors.Add(dataCore.DocumentPath, null);
            }
            return Renrano.Utility.Extension.IDictionary_.At(anchors, dataCore.DocumentPath);
        }

        /// <summary>
        /// Looks the id up in the data manager's objects; callers drop null results.
        /// </summary>
        private AbstractData GetObject(int id)
        {
            return dataCoreBase.DataManager.Objects[id];
        }

        /// <summary>
        /// A fixed pair of a route and a point on it.
        /// </summary>
        internal class RouteAnchor
        {
            private PointL point;
            private AbstractData route;

            public PointL GetPoint()
            {
                return point;
            }

            public AbstractData GetRoute()
            {
                return route;
            }

            public RouteAnchor(AbstractData route, PointL point)
            {
                this.route = route;
                this.point = point;
            }
        }

        /// <summary>
        /// Holds the first anchor's one-stroke group and answers membership and adjacency questions
        /// about it. visitedIds starts empty and is filled only by SpreadBetween, so
        /// FindNearestConnection finds nothing until SpreadBetween has been enumerated;
        /// spreadObjects is computed once and reused.
        /// </summary>
        internal class ConnectionIndex
        {
            private HashSet<int> routeIds;
            private HashSet<int> visitedIds;
            private AbstractData[] routeObjects;
            private AbstractData[] spreadObjects;

            public ConnectionIndex(IEnumerable<AbstractData> routes)
            {
                routeObjects = routes.ToArray();
                routeIds = new HashSet<int>(routeObjects.Select(o => o.ID));
                visitedIds = new HashSet<int>();
                spreadObjects = null;
            }

            public bool IsConnected(int id)
            {
                return routeIds.Contains(id);
            }

            /// <summary>
            /// Scans the group in order for an object, on the route's layer or any pad stack, whose
            /// clearance shape holds the route's start or end and which was among the visited
            /// spread objects. Returns the first match with true for the start or false for the
            /// end, and null when the route is null, outside the group, or unmatched. A candidate
            /// whose area holds the start is never checked against the end.
            /// </summary>
            public Tuple<AbstractData, bool> FindNearestConnection(AbstractData route)
            {
                if (route == null)
                {
                    return null;
                }
                if (!IsConnected(route.ID))
                {
                    return null;
                }

                PointL start = route.GetStartPoint();
                PointL end = route.GetEndPoint();
                foreach (AbstractData candidate in routeObjects)
                {
                    // && binds tighter than ||: skip the route itself, and skip other layers
                    // unless the candidate is a pad stack.
                    if (candidate == route || candidate.ItemTypeBit != Renrano.Type.PCBItemType.BitType.PadStack && candidate.SharedLayer != route.SharedLayer)
                    {
                        continue;
                    }
                    RectangleLClass area = candidate.GetArea();
                    if (area.Contains(start))
                    {
                        if (candidate.GetClearanceVectors(candidate.SharedLayer).Contains(start, true) && visitedIds.Contains(candidate.ID))
                        {
                            return new Tuple<AbstractData, bool>(candidate, true);
                        }
                        continue;
                    }
                    if (area.Contains(end) && candidate.GetClearanceVectors(candidate.SharedLayer).Contains(end, true) && visitedIds.Contains(candidate.ID))
                    {
                        return new Tuple<AbstractData, bool>(candidate, false);
                    }
                }
                return null;
            }

            /// <summary>
            /// Yields ids of the objects SpreadHelper places between start and end, keeping those
            /// the select filter allows for the current command type and leaving out start and end
            /// themselves. Every spread id, filtered or not, is marked visited, but only once the
            /// sequence is enumerated.
            /// </summary>
            public IEnumerable<int> SpreadBetween(IPCBDataCore dataCore, AbstractData start, AbstractData end)
            {
                if (spreadObjects == null)
                {
                    spreadObjects = Renrano.Command.PCB.DetailCommand.SpreadHelper.SelectSpreadBetweenTwoObjects(dataCore, start, end)
                        .Select(objectId => dataCore.DataManager.Objects[objectId])
                        .Where(o => o != null)
                        .ToArray();
                }
                Renrano.Utility.Extension.HashSet_.AddRange(visitedIds, spreadObjects.Select(o => o.ID));

                IEnumerable<int> ids = spreadObjects
                    .Where(o => Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, o))
                    .Select(o => o.ID)
                    .Where(spreadId => spreadId != start.ID && spreadId != end.ID);
                foreach (int id in ids)
                {
                    yield return id;
                }
            }
        }

        /// <summary>
        /// ApplyState maps Arm to the FirstClick state and Disarm to Idle.
        /// </summary>
        internal enum StateAction
        {
            Arm = 0,
            Disarm = 1,
        }
    }

    /// <summary>
    /// Cuts the selected routes at the edges of the dragged rectangle: parts inside are removed and
    /// parts outside kept. Each route kind is sorted into buckets by which ends and points lie
    /// inside, then each bucket is deleted, end-moved or split.
    /// </summary>
    private class AreaDeleteCommand : DeleteRouteByNetCommand
    {
        private PointLClass mousePoint;
        private SelectionBoundary boundary;
        private RouteBuckets<PadStack> padStacks;
        private RouteBuckets<Route> routes;
        private RouteBuckets<ArcRoute> arcRoutes;
        private RouteBuckets<PolyRoute> polyRoutes;

        public AreaDeleteCommand(IPCBDataCore dataCoreBase, int xOnScreen, int yOnScreen, DetailCommandModeManager commandMode) : base(dataCoreBase, xOnScreen, yOnScreen, commandMode)
        {
            // Converts the release point to board coordinates: x directly, and y after subtracting
            // it from the draw height, with the y offset negated and the flip flags applied.
            mousePoint = new PointLClass(
                Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint((long)xOnScreen, dataCoreBase.Environment.OffsetX, dataCoreBase.Environment.Scale, dataCoreBase.Environment.GetFlipX()),
                Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint((long)(((Renrano.Interface.UI.Document.IDrawingDocument)dataCoreBase.ActiveDocument).DrawHeight - yOnScreen), -dataCoreBase.Environment.OffsetY, dataCoreBase.Environment.Scale, dataCoreBase.Environment.GetFlipY()));
        }

        /// <summary>
        /// Only records the rectangle; the outer command already made the selection, and the work
        /// happens in CommitBatch.
        /// </summary>
        protected override void SelectAreaClick()
        {
            boundary = new SelectionBoundary(GetSelectionRect());
        }

        /// <summary>
        /// Without a rectangle it returns before flushing, so nothing is deleted. Otherwise
        /// deletions are flushed before the replacement pieces are committed and the temp data is
        /// cleared.
        /// </summary>
        protected override void CommitBatch()
        {
            if (boundary == null)
            {
                return;
            }
            DeleteInArea();
            Batch.Flush();
            TempCollector.Commit();
            dataCoreBase.TempDataManager.Clear(true);
        }

        /// <summary>
        /// Spans from the mouse-down point to the converted release point; ToNormalize is applied
        /// because the width and height are negative when the drag goes left or down.
        /// </summary>
        private RectangleLClass GetSelectionRect()
        {
            PointL down = dataCoreBase.Environment.LeftMouseDownDuPoint;
            return Renrano.Utility.Extension.RectangleLClass_.ToNormalize(new RectangleLClass(down.X, down.Y, mousePoint.X - down.X, mousePoint.Y - down.Y));
        }

        /// <summary>
        /// All four classifications run before any change, so each decision uses the selection as
        /// it was. The bucket named unchanged holds objects fully inside and is deleted outright;
        /// the bucket named deleted holds routes crossing the rectangle without a qualifying end
        /// inside, which are split. Straight and arc end moves run as immediate commands, while the
        /// other changes go through the batch and collector.
        /// </summary>
        private void DeleteInArea()
        {
            ClassifyRoutes(EnumSelectedRoutes());
            ClassifyArcRoutes(EnumSelectedArcRoutes());
            ClassifyPolyRoutes(EnumSelectedPolyRoutes());
            ClassifyPadStacks(EnumSelectedPadStacks());

            DeleteObjects(routes.GetUnchanged());
            MoveRouteEnds(routes.GetStartMoved(), EndpointSide.Start);
            MoveRouteEnds(routes.GetEndMoved(), EndpointSide.End);
            SplitRoutes(routes.GetDeleted());

            DeleteObjects(polyRoutes.GetUnchanged());
            MovePolyEnds(polyRoutes.GetStartMoved(), EndpointSide.Start);
            MovePolyEnds(polyRoutes.GetEndMoved(), EndpointSide.End);
            MovePolyEnds(polyRoutes.GetBoth(), EndpointSide.Both);
            SplitPolyRoutes(polyRoutes.GetDeleted());

            DeleteObjects(arcRoutes.GetUnchanged());
            MoveArcEnds(arcRoutes.GetStartMoved(), EndpointSide.Start);
            MoveArcEnds(arcRoutes.GetEndMoved(), EndpointSide.End);
            MoveArcEnds(arcRoutes.GetBoth(), EndpointSide.Both);
            SplitArcRoutes(arcRoutes.GetDeleted());

            DeleteObjects(padStacks.GetUnchanged());
        }

        /// <summary>
        /// A straight route is tested by its endpoints only: both inside means delete, one inside
        /// means move that end to the edge, neither means split. Example: route (0,0)-(100,0) with
        /// the rectangle over x 50 to 150 ends inside, so its end moves to the crossing at x 50.
        /// </summary>
        private void ClassifyRoutes(IEnumerable<Route> selected)
        {
            Route[] array = selected.ToArray();
            routes = new RouteBuckets<Route>(array.Length);
            foreach (Route route in array)
            {
                if (boundary.IsEnclosed(route))
                {
                    routes.AddUnchanged(route);
                }
                else if (boundary.StartsInside(route))
                {
                    routes.AddStartMoved(route);
                }
                else if (boundary.EndsInside(route))
                {
                    routes.AddEndMoved(route);
                }
                else
                {
                    routes.AddDeleted(route);
                }
            }
        }

        /// <summary>
        /// Full containment is judged on the arc's clearance vectors, since an arc can bulge
        /// outside with both ends inside; both ends inside without full containment goes to Both. A
        /// single end inside moves that end only when exactly one crossing remains after dropping
        /// the arc's own endpoints; anything else is split.
        /// </summary>
        private void ClassifyArcRoutes(IEnumerable<ArcRoute> selected)
        {
            ArcRoute[] array = selected.ToArray();
            arcRoutes = new RouteBuckets<ArcRoute>(array.Length);
            foreach (ArcRoute route in array)
            {
                List<PointL> remaining = boundary.GetRemainingArcPoints(route);
                if (boundary.AllPointsInside(route))
                {
                    arcRoutes.AddUnchanged(route);
                }
                else if (boundary.StartsInside(route) && boundary.EndsInside(route))
                {
                    arcRoutes.AddBoth(route);
                }
                else if (boundary.StartsInside(route) && remaining.Count == 1)
                {
                    arcRoutes.AddStartMoved(route);
                }
                else if (boundary.EndsInside(route) && remaining.Count == 1)
                {
                    arcRoutes.AddEndMoved(route);
                }
                else
                {
                    arcRoutes.AddDeleted(route);
                }
            }
        }

        /// <summary>
        /// Like the arc case but with vertices: Both also needs exactly two crossings after
        /// removing inside vertices, and a single-end move needs exactly one.
        /// </summary>
        private void ClassifyPolyRoutes(IEnumerable<PolyRoute> selected)
        {
            PolyRoute[] array = selected.ToArray();
            polyRoutes = new RouteBuckets<PolyRoute>(array.Length);
            foreach (PolyRoute route in array)
            {
                List<PointL> remaining = boundary.GetRemainingPolyPoints(route);
                if (boundary.AllPointsInside(route))
                {
                    polyRoutes.AddUnchanged(route);
                }
                else if (boundary.StartsInside(route) && boundary.EndsInside(route) && remaining.Count == 2)
                {
                    polyRoutes.AddBoth(route);
                }
                else if (boundary.StartsInside(route) && remaining.Count == 1)
                {
                    polyRoutes.AddStartMoved(route);
                }
                else if (boundary.EndsInside(route) && remaining.Count == 1)
                {
                    polyRoutes.AddEndMoved(route);
                }
                else
                {
                    polyRoutes.AddDeleted(route);
                }
            }
        }

        /// <summary>
        /// Every selected pad stack goes to the bucket deleted outright, with no geometry test.
        /// </summary>
        private void ClassifyPadStacks(IEnumerable<PadStack> selected)
        {
            PadStack[] array = selected.ToArray();
            padStacks = new RouteBuckets<PadStack>(array.Length);
            foreach (PadStack padStack in array)
            {
                padStacks.AddUnchanged(padStack);
            }
        }

        /// <summary>
        /// OfType keeps objects of that kind or a subtype, in selection order.
        /// </summary>
        private IEnumerable<Route> EnumSelectedRoutes()
        {
            foreach (Route route in dataCoreBase.TempDataManager.SelectedObjects.Objects.OfType<Route>())
            {
                yield return route;
            }
        }

        private IEnumerable<ArcRoute> EnumSelectedArcRoutes()
        {
            foreach (ArcRoute route in dataCoreBase.TempDataManager.SelectedObjects.Objects.OfType<ArcRoute>())
            {
                yield return route;
            }
        }

        private IEnumerable<PolyRoute> EnumSelectedPolyRoutes()
        {
            foreach (PolyRoute route in dataCoreBase.TempDataManager.SelectedObjects.Objects.OfType<PolyRoute>())
            {
                yield return route;
            }
        }

        private IEnumerable<PadStack> EnumSelectedPadStacks()
        {
            foreach (PadStack padStack in dataCoreBase.TempDataManager.SelectedObjects.Objects.OfType<PadStack>())
            {
                yield return padStack;
            }
        }

        /// <summary>
        /// Only queues the objects; nothing is deleted until the batch is flushed.
        /// </summary>
        private void DeleteObjects(IEnumerable<AbstractData> objects)
        {
            Batch.AddObjects(objects);
        }

        /// <summary>
        /// Moves the inside end of each route to its single edge crossing through the SetStartPoint
        /// or SetEndPoint command, which runs at once rather than through the batch. A route with
        /// no unique crossing is skipped after a Debug.Setting.Break call.
        /// </summary>
        private void MoveRouteEnds(IEnumerable<Route> targets, EndpointSide side)
        {
            foreach (Route route in targets)
            {
                PointLClass point = boundary.FindFreeEndpoint(route);
                if (point == null)
                {
                    Renrano.Utility.Debug.Setting.Break();
                    continue;
                }
                if (side == EndpointSide.Start)
                {
                    dataCoreBase.CommandManager.Commands.SetStartPoint.Exucecute(route.ID, point.X, point.Y);
                    continue;
                }
                dataCoreBase.CommandManager.Commands.SetEndPoint.Exucecute(route.ID, point.X, point.Y);
            }
        }

        /// <summary>
        /// Rebuilds each polyline from its outside vertices plus the crossing points, queues the
        /// new route and deletes the old. Start puts the crossing first and End last; Both orders
        /// the two crossings and the outside vertices along the route and places the outside
        /// vertices between them. Routes with no crossing are skipped.
        /// </summary>
        private void MovePolyEnds(IEnumerable<PolyRoute> targets, EndpointSide side)
        {
            foreach (PolyRoute route in targets)
            {
                IEnumerable<PointL> outside = boundary.EnumOutsidePoints(route);
                List<PointL> hits = boundary.GetRemainingPolyPoints(route);
                if (hits == null || hits.Count == 0)
                {
                    continue;
                }

                List<PointL> points = new List<PointL>();
                if (side == EndpointSide.Start)
                {
                    points.Add(hits.First());
                    points.AddRange(outside);
                }
                else if (side == EndpointSide.End)
                {
                    points.AddRange(outside);
                    points.Add(hits.First());
                }
                else
                {
                    PointL first = hits.First();
                    PointL last = hits.Last();
                    PointOrderComparer comparer = new PointOrderComparer();
                    if (comparer.Compare((PointLClass)first, (PointLClass)last, route) > 0)
                    {
                        PointL swap = first;
                        first = last;
                        last = swap;
                    }
                    // outside is a lazy query, so reversing it only changes the order in which it
                    // is read below.
                    if (comparer.Compare((PointLClass)outside.First(), (PointLClass)outside.Last(), route) > 0)
                    {
                        outside = outside.Reverse();
                    }
                    points.Add(first);
                    points.AddRange(outside);
                    points.Add(last);
                }

                PolyRoute created = PolyRoute.CreateFromPoints(route, points);
                TempCollector.Queue(created);
                Batch.AddObject(route);
            }
        }

        /// <summary>
        /// Start and End move that end to the first crossing. Both sets start and end to the two
        /// crossings ordered along the arc, keeping the middle that lies outside; a single crossing
        /// is skipped after a Debug.Setting.Break call. All moves run as immediate commands.
        /// </summary>
        private void MoveArcEnds(IEnumerable<ArcRoute> targets, EndpointSide side)
        {
            PointOrderComparer comparer = new PointOrderComparer();
            foreach (ArcRoute route in targets)
            {
                List<PointL> hits = boundary.GetRemainingArcPoints(route);
                if (hits == null)
                {
                    continue;
                }
                if (hits.Count == 0)
                {
                    continue;
                }
                if (side == EndpointSide.Start)
                {
                    PointL start = hits.First();
                    dataCoreBase.CommandManager.Commands.SetStartPoint.Exucecute(route.ID, start.X, start.Y);
                    continue;
                }
                if (side == EndpointSide.End)
                {
                    PointL end = hits.First();
                    dataCoreBase.CommandManager.Commands.SetEndPoint.Exucecute(route.ID, end.X, end.Y);
                    continue;
                }

                PointL first = Renrano.Utility.Extension.IList_.At(hits, 0);
                if (hits.Count == 1)
                {
                    Renrano.Utility.Debug.Setting.Break();
                    continue;
                }
                PointL second = Renrano.Utility.Extension.IList_.At(hits, 1);
                if (comparer.Compare((PointLClass)first, (PointLClass)second, route) > 0)
                {
                    PointL swap = first;
                    first = second;
                    second = swap;
                }
                dataCoreBase.CommandManager.Commands.SetStartPoint.Exucecute(route.ID, first.X, first.Y);
                dataCoreBase.CommandManager.Commands.SetEndPoint.Exucecute(route.ID, second.X, second.Y);
            }
        }

        /// <summary>
        /// Accepts one or two crossings; zero, three or more, or a null first entry are rejected,
        /// the last two after a Debug.Setting.Break call.
        /// </summary>
        private bool HasHitPoints(List<PointLClass> hits)
        {
            if (hits.Count == 0)
            {
                return false;
            }
            if (hits.Count >= 3)
            {
                Renrano.Utility.Debug.Setting.Break();
                return false;
            }
            if (Renrano.Utility.Extension.IList_.At(hits, 0) == null)
            {
                Renrano.Utility.Debug.Setting.Break();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cuts each straight route at its crossings, keeping start to nearer crossing and farther
        /// crossing to end. Example: route (0,0)-(100,0) with a rectangle over x 40 to 60 gives
        /// crossings 40 and 60 and pieces (0,0)-(40,0) and (60,0)-(100,0).
        /// </summary>
        private void SplitRoutes(IEnumerable<Route> targets)
        {
            PointOrderComparer comparer = new PointOrderComparer();
            foreach (Route route in targets)
            {
                List<PointLClass> hits = boundary.EnumHitPoints(route).ToList();
                if (!HasHitPoints(hits))
                {
                    continue;
                }
                PointLClass first = Renrano.Utility.Extension.IList_.At(hits, 0);
                PointLClass second = Renrano.Utility.Extension.IList_.At(hits, 1);
                // When the second slot is null, the first crossing is used for both cuts.
                if (second == null)
                {
                    second = first;
                }
                if (comparer.Compare(first, second, route) > 0)
                {
                    PointLClass swap = second;
                    second = first;
                    first = swap;
                }
                QueueStartPart(route, first);
                QueueEndPart(route, second);
                Batch.AddObject(route);
            }
        }

        /// <summary>
        /// SubtractPolyRoute removes the rectangle from the route; the original is deleted only
        /// when it reports a change, but any parts it returns are queued either way.
        /// </summary>
        private void SplitPolyRoutes(IEnumerable<PolyRoute> targets)
        {
            foreach (PolyRoute route in targets)
            {
                List<PolyRoute> parts = new List<PolyRoute>();
                bool subtracted = Renrano.Command.PCB.DetailCommand.SubtractObjectCommand.SubtractPolyRoute(route, boundary.GetBoundary(), out parts);
                if (subtracted)
                {
                    Batch.AddObject(route);
                }
                foreach (PolyRoute part in parts)
                {
                    TempCollector.Queue(part);
                }
            }
        }

        /// <summary>
        /// Same as SplitPolyRoutes, using SubtractArcRoute for arcs.
        /// </summary>
        private void SplitArcRoutes(IEnumerable<ArcRoute> targets)
        {
            foreach (ArcRoute route in targets)
            {
                List<ArcRoute> parts = new List<ArcRoute>();
                bool subtracted = Renrano.Command.PCB.DetailCommand.SubtractObjectCommand.SubtractArcRoute(route, boundary.GetBoundary(), out parts);
                if (subtracted)
                {
                    Batch.AddObject(route);
                }
                foreach (ArcRoute part in parts)
                {
                    TempCollector.Queue(part);
                }
            }
        }

        /// <summary>
        /// Keeps the start and moves the end to the point, on a clone.
        /// </summary>
        private void QueueStartPart(Route route, PointLClass point)
        {
            Route part = ((AbstractData)route).Clone(true) as Route;
            part.SharedEndPointX = point.X;
            part.SharedEndPointY = point.Y;
            TempCollector.Queue(part);
        }

        /// <summary>
        /// Keeps the end and moves the start to the point, on a clone.
        /// </summary>
        private void QueueEndPart(Route route, PointLClass point)
        {
            Route part = ((AbstractData)route).Clone(true) as Route;
            part.SharedStartPointX = point.X;
            part.SharedStartPointY = point.Y;
            TempCollector.Queue(part);
        }
    }

    /// <summary>
    /// Like DeleteRouteBySegmentCommand but gathers each selected object's spread group instead of
    /// its one-stroke run, skipping objects already covered.
    /// </summary>
    public class DeleteRouteAllCommand : CommandStateReset
    {
        public DeleteRouteAllCommand(IPCBDataCore dataCoreBase, int xOnScreen, int yOnScreen, DetailCommandModeManager commandMode) : base(dataCoreBase, xOnScreen, yOnScreen, commandMode)
        {
        }

        protected override void CommitBatch()
        {
            Batch?.DeleteIds(GetSelecteds());
            dataCoreBase.TempDataManager.Clear(true);
        }

        IEnumerable<int> GetSelecteds()
        {
            AbstractData[] originSelects = dataCoreBase.TempDataManager.SelectedObjects.Objects.ToArray();
            HashSet<int> hash = new HashSet<int>();
            foreach (AbstractData select in originSelects)
            {
                if (hash.Contains(select.ID))
                {
                    continue;
                }
                Renrano.Utility.Extension.HashSet_.AddRange(hash, SpreadIds(select));
            }
            return hash;
        }
    }

    /// <summary>
    /// Turns a route into the segments used for hit tests: one for a straight route, one per
    /// consecutive vertex pair for a polyline (none with fewer than two vertices), and the arc's
    /// clearance vectors with zero extra width for an arc. Any other object gives null.
    /// </summary>
    private class RouteVectorBuilder
    {
        private AbstractData data;

        public RouteVectorBuilder(AbstractData data)
        {
            this.data = data;
        }

        public Vectors BuildVectors()
        {
            if (data is Route route)
            {
                return BuildVectors(route);
            }
            if (data is PolyRoute polyRoute)
            {
                return BuildVectors(polyRoute);
            }
            if (data is ArcRoute arcRoute)
            {
                return BuildVectors(arcRoute);
            }
            return null;
        }

        private Vectors BuildVectors(Route route)
        {
            Vectors vectors = new Vectors();
            vectors.Add(new VectorLine(route.GetStartPoint(), route.GetEndPoint()));
            return vectors;
        }

        private Vectors BuildVectors(PolyRoute route)
        {
            Vectors vectors = new Vectors();
            PointL[] points = route.GetPoints().ToArray();
            for (int i = 0; i < points.Length - 1; i++)
            {
                vectors.Add(new VectorLine(points[i], points[i + 1]));
            }
            return vectors;
        }

        private Vectors BuildVectors(ArcRoute route)
        {
            return Arc.GetClearanceVectors(route.CenterX, route.CenterY, route.Radius, route.StartPointX, route.StartPointY, route.EndPointX, route.EndPointY, route.IsClockwise, 0L, 0L);
        }
    }

    /// <summary>
    /// The rectangle as a closed outline of segments, with point-inside tests and crossing points
    /// between the outline and a route.
    /// </summary>
    private class SelectionBoundary
    {
        private Vectors outline;

        public SelectionBoundary(RectangleLClass rect)
        {
            outline = new Vectors();
            PointL[] corners = Renrano.Utility.Extension.RectangleLClass_.GetOutlines(rect);
            // GetLoopInc wraps the last corner back to the first, closing the outline.
            for (int i = 0; i < corners.Length; i++)
            {
                PointL from = corners[i];
                PointL to = corners[Renrano.Utility.Extension.Int_.GetLoopInc(i, corners.Length)];
                outline.Add(new VectorLine(from, to));
            }
        }

        public bool IsEnclosed(Route route)
        {
            return StartsInside(route) && EndsInside(route);
        }

        public bool IsEnclosed(PolyRoute route)
        {
            return StartsInside(route) && EndsInside(route);
        }

        public bool IsEnclosed(ArcRoute route)
        {
            return StartsInside(route) && EndsInside(route);
        }

        public bool StartsInside(Route route)
        {
            return outline.Contains(route.GetStartPoint(), false);
        }

        public bool StartsInside(PolyRoute route)
        {
            return outline.Contains(route.GetStartPoint(), false);
        }

        public bool StartsInside(ArcRoute route)
        {
            return outline.Contains(route.GetStartPoint(), false);
        }

        public bool EndsInside(Route route)
        {
            return outline.Contains(route.GetEndPoint(), false);
        }

        public bool EndsInside(PolyRoute route)
        {
            return outline.Contains(route.GetEndPoint(), false);
        }

        public bool EndsInside(ArcRoute route)
        {
            return outline.Contains(route.GetEndPoint(), false);
        }

        public bool AllPointsInside(PolyRoute route)
        {
            foreach (PointL point in route.GetPoints())
            {
                if (!outline.Contains(point, false))
                {
                    return false;
                }
            }
            return true;
        }

        public bool AllPointsInside(ArcRoute route)
        {
            foreach (AbstractVector vector in GetVectors(route))
            {
                if (!outline.ContainsWithoutOnline(vector, false))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Finds where the route crosses the outline; when there are several crossings, those equal
        /// to the route's own endpoints are removed. Returns the crossing only if exactly one
        /// remains, otherwise null.
        /// </summary>
        public PointLClass FindFreeEndpoint(Route route)
        {
            List<PointL> hits = outline.GetHit(GetVectors(route));
            if (hits == null)
            {
                return null;
            }
            if (hits.Count > 1)
            {
                PointL start = route.GetStartPoint();
                PointL end = route.GetEndPoint();
                hits = hits.Where(point => point != start && point != end).ToList();
            }
            if (hits.Count != 1)
            {
                return null;
            }
            return (PointLClass)hits.FirstOrDefault();
        }

        /// <summary>
        /// Returns the polyline's outline crossings, dropping those equal to an inside vertex when
        /// there is more than one; null when GetHit returns null.
        /// </summary>
        public List<PointL> GetRemainingPolyPoints(PolyRoute route)
        {
            List<PointL> hits = outline.GetHit(GetVectors(route));
            if (hits == null)
            {
                return null;
            }
            if (hits.Count > 1)
            {
                hits = hits.Except(EnumInsidePoints(route)).ToList();
            }
            return hits;
        }

        /// <summary>
        /// Same as the polyline case, but drops crossings equal to the arc's endpoints.
        /// </summary>
        public List<PointL> GetRemainingArcPoints(ArcRoute route)
        {
            List<PointL> hits = outline.GetHit(GetVectors(route));
            if (hits == null)
            {
                return null;
            }
            if (hits.Count > 1)
            {
                PointL start = route.GetStartPoint();
                PointL end = route.GetEndPoint();
                hits = hits.Where(point => point != start && point != end).ToList();
            }
            return hits;
        }

        public IEnumerable<PointL> EnumInsidePoints(PolyRoute route)
        {
            foreach (PointL point in route.GetPoints())
            {
                if (outline.Contains(point, false))
                {
                    yield return point;
                }
            }
        }

        public IEnumerable<PointL> EnumOutsidePoints(PolyRoute route)
        {
            foreach (PointL point in route.GetPoints())
            {
                if (!outline.Contains(point, false))
                {
                    yield return point;
                }
            }
        }

        public IEnumerable<PointLClass> EnumHitPoints(Route route)
        {
            List<PointL> hits = outline.GetHit(GetVectors(route));
            if (hits == null)
            {
                yield break;
            }
            foreach (PointL hit in hits)
            {
                yield return (PointLClass)hit;
            }
        }

        public Vectors GetBoundary()
        {
            return outline;
        }

        private Vectors GetVectors(Route route)
        {
            return new RouteVectorBuilder(route).BuildVectors();
        }

        private Vectors GetVectors(PolyRoute route)
        {
            return new RouteVectorBuilder(route).BuildVectors();
        }

        private Vectors GetVectors(ArcRoute route)
        {
            return new RouteVectorBuilder(route).BuildVectors();
        }
    }

    /// <summary>
    /// Five lists the area command fills during classification; the getters return the lists
    /// themselves, not copies.
    /// </summary>
    private class RouteBuckets<T>
    {
        private List<T> unchanged;
        private List<T> startMoved;
        private List<T> endMoved;
        private List<T> both;
        private List<T> deleted;

        public RouteBuckets()
        {
            unchanged = new List<T>();
            startMoved = new List<T>();
            endMoved = new List<T>();
            both = new List<T>();
            deleted = new List<T>();
        }

        public RouteBuckets(int capacity)
        {
            unchanged = new List<T>(capacity);
            startMoved = new List<T>(capacity);
            endMoved = new List<T>(capacity);
            both = new List<T>(capacity);
            deleted = new List<T>(capacity);
        }

        public void AddUnchanged(T item)
        {
            unchanged.Add(item);
        }

        public void AddBoth(T item)
        {
            both.Add(item);
        }

        public void AddStartMoved(T item)
        {
            startMoved.Add(item);
        }

        public void AddEndMoved(T item)
        {
            endMoved.Add(item);
        }

        public void AddDeleted(T item)
        {
            deleted.Add(item);
        }

        public IEnumerable<T> GetUnchanged()
        {
            return unchanged;
        }

        public IEnumerable<T> GetBoth()
        {
            return both;
        }

        public IEnumerable<T> GetStartMoved()
        {
            return startMoved;
        }

        public IEnumerable<T> GetEndMoved()
        {
            return endMoved;
        }

        public IEnumerable<T> GetDeleted()
        {
            return deleted;
        }
    }

    /// <summary>
    /// Collects new route pieces and hands them to the temp data manager in Commit, which then runs
    /// FixTempObjectsCommand and clears the temp objects.
    /// </summary>
    public class TempObjectCollector
    {
        private IPCBDataCore dataCore;
        private List<AbstractData> pending;

        public TempObjectCollector(IPCBDataCore dataCore)
        {
            this.dataCore = dataCore;
            pending = new List<AbstractData>();
        }

        public TempObjectCollector(IPCBDataCore dataCore, int capacity)
        {
            this.dataCore = dataCore;
            pending = new List<AbstractData>(capacity);
        }

        public void Queue(AbstractData data)
        {
            pending.Add(data);
        }

        public void QueueRange(IEnumerable<AbstractData> data)
        {
            pending.AddRange(data);
        }

        /// <summary>
        /// Skips pieces whose id is already among the temp objects. The fix command runs whenever
        /// the temp store is non-empty after adding, including objects that were there before this
        /// call.
        /// </summary>
        public void Commit()
        {
            foreach (AbstractData data in pending)
            {
                if (dataCore.TempDataManager.Objects.ContainsKey(data.ID))
                {
                    continue;
                }
                dataCore.TempDataManager.Objects.Add(data);
            }
            if (dataCore.TempDataManager.Objects.Objects.Any())
            {
                Renrano.Command.PCB.DetailCommand.FixTempObjectsCommand.Instance.Execute(dataCore, false, true);
                dataCore.TempDataManager.Objects.Clear();
            }
        }

        public bool HasPending()
        {
            return pending.Any();
        }
    }

    /// <summary>
    /// Gathers objects and ids to delete and removes them together in one DeleteObjects call.
    /// </summary>
    public class DeleteBatch
    {
        private IPCBDataCore dataCore;
        private List<AbstractData> objects;
        private HashSet<int> ids;

        public DeleteBatch(IPCBDataCore dataCore)
        {
            this.dataCore = dataCore;
            objects = new List<AbstractData>();
            ids = new HashSet<int>();
        }

        public DeleteBatch(IPCBDataCore dataCore, int capacity)
        {
            this.dataCore = dataCore;
            objects = new List<AbstractData>(capacity);
            ids = new HashSet<int>();
        }

        public void AddObject(AbstractData data)
        {
            objects.Add(data);
        }

        public void AddObjects(IEnumerable<AbstractData> data)
        {
            objects.AddRange(data);
        }

        public void AddId(int id)
        {
            ids.Add(id);
        }

        public void AddIds(IEnumerable<int> idList)
        {
            Renrano.Utility.Extension.HashSet_.AddRange(ids, idList);
        }

        /// <summary>
        /// Merges object ids and loose ids into one set, so an object queued twice, or both as
        /// object and id, is deleted once.
        /// </summary>
        public void Flush()
        {
            HashSet<int> all = new HashSet<int>(objects.Select(o => o.ID));
            Renrano.Utility.Extension.HashSet_.AddRange(all, ids);
            DeleteIds(all);
        }

        /// <summary>
        /// Runs the delete inside a geometry cache section, a multi-entry command section and a
        /// fast-analyze section; the using blocks dispose them in reverse order after the delete.
        /// </summary>
        public void DeleteIds(IEnumerable<int> idList)
        {
            using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            using (Renrano.Utility.Command.CommandAnalyzer.Instance.CreateSection_FastAnalyze())
            {
                ((Renrano.Interface.Command.IPCBCommandsExpansion)dataCore.CommandManager.Commands).DeleteObjects.Exucecute(true, true, false, idList.ToArray());
            }
        }
    }

    /// <summary>
    /// Orders two points along a route or by distance from an origin, returning a negative value
    /// when first comes earlier; a null point sorts after a non-null one.
    /// </summary>
    private class PointOrderComparer
    {
        /// <summary>
        /// Orders by Diagonal distance from the origin; equal distances give 0.
        /// </summary>
        public int Compare(PointLClass first, PointLClass second, PointLClass origin)
        {
            if (first == null && second == null)
            {
                return 0;
            }
            if (second == null)
            {
                return -1;
            }
            if (first == null)
            {
                return 1;
            }
            long firstDistance = Renrano.Utility.Math.Instance.Diagonal(origin.X, origin.Y, first.X, first.Y, true);
            long secondDistance = Renrano.Utility.Math.Instance.Diagonal(origin.X, origin.Y, second.X, second.Y, true);
            if (firstDistance < secondDistance)
            {
                return -1;
            }
            if (firstDistance > secondDistance)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Route kinds other than the three handled compare as equal.
        /// </summary>
        public int Compare(PointLClass first, PointLClass second, AbstractData route)
        {
            if (route is Route line)
            {
                return Compare(first, second, line);
            }
            if (route is ArcRoute arc)
            {
                return Compare(first, second, arc);
            }
            if (route is PolyRoute poly)
            {
                return Compare(first, second, poly);
            }
            return 0;
        }

        /// <summary>
        /// Distance from the start point stands for position along a straight route.
        /// </summary>
        private int Compare(PointLClass first, PointLClass second, Route route)
        {
            if (first == null && second == null)
            {
                return 0;
            }
            if (second == null)
            {
                return -1;
            }
            if (first == null)
            {
                return 1;
            }
            long firstDistance = Renrano.Utility.Math.Instance.Diagonal(route.StartPointX, route.StartPointY, first.X, first.Y, true);
            long secondDistance = Renrano.Utility.Math.Instance.Diagonal(route.StartPointX, route.StartPointY, second.X, second.Y, true);
            if (firstDistance < secondDistance)
            {
                return -1;
            }
            if (firstDistance > secondDistance)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// With two vertices it compares distance from the start. Otherwise it walks the segments
        /// in order, each wrapped in a rectangle of the line's thickness: the first holding either
        /// point decides, by distance from its first vertex if it holds both, or in favour of the
        /// point it holds. Points on no segment fall back to distance from the start. Example:
        /// first on segment 1, second on segment 3 gives -1.
        /// </summary>
        private int Compare(PointLClass first, PointLClass second, PolyRoute route)
        {
            if (first == null && second == null)
            {
                return 0;
            }
            if (second == null)
            {
                return -1;
            }
            if (first == null)
            {
                return 1;
            }
            if (route.GetPoints().ToArray().Length == 2)
            {
                return CompareFromStart(first, second, route);
            }

            Pair<PointL, PointL>[] segments = route.EnumLineSegments().ToArray();
            foreach (Pair<PointL, PointL> segment in segments)
            {
                List<long> xs = new List<long>(new long[] { segment.Type1.X, segment.Type2.X });
                List<long> ys = new List<long>(new long[] { segment.Type1.Y, segment.Type2.Y });
                PointL[] rect = PolyRoute.GetRectLines(route.LineThickness, 0L, xs, ys, false);
                Vectors segmentOutline = new Vectors();
                for (int i = 0; i < rect.Length; i++)
                {
                    segmentOutline.Add(new VectorLine(rect[i], rect[Renrano.Utility.Extension.Int_.GetLoopInc(i, rect.Length)]));
                }

                bool firstInside = segmentOutline.Contains((PointL)first, true);
                bool secondInside = segmentOutline.Contains((PointL)second, true);
                if (firstInside && secondInside)
                {
                    long firstDistance = Renrano.Utility.Math.Instance.Diagonal(segment.Type1.X, segment.Type1.Y, first.X, first.Y, true);
                    long secondDistance = Renrano.Utility.Math.Instance.Diagonal(segment.Type1.X, segment.Type1.Y, second.X, second.Y, true);
                    if (firstDistance < secondDistance)
                    {
                        return -1;
                    }
                    if (firstDistance > secondDistance)
                    {
                        return 1;
                    }
                    return 0;
                }
                if (firstInside)
                {
                    return -1;
                }
                if (secondInside)
                {
                    return 1;
                }
            }
            return CompareFromStart(first, second, route);
        }

        private int CompareFromStart(PointLClass first, PointLClass second, PolyRoute route)
        {
            PointL start = route.GetStartPoint();
            long firstDistance = Renrano.Utility.Math.Instance.Diagonal(start.X, start.Y, first.X, first.Y, true);
            long secondDistance = Renrano.Utility.Math.Instance.Diagonal(start.X, start.Y, second.X, second.Y, true);
            if (firstDistance < secondDistance)
            {
                return -1;
            }
            if (firstDistance > secondDistance)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Takes each point's angle about the centre minus the start point's angle, adding
        /// 360000000000 to a negative difference so both are non-negative. A smaller difference
        /// means earlier on a counterclockwise arc, and the result is reversed for a clockwise arc.
        /// Example: differences 10 and 20 give -1 counterclockwise and 1 clockwise.
        /// </summary>
        private int Compare(PointLClass first, PointLClass second, ArcRoute route)
        {
            if (first == null && second == null)
            {
                return 0;
            }
            if (second == null)
            {
                return -1;
            }
            if (first == null)
            {
                return 1;
            }
            long firstAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(route.CenterPoint(), (PointL)first);
            long secondAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(route.CenterPoint(), (PointL)second);
            long startAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(route.CenterPoint(), route.GetStartPoint());
            long firstOffset = firstAngle - startAngle;
            long secondOffset = secondAngle - startAngle;
            if (firstOffset < 0L)
            {
                firstOffset += 360000000000L;
            }
            if (secondOffset < 0L)
            {
                secondOffset += 360000000000L;
            }
            if (firstOffset < secondOffset)
            {
                return route.IsClockwise ? 1 : -1;
            }
            if (firstOffset > secondOffset)
            {
                return route.IsClockwise ? -1 : 1;
            }
            return 0;
        }
    }
}
