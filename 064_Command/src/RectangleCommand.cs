/*
 * Handles a click in rectangle creation mode by passing it to RectangleCreateCommand and mapping
 * that command's result to this handler's result.
 */
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Data;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;

/// <summary>
/// 図面に矩形(長方形)を作成するコマンドを実装します。
/// </summary>
/// <remarks>
/// シングルトン
/// </remarks>
internal sealed partial class RectangleCommand : DetailCommandHandler {
    private RectangleCommand() {}

    public static RectangleCommand GetInstance() => instance ?? (instance = new RectangleCommand());

    public override OperationResult Handle( IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        var result = RectangleCreateCommand.GetInstance().Execute(core, x, y);

        // The mapping is inverted: a Create from the creator finishes the rectangle (fix, clear,
        // refresh) and yields Nothing. Every other result yields Create and leaves the temporary
        // objects as they are.
        switch(result) {
            case CommandResult.Create :
                TempObjectFixCommand.Instance ().Execute (core, true, true, true, null);
                core.TempDataManager.Clear ();
                ViewRefreshCommand.GetInstance().Execute(core);
                return OperationResult.Nothing;
        }

        return OperationResult.Create;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_RECTANGLE;
}
