/*
 * Chooses a route deletion command for a click from the delete setting of the current command
 * type, then runs it. Execute2 maps the setting to a DeleteModeType, switches on its bit type, and
 * calls one of four private helpers. Each helper builds a command from p, x, y and the mode
 * manager, calls Run and reports Success. A single lazily created instance handles every call.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary> クリック座標の詳細コマンドに設定 クラス </summary>
    internal sealed class DeleteRouteMode2 : ExecuteModeBase
    {
        /// <summary>
        /// Stays null until GetInstance first runs; that one object is then shared by all callers.
        /// </summary>
        private static DeleteRouteMode2 instance_ = null;
        /// <summary> コンストラクタ </summary>
        private DeleteRouteMode2() { }
        /// <summary> 唯一のインスタンスを取得する </summary>
        /// <returns></returns>
        public static DeleteRouteMode2 GetInstance()
        {
            if (instance_ == null)
                instance_ = new DeleteRouteMode2();
            return instance_;
        }
        /// <summary> クリック座標の詳細コマンドに設定 </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public override OperationResult Execute2(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            // A missing or differently typed setting gives null here, and the fallback then makes
            // the click delete by Item.
            var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType) as PCBEnvironmentModeDeleteMode;
            var deleteType = setting?.DeleteType.ToDeleteModeType() ?? DeleteModeType.Item;
            // Item goes to the single command, Branch to the by-segment command, Cutoff to the
            // by-net command and SelectedEntry to the all command.
            switch (deleteType.ToBitType())
            {
                case DeleteModeType.BitType.Item:
                    return ExecuteOverride_deleteItem(p, x, y, ab);
                case DeleteModeType.BitType.Branch:
                    return ExecuteOverride_deleteBranch(p, x, y, ab);
                case DeleteModeType.BitType.Cutoff:
                    return ExecuteOverride_deleteCutoff(p, x, y, ab);
                case DeleteModeType.BitType.SelectedEntry:
                    return ExecuteOverride_selectedEntry(p, x, y, ab);
                // Any other bit type runs no command and reports Failure.
                default:
                    return OperationResult.Failure;
            }
        }

        public override PCBDetailCmdExecuteType CommandType
            => PCBDetailCmdExecuteType.DELETE_ROUTE;

        private OperationResult ExecuteOverride_deleteItem(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            // The Success result does not reflect the outcome of Run, whose result is never
            // checked.
            new DeleteRouteCommands.DeleteRouteSingleCommand(p, x, y, ab).Run();
            return OperationResult.Success;
        }
        private OperationResult ExecuteOverride_deleteBranch(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            new DeleteRouteCommands.DeleteRouteBySegmentCommand(p, x, y, ab).Run();
            return OperationResult.Success;
        }
        private OperationResult ExecuteOverride_deleteCutoff(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            new DeleteRouteCommands.DeleteRouteByNetCommand(p, x, y, ab).Run();
            return OperationResult.Success;
        }
        private OperationResult ExecuteOverride_selectedEntry(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            new DeleteRouteCommands.DeleteRouteAllCommand(p, x, y, ab).Run();
            return OperationResult.Success;
        }
    }
}
