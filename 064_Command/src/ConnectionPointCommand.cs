/*
 * Handles a click in connection-point creation mode. The clicked screen position is converted to a
 * logic point and checked against the committed wires. Only when no wire lies there are the
 * temporary objects passed to TempObjectFixCommand and the view refreshed.
 */
using System.Drawing;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed partial class ConnectionPointCommand : DetailCommandHandler {
    public static ConnectionPointCommand GetInstance() => instance ?? ( instance = new ConnectionPointCommand() );

    private ConnectionPointCommand() {}

    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        var p = core.GetLogicPoint(new Point(x,y));
        AbstractData wire = core.DataManager.GetPointWire (p);
        // A click on an existing wire leaves the temporary objects and the view untouched, and the
        // result is Nothing either way.
        if (wire == null) {
            TempObjectFixCommand.Instance ().Execute (core, true, true, true, null);
            ViewRefreshCommand.GetInstance().Execute(core);
        }

        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_CONNECTIONPOINT;
}
