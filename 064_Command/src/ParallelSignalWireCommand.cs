/*
 * Handles a click while drawing parallel signal wires, with behaviour chosen by the document's
 * CreatingMode. In Reset the click goes to LeftMouseDownHandler. In Polyline, pending points of
 * every child are moved into its fixed points, and the current direction and distance are
 * recorded. Tail points are then tried for wire extension and committed in one section, or a
 * net-named tail triggers an emulated double click.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.SchemaData.Environment;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed partial class ParallelSignalWireCommand : DetailCommandHandler {
    private ParallelSignalWireCommand() {}

    public static ParallelSignalWireCommand GetInstance() => instance ??= new ParallelSignalWireCommand();

    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        var p = core.GetLogicPoint(new Point(x,y));

        switch(core.DocConfig.CreatingMode) {
            case CreatingMode.Reset :
                LeftMouseDownHandler.GetInstance ().HandleLeftMouseDown (core, x, y);
                break;
            case CreatingMode.Polyline :
                var setting = core.DocConfig.ParallelSignalInfo;
                // Childs must be non-empty here, since First() throws otherwise; nothing is
                // finalized while the first child has no pending points.
                if (setting.Childs.First().CreatingPoints.Count > 0) {
                    // A set, so children whose tails coincide are processed once.
                    var before = new HashSet<PointL>();
                    foreach (var s in setting.Childs) {
                        // Pending points are appended to the fixed points before being cleared,
                        // and each tail is collected for the connection checks below.
                        s.FixedPoints.AddRange(s.CreatingPoints);
                        before.Add(s.TailPoint);
                        s.CreatingPoints.Clear();
                    }

                    // Both lists grow by one entry per finalized segment.
                    setting.Directions.Add(setting.NowDirection);
                    setting.Distances.Add(setting.NowDistance);

                    var connectableTemp = new List<PointL>();
                    foreach (var p1 in before) {
                        if (WireBusAligner.Instance().TryExtendWireAtPoint(core, p1))
                            connectableTemp.Add(p1);
                    }

                    if (connectableTemp.Count > 0) {
                        // All changes in this block share one section, and the early return still
                        // disposes it through using.
                        using (_ = core.CreateSection_SheetMultiEntryCommand()) {
                            TempObjectFixCommand.Instance ().Execute (core, true, true, true, null);
                            // Tails that could not be extended get a point connection from
                            // NetLogic instead.
                            foreach (var t in before)
                                if (!connectableTemp.Contains(t))
                                    NetLogic.Instance.SetPointConnection (core, t);

                            core.TempDataManager.Clear ();
                            ViewRefreshCommand.GetInstance ().Execute (core);

                            return OperationResult.Create;
                        }
                    }

                    // Reached only when no tail was extended; the first tail with at least one net
                    // name ends the click.
                    foreach (var t in before) {
                        if (((NetNameLogic)core.NetNameLogic).GetPointNetNames(t).Count() <= 0) {
                            continue;
                        }

                        // ネット名のある接続ポイント上にただしいネット名の配線を描く場合はダブルクリックをエミュレートする
                        core.CommandManager.Commands.DoubleClick.Exucecute();
                        return OperationResult.Create;
                    }
                }

                break;
        }

        // Reached for Reset, for Polyline with no pending points or no net-named tail, and for
        // every other mode.
        ViewRefreshCommand.GetInstance().Execute(core);
        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE;
}
