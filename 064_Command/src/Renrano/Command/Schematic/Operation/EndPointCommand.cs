/*
 * Moves the end point of each selected object to a given X, Y pair and keeps labels on edited
 * signal wires positioned along the wire. For each selected SignalWire, ApplyEndPoint finds every
 * label that GetPointWire resolves to that wire and repositions it through calcConnectToNetPoint
 * and SetPoint. Only then does it issue SetEndPoint. All of this runs inside one sheet multi-entry
 * section and is followed by a view refresh. ExecuteAtUnitConsideration converts both coordinates
 * with the schematic environment's unit and delegates to SetSelectedObjectsEndPoint.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class EndPointCommand : OperationCommand
    {
        /// <summary>
        /// Scales a label's distance from the wire start by the ratio between the old wire length
        /// and the new end, then lets GetCrossPoint snap the result onto the edited clone. For
        /// example, start (0,0), old end (10,0), new end (20,0) and label (2,0) give dist 10, s
        /// 0.2, np (-4,0), so the point passed in is (4,0).
        /// </summary>
        private PointL calcConnectToNetPoint(AbstractData line, AbstractData connect, PointL confirmPoint)
        {
            // The new end point is written onto the clone l below, and l is the wire passed to
            // GetCrossPoint.
            var l = line.Clone(false);
            PointL confirmAPoint = new PointL(l.SharedStartPointX, l.SharedStartPointY);

            PointL confirmBPoint = new PointL(l.SharedEndPointX, l.SharedEndPointY);
            PointL proportionalPointV = confirmAPoint - confirmBPoint;

            PointL proportionalPointV1p = confirmAPoint - confirmPoint;

            // dist is the old wire length from start to old end. s divides the label's distance
            // from the start by it, so a label halfway along gives s 0.5.
            double dist = Math.Sqrt(proportionalPointV.X.Mul(proportionalPointV.X) + proportionalPointV.Y.Mul(proportionalPointV.Y));

            PointL vc = new PointL(connect.SharedPointX, connect.SharedPointY) - confirmAPoint;
            double s = Math.Sqrt(vc.X.Mul(vc.X) + vc.Y.Mul(vc.Y)) / dist;

            l.SharedEndPointX = confirmPoint.X;
            l.SharedEndPointY = confirmPoint.Y;

            // np scales the start-to-new-end vector by s, and the cast truncates toward zero;
            // subtracting np from the start keeps the same fraction along the new wire. For
            // example, start (0,0), new end (0,30) and s 0.5 give np (0,-15) and the point (0,15).
            PointL np = new PointL((long)(s * proportionalPointV1p.X), (long)(s * proportionalPointV1p.Y));

            var resultPoint = NetLogic.Instance.GetCrossPoint(l, (confirmAPoint - np));

            return new PointL(resultPoint.X, resultPoint.Y);
        }

        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            switch (argLen)
            {
                case 2:
                    {
                        // Exactly two arguments are required, both converted to long; any other
                        // count or a failed conversion returns CommandFailed.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long arg1, out long arg2))
                        {
                            return OperationResult.CommandFailed;
                        }
                        return ApplyEndPoint(window, arg1, arg2, mgr);
                    }
                default:
                    {
                        return OperationResult.CommandFailed;
                    }
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            var argLen = anal.Parameters.Count;
            switch (argLen)
            {
                case 2:
                    {
                        // Both values are parsed as doubles and converted with
                        // window.SchematicEnvironment.Unit before delegating.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double arg1, out double arg2))
                        {
                            return false;
                        }

                        var varg1 = UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, arg1);
                        var varg2 = UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, arg2);

                        window.CommandManager.Commands.SetSelectedObjectsEndPoint.Exucecute(varg1, varg2);
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }
            return true;

        }

        public OperationResult ApplyEndPoint(IDataCore dataCore, long endPointX, long endPointY, DetailCommandModeManager mgr)
        {
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                foreach (var pair in dataCore.TempDataManager.SelectedObjects)
                {
                    var id = pair.Key;
                    // Objects is indexed by the selected id. Only SignalWire data gets label
                    // handling; every other object goes straight to SetEndPoint.
                    var data = dataCore.DataManager.Objects[id];

                    if (data is SignalWire)
                    {
                        var labelIds = new List<int>();

                        // Every label in the sheet is tested. A label is kept only when
                        // GetPointWire, called with false, returns a wire whose ID equals this
                        // wire's, so labels on other wires or on no wire stay where they are.
                        foreach (var labelId in dataCore.DataManager.Objects.LabelIDs)
                        {
                            var labelData = dataCore.DataManager.Objects[labelId];

                            var point = new PointL(labelData.SharedPointX, labelData.SharedPointY);

                            var onWire = dataCore.DataManager.GetPointWire(new PointL(point.X, point.Y), false);

                            if (onWire != null)
                            {
                                if (onWire.ID == data.ID)
                                {
                                    labelIds.Add(labelId);
                                }
                            }
                        }

                        //ラベルが加法標の予測点と重なる場合、ラベルの位置を修正
                        foreach (var labelId in labelIds)
                        {
                            // Labels move before SetEndPoint for this id runs, so both the label
                            // search and the ratio in calcConnectToNetPoint use the wire's old end
                            // point.
                            var labelData = dataCore.DataManager.Objects[labelId];
                            var crossPoint = calcConnectToNetPoint(data, labelData, new PointL(endPointX, endPointY));
                            // Each label's SetPoint shares the multi-entry section with the
                            // SetEndPoint that follows.
                            dataCore.CommandManager.Commands.SetPoint.Exucecute(labelId, crossPoint.X, crossPoint.Y);
                        }


                    }

                    dataCore.CommandManager.Commands.SetEndPoint.Exucecute(id, endPointX, endPointY);
                }
            }

            // The refresh runs once after all selected objects are processed, including when none
            // are selected.
            ViewRefreshCommand.GetInstance().Execute(dataCore);

            return OperationResult.Completion;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Only the two-coordinate form maps to the multi-entry section.
            if (2 == anal.Parameters.Count)
            {
                return CommandEntryType.SheetMultiEntryCommand;
            }

            return CommandEntryType.None;
        }

        public override string ToString()
        {
            return "CmdParam_SetEndPoint_Help".GetMessageString();
        }

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Unavailable while the current mode's execute type is MOVE_OBJECT.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
        }

        public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
    }
}
