/*
 * Sends a click at view coordinates x, y to one of three trimming commands, chosen from the batch
 * trimming settings of the current command type. Execute2 reads the settings and resolves a target
 * type and a mode type. It then hands p, x, y and the mode manager to the vertex, linkage or item
 * trimming command. Each private helper builds its command, runs Execute once and reports Success.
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
    internal sealed class BatchTrimmingMode2 : ExecuteModeBase
    {
        /// <summary>
        /// Holds the single instance. It is null until GetInstance is first called, and that object
        /// is reused for every later call.
        /// </summary>
        private static BatchTrimmingMode2 instance_ = null;
        /// <summary> コンストラクタ </summary>
        private BatchTrimmingMode2() { }
        /// <summary> 唯一のインスタンスを取得する </summary>
        public static BatchTrimmingMode2 GetInstance()
        {
            if (instance_ == null)
                instance_ = new BatchTrimmingMode2();
            return instance_;
        }
        /// <summary> クリック座標の詳細コマンドに設定 </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public override OperationResult Execute2(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            // The cast yields null when the current type has no setting or the setting is of
            // another class. Both defaults below then apply, so the click trims by item on
            // objects.
            var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType) as PCBEnvironmentModeBatchTrimmingMode;
            var targetType = setting?.SelectTargetType.ToSelectTrimmingTargetType() ?? SelectTrimmingTargetType.Object;
            var modeType = setting?.SelectModeType.ToSelectModeType() ?? SelectModeType.Item;
            // A Vertex target takes precedence over the mode type, so Linkage is only consulted
            // for non-vertex targets.
            if (targetType.Equals(SelectTrimmingTargetType.Vertex))
                return ExecuteOverride_Vertex(p, x, y, ab);
            if (modeType.Equals(SelectModeType.Linkage))
                return ExecuteOverride_Linkage(p, x, y, ab);
            return ExecuteOverride_Item(p, x, y, ab);
        }

        public override PCBDetailCmdExecuteType CommandType
            => PCBDetailCmdExecuteType.BATCH_TRIMMING;

        private OperationResult ExecuteOverride_Vertex(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            new TrimmingCommands.VertexTrimmingCommand(p, x, y, ab).Execute();
            return OperationResult.Success;
        }
        private OperationResult ExecuteOverride_Linkage(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            new TrimmingCommands.LinkageTrimmingCommand(p, x, y, ab).Execute();
            return OperationResult.Success;
        }
        private OperationResult ExecuteOverride_Item(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            new TrimmingCommands.ItemTrimmingCommand(p, x, y, ab).Execute();
            return OperationResult.Success;
        }
    }
}
