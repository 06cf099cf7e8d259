/*
 * Handles a click while placing signal wires. The logic point goes to NetNameWireCommand, the
 * temporary connection lines are then recomputed and the view refreshed. The result is always
 * Nothing.
 */
using System.Drawing;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Type;

/// <summary>
/// 信号線を配置します
/// </summary>
internal sealed partial class SignalWireCommand : DetailCommandHandler {
    private SignalWireCommand() {}

    public static SignalWireCommand GetInstance() => instance ??= new SignalWireCommand();

    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        var currentPos = core.GetLogicPoint(new Point(x, y));

        // Only an Update result fixes the temporary objects, with the first two flags false, and
        // clears them; other results keep the temporaries in place.
        if (NetNameWireCommand.GetInstance().Execute(core, currentPos, commandManager) == CommandResult.Update) {
            TempObjectFixCommand.Instance ().Execute (core, false, false, true, null);
            core.TempDataManager.Clear ();
        }

        // A new UpdateConnectionLineCommand is created on each click instead of a shared instance.
        UpdateConnectionLineCommand temp = new UpdateConnectionLineCommand ();
        temp.UpdateTempConnectionLinesForCreateSignalWireMode (core);

        ViewRefreshCommand.GetInstance().Execute(core);

        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_SIGNALWIRE;
}
