/*
 * Handles the mouse-move step of several PCB creation and editing tools. Each class is a lazily
 * created singleton whose Execute3 takes a screen point and updates the temporary objects or
 * navigation hints held in pcbData.TempDataManager. Most Execute3 methods keep the same order:
 * MoveScreenCommand first, then the temp-data update, then either a region Refresh or the
 * BeforeDrawTemporary, DrawTempObjects, AfterDrawTemporary, SetDevice sequence, and
 * SetScreenPointCommand last. Two classes hand the whole step to CirclePreviewModeBase or
 * VoidCreationModeBase. Route creation also sets an axis snap preference, draws a line to the
 * nearest same-net point, and can preview auto-connect or Ctrl-triggered auto-routing segments.
 */
using System;
using System.Drawing;
using System.Linq;

using Renrano.Interface.Manager;

using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;

using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;

using Renrano.Utility;
using Renrano.Utility.Extension;
using static Renrano.Utility.Extension.Array_;
using static Renrano.Data.PCB.PCBTempDataManager;
using static Renrano.Data.PCB.PCBEnvironment;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Mouse-move handler for the rectangular design rule area tool. It previews an outline between
    /// a stored anchor and the cursor, then redraws the temporary layer.
    /// </summary>
    internal sealed class RectangleDesignRuleAreaCommand : DetailCommandBase
    {
        /// <summary>
        /// Holds the single instance. It stays null until the first GetInstance call.
        /// </summary>
        private static RectangleDesignRuleAreaCommand instance = null;
        /// <summary>
        /// The constructor is private, so callers must go through GetInstance and share one object.
        /// </summary>
        private RectangleDesignRuleAreaCommand()
        {

        }
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static RectangleDesignRuleAreaCommand GetInstance()
        {
            if (instance == null) instance = new RectangleDesignRuleAreaCommand();
            return instance;
        }

        /// <summary>
        /// Builds the outline preview from Environment.CircleFirstClickPoint to the cursor's logic
        /// point through VoidOutlineCommand.CreateOutline, redraws temp objects, and returns
        /// CANCEL.
        /// </summary>
        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            // Runs before the cursor is converted to a logic point, so the conversion sees
            // whatever view state MoveScreenCommand leaves.
            MoveScreenCommand.Instance.Execute(pcbData, x, y);
            // The anchor corner comes from the environment, where an earlier click stored it. The
            // cursor point supplies the opposite corner.
            var p = pcbData.Environment.CircleFirstClickPoint;
            var sp = pcbData.GetLogicPoint(new Point(x, y));
            VoidOutlineCommand.GetInstance().CreateOutline(pcbData, p, sp);
            // The temporary layer is drawn in a fixed bracket: BeforeDrawTemporary, then
            // DrawTempObjects, then AfterDrawTemporary, then SetDevice. Every self-drawing handler
            // in this file keeps that order.
            pcbData.ActiveDocument.BeforeDrawTemporary();
            pcbData.ActiveDocument.DrawTempObjects(pcbData.Environment, pcbData.DataManager, pcbData.TempDataManager);
            pcbData.ActiveDocument.AfterDrawTemporary();
            pcbData.ActiveDocument.SetDevice();
            // Called after drawing, as the final step of every handler here that draws for itself.
            SetScreenPointCommand.Instance.Execute(pcbData, x, y);
            // Returns CANCEL after a successful preview as well.
            return OperationResult.CANCEL;
        }

        /// <summary>
        /// Tells the dispatcher which PCBDetailCmdExecuteType this handler serves.
        /// </summary>
        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_RECTANGLE_DESIGNRULEAREA;
            }
        }
    }

    /// <summary>
    /// Mouse-move handler for the plain rectangle tool. It stretches the temp rectangle so its far
    /// corner follows the cursor and applies the corner setting of the current mode.
    /// </summary>
    internal sealed class CreateRectangleCommand : DetailCommandBase
    {
        private static CreateRectangleCommand instance = null;
        private CreateRectangleCommand()
        {

        }
        public static CreateRectangleCommand GetInstance()
        {
            if (instance == null) instance = new CreateRectangleCommand();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            MoveScreenCommand.Instance.Execute(pcbData, x, y);
            // Acts only when exactly one temp rectangle exists. With zero or several, nothing is
            // resized, but the temp layer is still redrawn.
            if (pcbData.TempDataManager.Objects.RectangleIDs.Count() == 1)
            {
                var sp = pcbData.GetLogicPoint(new Point(x, y));
                var newRectange = pcbData.TempDataManager.Objects[pcbData.TempDataManager.Objects.RectangleIDs.Last()];
                // Width and height are signed offsets from the rectangle's anchor. For example, an
                // anchor X of 1000 with a cursor X of 400 gives a width of -600, and this code
                // does not normalize it.
                newRectange.SharedWidth = sp.X - newRectange.SharedPointX;
                newRectange.SharedHeight = sp.Y - newRectange.SharedPointY;
                // The mode setting is looked up for the command type that is active now, so each
                // tool keeps its own corner choice.
                var modeSetting = pcbData.Environment.GetModeSetting(pcbData.CommandManager.CurrentType);
                // Arc corners take the configured radius. Any other corner shape stores 0 in
                // SharedArcCornerLength.
                if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
                {
                    newRectange.SharedArcCornerLength = modeSetting.SharedArcCornerRadius;
                }
                else
                {
                    newRectange.SharedArcCornerLength = 0;
                }
            }
            pcbData.ActiveDocument.BeforeDrawTemporary();
            pcbData.ActiveDocument.DrawTempObjects(pcbData.Environment, pcbData.DataManager, pcbData.TempDataManager);
            pcbData.ActiveDocument.AfterDrawTemporary();
            pcbData.ActiveDocument.SetDevice();
            SetScreenPointCommand.Instance.Execute(pcbData, x, y);
            return OperationResult.CANCEL;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_RECTANGLE;
            }
        }
    }

    /// <summary>
    /// Mouse-move handler for the rectangular polygon tool. Its Execute3 matches the design rule
    /// area handler step for step, and only ExecuteType differs.
    /// </summary>
    internal sealed class RectanglePolygonCommand : DetailCommandBase
    {
        private static RectanglePolygonCommand instance = null;
        private RectanglePolygonCommand()
        {

        }
        public static RectanglePolygonCommand GetInstance()
        {
            if (instance == null) instance = new RectanglePolygonCommand();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            MoveScreenCommand.Instance.Execute(pcbData, x, y);
            var p = pcbData.Environment.CircleFirstClickPoint;
            var sp = pcbData.GetLogicPoint(new Point(x, y));
            VoidOutlineCommand.GetInstance().CreateOutline(pcbData, p, sp);
            pcbData.ActiveDocument.BeforeDrawTemporary();
            pcbData.ActiveDocument.DrawTempObjects(pcbData.Environment, pcbData.DataManager, pcbData.TempDataManager);
            pcbData.ActiveDocument.AfterDrawTemporary();
            pcbData.ActiveDocument.SetDevice();
            SetScreenPointCommand.Instance.Execute(pcbData, x, y);
            return OperationResult.CANCEL;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_RECTANGLE_POLYGON;
            }
        }
    }

    /// <summary>
    /// Mouse-move handler for the rectangular restricted area tool. All of its behaviour comes from
    /// CirclePreviewModeBase.
    /// </summary>
    internal sealed class RectangleRestrictedAreaCommand : CirclePreviewModeBase
    {
        private static RectangleRestrictedAreaCommand instance = null;
        private RectangleRestrictedAreaCommand()
        {

        }
        public static RectangleRestrictedAreaCommand GetInstance()
        {
            if (instance == null) instance = new RectangleRestrictedAreaCommand();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            // Returns the base result unchanged.
            var r = base.Execute3(pcbData, x, y, modeManager);
            return r;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_RECTANGLE_RESTRICTEDAREA;
            }
        }
    }

    /// <summary>
    /// Mouse-move handler for the restricted area tool. All of its behaviour comes from
    /// VoidCreationModeBase.
    /// </summary>
    internal sealed class RestrictedAreaCommand2 : VoidCreationModeBase
    {
        private static RestrictedAreaCommand2 instance = null;
        private RestrictedAreaCommand2()
        {

        }
        public static RestrictedAreaCommand2 GetInstance()
        {
            if (instance == null) instance = new RestrictedAreaCommand2();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            // Returns the base result unchanged.
            var r = base.Execute3(pcbData, x, y, modeManager);
            return r;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA;
            }
        }
    }


    /// <summary>
    /// Mouse-move handler for route creation. It branches on the creating mode, sets the snap axis
    /// preference from the last placed route, and previews same-net connections.
    /// </summary>
    internal sealed class CreateRouteCommand3 : DetailCommandBase
    {
        private static CreateRouteCommand3 instance = null;
        private CreateRouteCommand3()
        {

        }
        public static CreateRouteCommand3 GetInstance()
        {
            if (instance == null) instance = new CreateRouteCommand3();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            // Stays null unless Normal mode's navigator returns an area. When null, the full
            // temp-layer redraw sequence runs instead of a region Refresh.
            RectangleL? refreshRectangle = null;

            MoveScreenCommand.Instance.Execute(pcbData, x, y);
            // Null when the current custom snap is not a CreateRouteSnap. In that case the axis
            // preference is neither set nor reset.
            var crs = pcbData.Environment.CustomSnap as CreateRouteSnap;

            var env = pcbData.Environment;
            var modeSetting = env.GetModeSetting(pcbData.CommandManager.CurrentType);
            // Only Normal and Streach modes do extra work. Any other mode goes straight to the
            // redraw.
            switch (env.CreatingMode)
            {
                case PCBCreatingMode.Normal:
                    // The navigator returns the screen region to refresh, or null.
                    refreshRectangle = CreateRouteNavigaterCommand.Instance.Execute(pcbData, x, y);
                    break;
                case PCBCreatingMode.Streach:
                    {
                        //適用前の配線から方向を推定する
                        //最速で表示するために先にやる
                        if (crs != null)
                        {
                            // Reads the first backward route of the most recent route node. If
                            // there are no nodes or no backward routes, the preference is left
                            // alone.
                            if (pcbData.TempDataManager.RouteNodes.Count > 0)
                            {
                                var rnd = pcbData.TempDataManager.RouteNodes[pcbData.TempDataManager.RouteNodes.Count - 1];
                                if (rnd.RoutesBackward.Any())
                                {
                                    var angle = rnd.RoutesBackward.First().GetLineAngle();
                                    // Matches the angle exactly. The first pair of values clears
                                    // the X preference and the second pair sets it. Any other
                                    // angle leaves PreferingXSnap as it was.
                                    switch (angle)
                                    {
                                        case 90000000000:
                                        case 270000000000:
                                            crs.PreferingXSnap = false;
                                            break;
                                        case 0:
                                        case 180000000000:
                                            crs.PreferingXSnap = true;
                                            break;
                                    }
                                }
                            }
                        }

                        // The cursor converted to logic coordinates. It is used for snapping and
                        // as the start of every preview segment below.
                        var pp = pcbData.GetLogicPoint(new Point(x, y));

                        // Stays an empty point when there are no same-net points. The Ctrl branch
                        // tests IsEmpty to skip that case.
                        PointL snapedPoint = new PointL();
                        if (env.SameNetPoints.Count > 0)
                        {
                            // Picks the same-net point nearest the cursor and draws a navigation
                            // line to it.
                            snapedPoint = pp.GetMostNearPoint(env.SameNetPoints);
                            pcbData.ActiveDocument.SetNavigationLine(pp.X, pp.Y, snapedPoint.X, snapedPoint.Y);
                        }

                        // The heavier preview work runs only when mouse moves are suppressed or
                        // GetDxy reports a non-empty offset. Otherwise this call just shows the
                        // navigation line and redraws.
                        if (DetailCommandRouter.IsMouseMoveSuppressed || !pcbData.GetDxy(new Point(x, y)).IsEmpty)
                        {
                            // Clears the previews from the last move so navigation objects do not
                            // pile up between events.
                            pcbData.TempDataManager.NavigationObjects.Clear();
                            OptimizeViaStackToCreatingRouteCommand.Instance.Execute(pcbData, pcbData.GetLogicPoint(new Point(x, y)), x, y);
                            // Auto-connect needs at least one same-net point and the
                            // IsAutoConnectRouteToSnapedNetPoint setting turned on.
                            if (pcbData.Environment.SameNetPoints.Count > 0 && pcbData.Environment.PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint)
                            {
                                // Skipped while the cursor is still on the routing start point.
                                if (pcbData.Environment.RoutingStartPoint != pp)
                                {
                                    // Requires the cursor and the snapped point to share X or Y,
                                    // so the link is one straight segment. For example, cursor
                                    // (500, 200) and snap (500, 900) share X. At least one temp
                                    // route must also exist.
                                    if ((pp.X == snapedPoint.X || pp.Y == snapedPoint.Y) && pcbData.TempDataManager.Objects.RouteShapeIDs.Any())
                                    {
                                        // The newest temp route shape supplies the net name, layer
                                        // and thickness for the preview.
                                        int[] tid = pcbData.TempDataManager.Objects.RouteShapeIDs.ToArray();
                                        var temp = pcbData.TempDataManager.Objects[tid[tid.Length - 1]];
                                        //まず_セットで接続抽出
                                        bool loop = false;
                                        // Sets the flag if any object of that net at the snapped
                                        // point reports a layer matching the temp route's layer.
                                        foreach (var obj in NetLogic.GetNetObjectsOnThePoint(pcbData, temp.SharedNetName, snapedPoint))
                                        {
                                            if (obj.GetLayerLength().In(temp.SharedLayer))
                                            {
                                                loop = true;
                                                break;
                                            }
                                        }
                                        if (loop)
                                        {
                                            // Adds a navigation-only route from the cursor to the
                                            // snapped point, with the temp route's thickness and
                                            // layer and a circle cap.
                                            pcbData.TempDataManager.AddNavigationObject(new Route(temp.SharedNetName, pp.X, pp.Y, snapedPoint.X, snapedPoint.Y, temp.SharedLineThickness, LineCapType.Circle, temp.SharedLayer));
                                        }
                                    }
                                }
                            }

                            //CTRL対応システムは今だと余計な配線が発生するらしいので終点にいれといた
                            if (KeyState.Instance.IsControlKeyDown && pcbData.Environment.SameNetPoints.Count > 0 && !snapedPoint.IsEmpty && pp != snapedPoint && pcbData.TempDataManager.Objects.RouteShapeIDs.Any())
                            {
                                //終点ネーム点ありならばロジック処理配線追加
                                //最後に追加した配線を参考に配線を追加するので検索
                                var tid = pcbData.TempDataManager.Objects.RouteShapeIDs.ToArray();
                                // This reads the last route shape ID; the condition above
                                // ensures the list is non-empty, like the auto-connect block.
                                var last = pcbData.TempDataManager.Objects[tid[tid.Length - 1]];
                                // Asks for auto-routed objects from the last route's end point to
                                // the snapped point on the current layer. A null result adds
                                // nothing.
                                var l = RouteLogicAutoRouting.CreateAutoRoutingObjects(pcbData, last, last.GetEndPoint(), snapedPoint, pcbData.Environment.CurrentLayer, last.SharedNetName, last.SharedLineThickness);
                                if (l != null)
                                {
                                    foreach (var item in l)
                                    {
                                        pcbData.TempDataManager.AddNavigationObject(item);
                                    }
                                }
                            }

                            // Net navigation for the cursor point runs only inside this heavier
                            // branch.
                            OptimizeDummyNetCommand.NavigationNetWhenRoute(pcbData, pp);
                        }
                    }
                    break;
            }

            // A region refresh is used when the navigator supplied an area. Otherwise the full
            // temp-layer bracket runs.
            if (refreshRectangle != null)
            {
                pcbData.ActiveDocument.Refresh(pcbData, pcbData.DataManager, pcbData.TempDataManager, refreshRectangle.Value);
            }
            else
            {
                pcbData.ActiveDocument.BeforeDrawTemporary();
                pcbData.ActiveDocument.DrawTempObjects(pcbData.Environment, pcbData.DataManager, pcbData.TempDataManager);
                pcbData.ActiveDocument.AfterDrawTemporary();
                pcbData.ActiveDocument.SetDevice();
            }
            SetScreenPointCommand.Instance.Execute(pcbData, x, y);
            // The flag is cleared only after drawing and SetScreenPointCommand, so the preference
            // set above lasts for this one call.
            if (crs != null)
            {
                //ユーザーに影響するので念の為戻す
                crs.PreferingXSnap = null;
            }
            return OperationResult.CANCEL;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_ROUTE;
            }
        }

    }

    /// <summary>
    /// Mouse-move handler for text placement. It moves the newest temp text so its anchor follows
    /// the cursor.
    /// </summary>
    internal sealed class CreateTextCommand3 : DetailCommandBase
    {
        private static CreateTextCommand3 instance = null;
        private CreateTextCommand3()
        {

        }
        public static CreateTextCommand3 GetInstance()
        {
            if (instance == null) instance = new CreateTextCommand3();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            MoveScreenCommand.Instance.Execute(pcbData, x, y);
            var sp = pcbData.GetLogicPoint(new Point(x, y));
            // Counts all temp objects. The move is attempted only when there is at least one.
            int sum = pcbData.TempDataManager.Objects.Count();
            if (sum > 0)
            {
                // The last ID in TextIDs is taken as the text being placed.
                var newText = pcbData.TempDataManager.Objects[pcbData.TempDataManager.Objects.TextIDs.Last()];
                newText.SharedPointX = sp.X;
                newText.SharedPointY = sp.Y;
            }
            pcbData.ActiveDocument.BeforeDrawTemporary();
            pcbData.ActiveDocument.DrawTempObjects(pcbData.Environment, pcbData.DataManager, pcbData.TempDataManager);
            pcbData.ActiveDocument.AfterDrawTemporary();
            pcbData.ActiveDocument.SetDevice();
            SetScreenPointCommand.Instance.Execute(pcbData, x, y);
            return OperationResult.CANCEL;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_TEXT;
            }
        }
    }

    /// <summary>
    /// Mouse-move handler for distance dimensions. It either delegates to the dimension navigator
    /// or moves every temp dimension to the cursor.
    /// </summary>
    internal sealed class CreateDistanceDimensionCommand : DetailCommandBase
    {
        private static CreateDistanceDimensionCommand instance = null;
        private CreateDistanceDimensionCommand()
        {

        }
        public static CreateDistanceDimensionCommand GetInstance()
        {
            if (instance == null) instance = new CreateDistanceDimensionCommand();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
        {

            // Set only by the navigator branch. When it stays null, the full temp-layer bracket
            // redraws instead.
            RectangleL? refreshArea = null;

            // In Normal mode the environment's snap mode is forced to None. This writes shared
            // state, so it stays None after this call returns.
            if (p.Environment.CreatingMode == PCBCreatingMode.Normal && p.Environment.SnapMode != PCBSnapMode.None)
            {
                p.Environment.SnapMode = PCBSnapMode.None;
            }

            MoveScreenCommand.Instance.Execute(p, x, y);

            // Normal and Orthogonal modes share the navigator path, which uses the current layer
            // and returns a refresh area.
            if (p.Environment.CreatingMode == PCBCreatingMode.Normal ||
            p.Environment.CreatingMode == PCBCreatingMode.Orthogonal)
            {

                refreshArea = CreateDimensionNavigaterCommand.Instance.Execute(p, x, y, CreateDimensionNavigaterCommand.NavigationMode.Distance, p.Environment.CurrentLayer);
            }
            else if (p.Environment.CreatingMode == PCBCreatingMode.OctagonDistance)
            {
                // Supplies the text alignment setting of the current command type.
                var prop = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
                PointL sp = p.GetLogicPoint(new Point(x, y));
                // Every AbstractDimension among the temp objects gets the cursor point. Other
                // object types are skipped.
                foreach (var item in p.TempDataManager.Objects.Keys)
                {
                    if (p.TempDataManager.Objects[item] is AbstractDimension na)
                    {
                        na.SharedPointX = sp.X;
                        na.SharedPointY = sp.Y;
                        // Start, Center and End each move the text point to match. Any other
                        // alignment value leaves the text point where it is.
                        if (prop.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Start)
                        {
                            na.MoveTextPointToStart();
                        }
                        else if (prop.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
                        {
                            na.MoveTextPointToCenter();
                        }
                        else if (prop.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.End)
                        {
                            na.MoveTextPointToEnd();
                        }
                    }
                }
            }

            // Refreshes only the returned region when one exists.
            if (refreshArea != null)
            {
                p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, refreshArea.Value);
            }
            else
            {
                p.ActiveDocument.BeforeDrawTemporary();
                p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
                p.ActiveDocument.AfterDrawTemporary();
                p.ActiveDocument.SetDevice();
            }

            SetScreenPointCommand.Instance.Execute(p, x, y);

            return OperationResult.CANCEL;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION;
            }
        }
    }

    //コードがかぶっているがデータが違うのでクラスは複数必要

    internal sealed class CreateViaStackCommand2 : DetailCommandBase
    {
        private static CreateViaStackCommand2 instance = null;
        private CreateViaStackCommand2()
        {

        }
        public static CreateViaStackCommand2 GetInstance()
        {
            if (instance == null) instance = new CreateViaStackCommand2();
            return instance;
        }

        /// <summary>
        /// Moves every temp via stack to the cursor's logic point, redraws, and shows net
        /// navigation for that point.
        /// </summary>
        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            MoveScreenCommand.Instance.Execute(pcbData, x, y);
            var dxy = pcbData.GetDxy(new Point(x, y));
            var sp = pcbData.GetLogicPoint(new Point(x, y));
            // All via stacks get the same point, so several stacks are stacked on the cursor.
            foreach (var item in pcbData.TempDataManager.Objects.ViaStackIDs)
            {
                var newVia = pcbData.TempDataManager.Objects[item];
                newVia.SharedPointX = sp.X;
                newVia.SharedPointY = sp.Y;
            }
            // Net navigation is drawn after DrawTempObjects and before AfterDrawTemporary, so it
            // falls inside the temporary drawing bracket.
            pcbData.ActiveDocument.BeforeDrawTemporary();
            pcbData.ActiveDocument.DrawTempObjects(pcbData.Environment, pcbData.DataManager, pcbData.TempDataManager);

            //ネット表示
            OptimizeDummyNetCommand.NavigationNetWhenRoute(pcbData, sp);

            pcbData.ActiveDocument.AfterDrawTemporary();
            pcbData.ActiveDocument.SetDevice();
            SetScreenPointCommand.Instance.Execute(pcbData, x, y);
            return OperationResult.CANCEL;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_VIASTACK;
            }
        }
    }

    /// <summary>
    /// Mouse-move handler for the delete-inner-copper tool. It relies on its navigator to decide
    /// whether a redraw is needed.
    /// </summary>
    internal sealed class DeleteInnerCopperCommand2 : DetailCommandBase
    {
        private static DeleteInnerCopperCommand2 instance = null;
        private DeleteInnerCopperCommand2()
        {

        }
        public static DeleteInnerCopperCommand2 GetInstance()
        {
            if (instance == null) instance = new DeleteInnerCopperCommand2();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore pcbData, int x, int y, DetailCommandModeManager modeManager)
        {
            MoveScreenCommand.Instance.Execute(pcbData, x, y);
            // A true result from the navigator triggers the global Refresh command. A false result
            // redraws nothing here.
            if (DeleteInnerCopperNavigaterCommand.Instance.Execute(pcbData, x, y))
            {
                pcbData.CommandManager.Commands.Refresh.Exucecute();
            }
            SetScreenPointCommand.Instance.Execute(pcbData, x, y);
            return OperationResult.CANCEL;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.DELETE_INNERCOPPER;
            }
        }
    }

    /// <summary>
    /// Mouse-move handler for dropping a property set from the property palette onto the board.
    /// </summary>
    internal sealed class DropPropertyCommand3 : DetailCommandBase
    {
        private static DropPropertyCommand3 instance = null;
        private DropPropertyCommand3()
        {

        }
        public static DropPropertyCommand3 GetInstance()
        {
            if (instance == null) instance = new DropPropertyCommand3();
            return instance;
        }

        public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager modeManager)
        {
            MoveScreenCommand.Instance.Execute(p, x, y);
            // The palette configuration is static, so the current selection is shared across all
            // documents.
            var s = AbstractConfig.PropertyPaletteConfig;

            // Refresh runs only when the palette selection is a PropertySet and the navigator
            // returns true for the selection's target type at this point.
            if (s.SelectedItem is PropertySet ps && PicPropertyNavigaterCommand.Instance.Execute(p, x, y, s.SelectedItem.TargetType)) p.CommandManager.Commands.Refresh.Exucecute();
            SetScreenPointCommand.Instance.Execute(p, x, y);
            return OperationResult.CANCEL;
        }

        public override PCBDetailCmdExecuteType ExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.DROP_PROPERTY;
            }
        }
    }

}
