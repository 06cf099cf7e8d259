/*
 * Drives multi-line routing. In route start mode a press records the left mouse down state and the
 * pressed point in screen and board coordinates. In route editing mode a press fixes the current
 * step for every child route, unless the online check or a snap handles the press first. The step
 * fixes each child's editing segments and starts a new node when the layer changed. It then seeds
 * two zero-length segments at the fixed end and pushes pitch, directions and, after a layer
 * change, via pattern and opposite side onto the multiple route info stacks. Every press ends with
 * a refresh.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 配線リストの作成時
    /// </summary>
    internal sealed class CreateRouteMultipleCommand : PressModeBase
    {
        private static CreateRouteMultipleCommand _instance;

        private CreateRouteMultipleCommand()
        {
        }

        public static CreateRouteMultipleCommand GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CreateRouteMultipleCommand();
            }
            return _instance;
        }

        public void CreateRouteSegments(IPCBDataCore core, int x, int y)
        {
            //1つ前のモードを流用する
            AbstractModeSetting before = core.Environment.GetModeSetting(core.CommandManager.CurrentType);

            //現在の状況に合わせて、ルートのリストを元に線分を作成していく。
            RouteMultipleInfo multipleInfo = core.Environment.TempEnv.RouteMultipleInfo;

            // When this check returns true, the press only refreshes and no segment is fixed.
            if (_OnlineDRC.EnableEmulateTeadorop(new OnlineDRC(core)).Check())
            {
                core.CommandManager.Commands.Refresh.Exucecute();
                return;
            }

            // A positive SnappingID on the route snap sends the press to the double click command
            // instead of adding segments.
            if ((core.Environment.CustomSnap as CreateRouteSnap).SnappingID > 0)
            {
                core.CommandManager.Commands.DoubleClick.Exucecute();
                return;
            }

            //リストを作成する
            HashSet<string> netNames = new HashSet<string>();

            bool joinediting = false;
            //リストの数分
            foreach (RouteMultipleInfo.ChildRouteInfo info in multipleInfo.AllChildRoutes)
            {
                PCBTempDataManager.RouteNode lastNode = info.TailNode;
                // The first backward route of the tail node gives the end point where the new
                // segments start, and its net selects the thickness.
                AbstractData fixedData = lastNode.RoutesBackward.FirstOrDefault();
                PointL fixedAreaEndPoint = fixedData.GetEndPoint();

                long thickness = (before as AbstractRouteModeSetting).GetThickness(core, fixedData.SharedNetName);
                netNames.Add(info.NetName);

                //バグ対策自動的にEditingを1つにまとめるようにしますよ
                lastNode.FixEditingSegment();
                // When the current layer differs from the tail node's layer, a new node on the
                // current layer is appended and used as the tail. joinediting records that at
                // least one child changed layer.
                if (lastNode.Layer != core.Environment.CurrentLayer)
                {
                    PCBTempDataManager.RouteNode node = new PCBTempDataManager.RouteNode(core.Environment.CurrentLayer);
                    info.Nodes.Add(node);

                    lastNode = node;

                    joinediting = true;
                }

                // Two zero-length, round-cap routes at the fixed end point are added as new
                // editing segments. Every object in the node's editing segments is then added to
                // the temp objects.
                for (int i = 0; i < 2; i++)
                {
                    lastNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route(info.NetName, fixedAreaEndPoint.X, fixedAreaEndPoint.Y, fixedAreaEndPoint.X, fixedAreaEndPoint.Y, thickness, LineCapType.Circle, core.Environment.CurrentLayer)));
                }

                foreach (PCBTempDataManager.RouteSegment seg in lastNode.EditingSegments)
                {
                    foreach (AbstractData obj in seg)
                    {
                        core.TempDataManager.Objects.Add(obj);
                    }
                }

                // Each press pushes one pitch entry per child route.
                info.PitchStacks.Add(info.NowPitch);
            }

            // Each press pushes two direction entries: the previous direction first, then the
            // current one.
            multipleInfo.DirectionsStack.Add(multipleInfo.NowPreDirection);
            multipleInfo.DirectionsStack.Add(multipleInfo.NowDirection);
            // The via pattern and opposite side stacks grow only on presses where some child
            // changed layer.
            if (joinediting)
            {
                //ExtractThicknessSetting呼ぶよ
                multipleInfo.ViaPattensStack.Add(core.Environment.PCBRouteSetting.RouteMultipleViaPatten.ToRouteMultipulViaPattenType());
                multipleInfo.OppositeSidesStack.Add(multipleInfo.NowOppositeSide);
                (before as AbstractRouteModeSetting).ExtractThicknessSetting(core, netNames.ToArray());
            }

            // Swapping SkewStreet and StreetSkew flips the bend order for the next step; any other
            // line broken type is left unchanged.
            if (before.SharedLineBrokenType == LineBrokenType.SkewStreet)
            {
                before.SharedLineBrokenType = LineBrokenType.StreetSkew;
            }
            else if (before.SharedLineBrokenType == LineBrokenType.StreetSkew)
            {
                before.SharedLineBrokenType = LineBrokenType.SkewStreet;
            }

            core.Environment.RaiseCreatingRoteSegmentsChanged();
        }
        public override OperationResult HandleMouseDown(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            PointL old = core.GetOldPoint();

            switch (core.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.RouteStart:
                    //0が始点指定
                    core.Environment.IsLeftMouseDown = true;
                    core.Environment.IsUnCheck_StartArea2MoveObject = true;//本来マルチ配線に使わないプロパティだけど、画面外から始点を指定を防止する機能に使っていいってことじゃね

                    core.Environment.LeftMouseDownPoint = new Point(x, y);
                    // Screen y counts from the top, so it is converted as DrawHeight minus y with
                    // a negated OffsetY. For example, DrawHeight 600 and y 100 converts 500.
                    core.Environment.LeftMouseDownDuPoint = new PointL(PCBCoordinatesConverter.Instance.ScreenToPoint(x, core.Environment.OffsetX, core.Environment.Scale, core.Environment.GetFlipX()), PCBCoordinatesConverter.Instance.ScreenToPoint(core.ActiveDocument.DrawHeight - y, -core.Environment.OffsetY, core.Environment.Scale, core.Environment.GetFlipY()));
                    break;
                case PCBEnvironment.PCBCreatingMode.RouteEditing:
                    CreateRouteSegments(core, x, y);
                    break;
            }
            core.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.OK;
        }

        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE;
            }
        }
    }
}
