/*
 * Handles presses while cutting routes at pads, working only on the first temporary route node.
 * The first press in route start mode makes sure that node exists on the current layer, starts
 * editing segments at the point from GetOldPoint, adds their objects to the temp objects and
 * switches to route editing. Later presses drop zero-length pieces. They then either restart the
 * editing segments, when the tail hits a fixed node, or fix the editing segments and start new
 * ones from the same point. Every press ends with a refresh.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 配線減らす時の詳細処理
    /// 対象：パッド
    /// </summary>
    internal sealed class CutPadCommand : PressModeBase
    {
        private static CutPadCommand _instance;

        private CutPadCommand()
        {
        }

        public static CutPadCommand GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CutPadCommand();
            }
            return _instance;
        }

        public override OperationResult HandleMouseDown(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            //切る
            PointL old = core.GetOldPoint();

            switch (core.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.RouteStart:
                    // A node is created only when the list is empty, so repeated start presses
                    // reuse the first node.
                    if (core.TempDataManager.RouteNodes.Count == 0)
                    {
                        core.TempDataManager.RouteNodes.Add(new PCBTempDataManager.RouteNode(core.Environment.CurrentLayer));
                    }
                    PCBTempDataManager.RouteNode lastNode = core.TempDataManager.RouteNodes.First();
                    CreateNewEditingSegmentsByPad(core, old, lastNode);

                    foreach (PCBTempDataManager.RouteSegment seg in lastNode.EditingSegments)
                    {
                        foreach (AbstractData o in seg)
                        {
                            core.TempDataManager.Objects.Add(o);
                        }
                    }

                    core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.RouteEditing;
                    break;
                case PCBEnvironment.PCBCreatingMode.RouteEditing:
                    PCBTempDataManager.RouteNode endEditNode = core.TempDataManager.RouteNodes.First();

                    List<PCBTempDataManager.RouteSegment> l_temp = endEditNode.EditingSegments;
                    // The segment list and each segment are walked over array copies so items can
                    // be removed during the loop. Data without a length line leaves both its
                    // segment and the temp objects, and segments left empty leave the node.
                    foreach (PCBTempDataManager.RouteSegment segment in l_temp.ToArray())
                    {
                        foreach (AbstractData data in ((List<AbstractData>)(segment)).ToArray())
                        {
                            //線があるか確認する(最後以外は点でスナップできない)
                            if (!data.IsHaveLengthLine())
                            {
                                ((List<AbstractData>)segment).Remove(data);
                                core.TempDataManager.Objects.Remove(data);
                            }
                        }
                        if (segment.Any() == false)
                        {
                            l_temp.Remove(segment);
                        }
                    }

                    //既に固定されているノードにスナップしていた場合
                    if (PathVertexLogic.IsHitTailRouteNode(endEditNode).Any())
                    {
                        CreateNewEditingSegmentsByPad(core, old, endEditNode);
                        core.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.OK;
                    }

                    //線を固定する
                    endEditNode.FixEditingSegment();

                    //配線減らすは線に始点終点がある
                    //なので線で切る
                    //固定仮想線ノードが終点にいるまでは消さない
                    CreateNewEditingSegmentsByPad(core, old, endEditNode);

                    break;
            }

            core.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.OK;
        }

        /// <summary>
        /// Starts solid editing segments at the point on the current layer and layer type, with
        /// zero as the numeric argument.
        /// </summary>
        private void CreateNewEditingSegmentsByPad(IPCBDataCore core, PointL point, PCBTempDataManager.RouteNode node)
        {
            node.CreateNewEditingSegments(point, LineType.Solid, 0, core.Environment.CurrentLayer, core.Environment.CurrentLayerType);
        }

        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.CUT_PAD;
            }
        }
    }
}
