/*
 * Handles a click in polygon creation mode by passing the coordinates straight to
 * PolygonCreateCommand. The handler keeps no state of its own, does no refresh and always returns
 * Nothing.
 */
using Renrano.Utility.Type;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;

/// <summary>
/// 図面に多角形を作成するコマンドを実装します。
/// </summary>
/// <remarks>
/// シングルトン
/// </remarks>
internal sealed partial class PolygonCommand : DetailCommandHandler {
    private PolygonCommand() {}

    public static PolygonCommand GetInstance() => instance ??= new PolygonCommand();

    public override OperationResult Handle( IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        PolygonCreateCommand.GetInstance().Execute(core, x, y);
        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_POLYGON;
}
