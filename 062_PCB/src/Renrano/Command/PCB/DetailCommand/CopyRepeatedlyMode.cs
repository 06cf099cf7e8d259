/*
 * Passes a click at x, y, together with the mode manager, to the repeated-copy command through one
 * lazily created instance.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary> クリック座標の詳細コマンドに設定 クラス </summary>
    internal sealed class CopyRepeatedlyMode : ExecuteModeBase
    {
        /// <summary>
        /// Null until the first GetInstance call; after that, the same object is returned each
        /// time.
        /// </summary>
        private static CopyRepeatedlyMode instance_ = null;
        /// <summary> コンストラクタ </summary>
        private CopyRepeatedlyMode() { }
        /// <summary> 唯一のインスタンスを取得する </summary>
        /// <returns></returns>
        public static CopyRepeatedlyMode GetInstance()
        {
            if (instance_ == null)
                instance_ = new CopyRepeatedlyMode();
            return instance_;
        }
        /// <summary> クリック座標の詳細コマンドに設定 </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public override OperationResult Execute2(IPCBDataCore p, int x, int y,
            DetailCommandModeManager mode)
        {
            // A new command is built for each click and run once. Success is returned whatever it
            // does, since nothing from Execute is checked.
            new CopyObjectRepeatedlyCommand.CopyObjectRepeatedly(p, x, y, mode).Execute();
            return OperationResult.Success;
        }

        public override PCBDetailCmdExecuteType CommandType
            => PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY;
    }
}
