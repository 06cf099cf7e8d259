using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary> カット 詳細コマンド クラス </summary>
    internal sealed class CutMode3 : ExecuteModeBase
    {
        /// <summary>
        /// One shared instance; the check below is not locked and relies on use from the UI thread.
        /// </summary>
        private static CutMode3 instance_ = null;
        /// <summary> コンストラクタ </summary>
        private CutMode3() { }
        /// <summary> 唯一のインスタンスを取得する </summary>
        /// <returns></returns>
        public static CutMode3 GetInstance()
        {
            if (instance_ == null)
                instance_ = new CutMode3();
            return instance_;
        }
        /// <summary> カット座標の詳細コマンドに設定 </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="ab"></param>
        public override OperationResult Execute2(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            // Cut clicks are handled by the copy mode's click handling, so this mode returns
            // whatever that handler returns.
            return CopyCommand2.GetInstance().Execute2(p, x, y, ab);
        }

        public override PCBDetailCmdExecuteType CommandType
            => PCBDetailCmdExecuteType.CUT;
    }
}
