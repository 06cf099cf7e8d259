/*
 * Handles mouse-up selection for three trimming tools on a PCB design: picking vertices, picking
 * routes linked to a clicked or enclosed route, and plain item picking. Each command derives from
 * SelectCommandBase, whose Execute decides whether the gesture was a click or a drag and then
 * calls the subclass's point or area action. VertexTrimmingCommand collects selectable objects
 * inside the dragged rectangle, grouped by layer. It turns polygon clearance corners and shared
 * endpoints of pairs of line-like items into vertices, which it passes to the active
 * BatchTrimmingMode. The other two commands work through the shared selected-objects collection
 * and the SelectObjects command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Calc;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Utility.BindingConverter;

internal sealed class TrimmingCommands
{
    /// <summary>
    /// Dictionary key grouping objects by layer number and layer type; two keys are equal when both
    /// fields match, and the hash combines both field hashes with XOR.
    /// </summary>
    private class LayerKey
    {
        private int layer;

        private string layerType;

        public LayerKey(int layer, string layerType)
        {
            this.layer = layer;
            this.layerType = layerType;
        }

        public override int GetHashCode()
        {
            return layer.GetHashCode() ^ layerType.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var other = obj as LayerKey;

            if (other == null)
            {
                return false;
            }

            if (layer != other.layer)
            {
                return false;
            }

            if (layerType != other.layerType)
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Shared mouse-up flow for the trimming commands: the constructor stores the screen point
    /// where the mouse was released, and Execute must be called once to run the chosen action and
    /// reset the mouse state.
    /// </summary>
    public abstract class SelectCommandBase
    {
        protected IPCBDataCore data;

        protected DetailCommandModeManager commandMode;

        protected Point startPoint;

        protected abstract void RunPointAction();

        protected abstract void RunAreaAction();

        internal SelectCommandBase(IPCBDataCore data, int x, int y, DetailCommandModeManager commandMode)
        {
            this.data = data;
            this.startPoint = new Point(x, y);
            this.commandMode = commandMode;
        }

        /// <summary>
        /// Holding Shift or Ctrl keeps the current selection so the action adds to it; otherwise
        /// objects and selected vertices are cleared first.
        /// </summary>
        internal void Execute()
        {
            bool isShiftKey = KeyState.Instance.IsShiftKeyDown;
            bool isCtrlKey = KeyState.Instance.IsControlKeyDown;

            if (!isShiftKey && !isCtrlKey)
            {
                ClearSelection();
            }

            // The action runs inside a disposable section taken from the selected-objects
            // collection, which closes before the common clean-up runs.
            using (var _ = data.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                if (IsOnNavigationNull())
                {
                    RunPointAction();
                }
                else
                {
                    RunAreaAction();
                }
            }

            _MouseUpCommonProcess();
        }

        private void ClearSelection()
        {
            data.TempDataManager.Clear(false);
            data.Environment.SelectedVertices.Clear();
        }

        /// <summary>
        /// Returns false only when the left button is down and the drag from the start point is
        /// beyond the shared threshold, so a release with no button down or a small jitter counts
        /// as a click.
        /// </summary>
        private bool IsOnNavigationNull()
        {
            if (data.Environment.IsLeftMouseDown)
            {
                if (SelectCommand2.IsMouseDragBeyondThreshold(data, startPoint.X, startPoint.Y))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs after either action: it drops the left-button flag and the start-area move flag,
        /// clears the rubber-band area, then calls SetDevice and Refresh on the active document.
        /// </summary>
        private void _MouseUpCommonProcess()
        {
            data.Environment.IsLeftMouseDown = false;

            data.Environment.IsUnCheck_StartArea2MoveObject = false;

            data.ActiveDocument.ClearSelectedArea();

            (data.ActiveDocument as IDrawingDocument).SetDevice();

            data.CommandManager.Commands.Refresh.Exucecute();
        }
    }

    /// <summary>
    /// Vertex picking for batch trimming: found vertices are handed to the BatchTrimmingMode that
    /// is the current detail mode, not put into the object selection.
    /// </summary>
    public class VertexTrimmingCommand : SelectCommandBase
    {
        public VertexTrimmingCommand(IPCBDataCore data, int x, int y, DetailCommandModeManager commandMode) : base(data, x, y, commandMode)
        {
        }

        /// <summary>
        /// A click takes the navigation vertices of Route type, passes them to the mode and removes
        /// them from the navigation list so they are not offered again; with none present nothing
        /// happens.
        /// </summary>
        protected override void RunPointAction()
        {
            var mode = commandMode.CurrentMode as BatchTrimmingMode;

            var navigationVertices = data.Environment.NavigationVertices.Where(p => p.Type.Equals(NavigationVertex.NavigationType.Route)).ToArray();
            if (navigationVertices.Length != 0)
            {
                mode.SelectedVertices(navigationVertices.Select(p => p.Vertex));
                data.Environment.NavigationVertices = data.Environment.NavigationVertices.Except(navigationVertices).ToList();
            }
        }

        protected override void RunAreaAction()
        {
            // Converts the release point to design units; the Y value is measured from the bottom
            // of the drawing area with the vertical offset negated, so screen Y growing downward
            // maps to design Y.
            var du_pointX = Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(startPoint.X, data.Environment.OffsetX, data.Environment.Scale, data.Environment.GetFlipX());

            var du_pointY = Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint((data.ActiveDocument as IDrawingDocument).DrawHeight - startPoint.Y, -data.Environment.OffsetY, data.Environment.Scale, data.Environment.GetFlipY());

            // Width and height are current point minus mouse-down point, so pressing at X=100 and
            // releasing at X=40 gives a width of -60; ToNormalize is applied before the rectangle
            // is used for containment tests.
            var rectangleL = new RectangleL(data.Environment.LeftMouseDownDuPoint.X, data.Environment.LeftMouseDownDuPoint.Y, du_pointX - data.Environment.LeftMouseDownDuPoint.X, du_pointY - data.Environment.LeftMouseDownDuPoint.Y).ToNormalize();

            var mode = commandMode.CurrentMode as BatchTrimmingMode;

            // Each layer group is handled separately, so endpoints are only paired with objects on
            // the same layer and layer type.
            foreach (var innerDataCollection in DuPointRangeSelectData(rectangleL).Values)
            {
                // Voids give polygon corners, while all other objects are indexed by their
                // endpoints to find joints between two items.
                var polygonPair = innerDataCollection.OfType<AbstractVoid>().ToArray();
                mode.SelectedVertices(DataRangeSelectPolygonVertex(rectangleL, polygonPair));

                var normalData = innerDataCollection.Where(p => p is not AbstractVoid).ToArray();

                var nonPolygonPair = DataRangeSelectNonPolygonVertex(DataRangeSelectAbstractData(normalData), rectangleL);
                mode.SelectedVertices(nonPolygonPair);
            }
        }

        #region ---- Polygon vertex selection ----

        /// <summary>
        /// Yields lazily, for each void, the corners formed by one clearance vector and the vector
        /// chosen by GetLoopInc, keeping those whose cross point lies inside the area; n vectors
        /// give at most n corners.
        /// </summary>
        private IEnumerable<PolygonVertex> DataRangeSelectPolygonVertex(RectangleL du_area, AbstractVoid[] abstractVoids)
        {
            foreach (var abstractVoid in abstractVoids)
            {
                var clearanceVectors = abstractVoid.GetClearanceVectors();

                for (int vectorIndex = 0; vectorIndex < clearanceVectors.Count; vectorIndex++)
                {
                    PolygonVertex newPolygonVertex = new PolygonVertex(clearanceVectors[vectorIndex], clearanceVectors[vectorIndex.GetLoopInc(clearanceVectors.Count)], abstractVoid);

                    if (du_area.Contains(newPolygonVertex.CrossPoint))
                    {
                        yield return newPolygonVertex;
                    }
                }
            }
        }

        #endregion ---- Polygon vertex selection ----

        #region ---- Non-polygon vertex selection ----

        /// <summary>
        /// Collects, per layer key, the objects the select filter and the item-type select handler
        /// accept for the area, using the layer setting's cache for the whole scan.
        /// </summary>
        private Dictionary<LayerKey, List<AbstractData>> DuPointRangeSelectData(RectangleL du_area)
        {
            var layerData = new Dictionary<LayerKey, List<AbstractData>>();

            using (data.Environment.LayerSetting.CreateSection_UseCache())
            {
                var _pcbSelectFilterConfig = AbstractConfig.PCBSelectFilterConfig;
                var isShowDynamicCopperOutline = !data.Environment.PCBDesignSetting.IsHideDynamicCopperOutline;

                var objectDictionaryList = data.DataManager.Objects.LayerObjects.Values.SelectMany(p => p.Values);

                foreach (var innerWholeDataList in objectDictionaryList)
                {
                    // Clipped lists get the area bounds before enumeration and EndClip afterwards,
                    // so each BeginClip is paired with EndClip for the same list.
                    PcbABList? lockPCB = innerWholeDataList as PcbABList;
                    if (lockPCB != null)
                    {
                        lockPCB.BeginClip(du_area.X, du_area.Y, du_area.Right, du_area.Bottom);
                    }

                    foreach (var objectData in innerWholeDataList)
                    {
                        var innerData = objectData;

                        if (_pcbSelectFilterConfig.CanSelect(data, data.CommandManager.CurrentType, objectData))
                        {
                            // Dynamic copper whose outline is hidden is skipped, while a filling
                            // shape owned by such copper is replaced by that copper, so the owner
                            // is tested instead.
                            if (objectData is not DynamicCopper outline || !outline.IsHideDynamicCopperOutline(isShowDynamicCopperOutline))
                            {
                                if (objectData.ItemType.Equals(PCBItemType.FillingShape) && objectData.ParentData is DynamicCopper outline2 && outline2.IsHideDynamicCopperOutline(isShowDynamicCopperOutline))
                                {
                                    innerData = objectData.ParentData;
                                }

                                // Child objects are only taken in footprint edit mode; otherwise
                                // only objects without a parent are considered.
                                if (innerData.ParentData is null || data.Environment.IsEditableFootPrintMode)
                                {
                                    // Objects on an electric layer that reports them as not
                                    // visible are skipped before any handler is run.
                                    if (innerData.SharedLayerType == Renrano.Command.PCB.LayerType.Electric && data.Environment.LayerSetting.GetLayer(innerData.SharedLayer, Renrano.Command.PCB.LayerType.Electric) is ElectricLayer layer && !layer.CheckIsVisible(innerData))
                                    {
                                        continue;
                                    }

                                    // Objects on locked layers and item types with no registered
                                    // select handler are ignored; the handler is called with its
                                    // flag set to true.
                                    if (!data.Environment.LayerSetting.isObjectOnLockedLayer(innerData) && MouseUpSelectCommand.Instance.GetSelectHandlers().ContainsKey(innerData.ItemType))
                                    {
                                        var maxNavigation = true;

                                        if (MouseUpSelectCommand.Instance.GetSelectHandlers()[innerData.ItemType].Invoke(data, du_area, innerData, maxNavigation))
                                        {
                                            // New keys get an empty list before the add, so each
                                            // layer key owns one list built up across all scanned
                                            // object lists.
                                            var dataKey = new LayerKey(innerData.SharedLayer, innerData.SharedLayerType);

                                            if (!layerData.ContainsKey(dataKey))
                                            {
                                                layerData[dataKey] = new List<AbstractData>();
                                            }

                                            layerData[dataKey].Add(innerData);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (lockPCB != null)
                    {
                        lockPCB.EndClip();
                    }
                }
            }

            return layerData;
        }

        /// <summary>
        /// Builds an index from each endpoint to the objects touching it; every object is added
        /// under both its start and its end point, so one whose start equals its end appears twice
        /// in the same list.
        /// </summary>
        private Dictionary<PointL, List<AbstractData>> DataRangeSelectAbstractData(AbstractData[] datas)
        {
            var dictionary = new Dictionary<PointL, List<AbstractData>>();
            foreach (var abstractData in datas)
            {
                PointL startPoint = abstractData.GetStartPoint();
                if (!dictionary.ContainsKey(startPoint))
                {
                    dictionary[startPoint] = new List<AbstractData>();
                }
                dictionary[startPoint].Add(abstractData);

                PointL endPoint = abstractData.GetEndPoint();
                if (!dictionary.ContainsKey(endPoint))
                {
                    dictionary[endPoint] = new List<AbstractData>();
                }
                dictionary[endPoint].Add(abstractData);
            }
            return dictionary;
        }

        /// <summary>
        /// Yields a vertex for each point inside the area where exactly two indexed objects meet;
        /// points with one object or three or more are skipped.
        /// </summary>
        private IEnumerable<NonPolygonVertex> DataRangeSelectNonPolygonVertex(Dictionary<PointL, List<AbstractData>> dataDictionary, RectangleL du_area)
        {
            foreach (KeyValuePair<PointL, List<AbstractData>> keyValuePair in dataDictionary)
            {
                if (du_area.Contains(keyValuePair.Key))
                {
                    List<AbstractData> list = keyValuePair.Value;
                    // With exactly two entries the nested loops test only the pair (0, 1), so each
                    // point yields at most one vertex.
                    if (list != null && list.Count == 2)
                    {
                        for (int dataIndex = 0; dataIndex < list.Count; dataIndex++)
                        {
                            AbstractData firstData = list[dataIndex];

                            for (int otherIndex = dataIndex + 1; otherIndex < list.Count; otherIndex++)
                            {
                                AbstractData secondData = list[otherIndex];

                                // Both must be the same item type, and routes must also share a
                                // net name: two tracks meeting at a point on the same net give one
                                // vertex, while tracks on different nets give none.
                                if (firstData.ItemType == secondData.ItemType && !(firstData.ItemType.IsRoute() && firstData.SharedNetName != secondData.SharedNetName))
                                {
                                    // Only objects exposing a center line can form a vertex, so
                                    // other item types are dropped even when they meet.
                                    if (firstData is IGetableCenterLine && secondData is IGetableCenterLine)
                                    {
                                        yield return new NonPolygonVertex(firstData, secondData);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion ---- Non-polygon vertex selection ----
    }

    /// <summary>
    /// Linkage picking: selects the chain of routes found by SelectRouteOneStroke from the clicked
    /// route, or from every route in the dragged area.
    /// </summary>
    public class LinkageTrimmingCommand : SelectCommandBase
    {
        public LinkageTrimmingCommand(IPCBDataCore data, int x, int y, DetailCommandModeManager commandMode) : base(data, x, y, commandMode)
        {
        }

        protected override void RunPointAction()
        {
            // Objects under the click come back in sorted order; the first is used unless one of
            // them is the target of a navigation object, in which case that target wins.
            var drawingObjects = data.ActiveDocument.GetSortedPicObjects(data.Environment, data.DataManager, data.TempDataManager, startPoint.X, startPoint.Y);

            if (drawingObjects.Any())
            {
                var firstAbstractdata = drawingObjects.First();

                var targetObject = drawingObjects.FirstOrDefault(item => data.TempDataManager.NavigationObjects.Select(p => p.TargetID).ToHashSet().Contains(item.ID));

                if (targetObject is not null)
                {
                    firstAbstractdata = targetObject;
                }

                if (firstAbstractdata is not null)
                {
                    // The one-stroke IDs are passed to SelectObjects along with three boolean
                    // flags.
                    var selectedIDs = SpreadHelper.SelectRouteOneStroke(data, firstAbstractdata, true).ToArray();

                    (data.CommandManager.Commands as IPCBCommandsExpansion).SelectObjects.Exucecute(false, true, true, selectedIDs);
                }
            }
        }

        protected override void RunAreaAction()
        {
            using (data.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                // The IDs selected before the drag are saved, the selection is cleared so
                // MemberSelect sees only the area result, and the saved IDs are selected again at
                // the end.
                var tempSelectedIDs = data.TempDataManager.SelectedIDs.ToArray();

                data.TempDataManager.SelectedObjects.Clear();

                var selectedObjs = MemberSelect();

                MouseUpSelectProcess(selectedObjs);

                (data.CommandManager.Commands as IPCBCommandsExpansion).SelectObjects.Exucecute(tempSelectedIDs);
            }
        }

        /// <summary>
        /// Runs the shared area selection from the mouse-down design point to the release point and
        /// returns the selected-objects collection it fills.
        /// </summary>
        private IEnumerable<AbstractData> MemberSelect()
        {
            var du_pointX = Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint(startPoint.X, data.Environment.OffsetX, data.Environment.Scale, data.Environment.GetFlipX());

            var du_pointY = Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.ScreenToPoint((data.ActiveDocument as IDrawingDocument).DrawHeight - startPoint.Y, -data.Environment.OffsetY, data.Environment.Scale, data.Environment.GetFlipY());

            MouseUpSelectCommand.Instance.SelectArea(data, data.Environment.LeftMouseDownDuPoint.X, data.Environment.LeftMouseDownDuPoint.Y, du_pointX, du_pointY);

            return data.TempDataManager.SelectedObjects.Objects;
        }

        /// <summary>
        /// For every route in the area result, collects the IDs linked to it by
        /// SelectRouteOneStroke, removes IDs already in that result and selects the rest.
        /// </summary>
        private void MouseUpSelectProcess(IEnumerable<AbstractData> aData)
        {
            var _setOfConnections = new HashSet<int>();
            var selectedDatas = aData.Where(x => x.ItemType.IsRoute()).ToArray();

            foreach (var route in selectedDatas)
            {
                // Each route is looked up again by ID in the data manager rather than using the
                // selected instance, and the set merges IDs reached from several routes.
                _setOfConnections.AddRange(SpreadHelper.SelectRouteOneStroke(data, data.DataManager.Objects[route.ID], true));
            }

            _setOfConnections = _setOfConnections.Except(aData.Select(x => x.ID)).ToHashSet();

            (data.CommandManager.Commands as IPCBCommandsExpansion).SelectObjects.Exucecute(_setOfConnections.ToArray());
        }
    }

    /// <summary>
    /// Item picking: a click and a drag both go to the shared mouse-up selection with the release
    /// point, so this command adds nothing beyond the base flow.
    /// </summary>
    public class ItemTrimmingCommand : SelectCommandBase
    {
        public ItemTrimmingCommand(IPCBDataCore data, int x, int y, DetailCommandModeManager commandMode) : base(data, x, y, commandMode)
        {
        }

        protected override void RunPointAction()
        {
            MouseUpArea();
        }

        protected override void RunAreaAction()
        {
            MouseUpArea();
        }

        private void MouseUpArea()
        {
            MouseUpSelectCommand.Instance.Execute(data, startPoint.X, startPoint.Y, true);
        }
    }
}
