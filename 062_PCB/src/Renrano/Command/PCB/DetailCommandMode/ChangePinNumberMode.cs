/*
 * Pin number change mode: it differs from the base only in its execute type and in being limited
 * to FootPrint and PCB documents, and uses the base snap, State and MakeReady behaviour.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// ピン番号変更モード
    /// </summary>
    /// <remarks>ピン番号変更モードを使用してピン番号を変更する場合に指定する</remarks>
    public class ChangePinNumberMode : AbstractDetailCommandMode
    {

        /// <summary>
        /// ピン番号変更モード
        /// </summary>
        /// <param name="parent">親</param>
        /// <remarks>ピン番号変更モード</remarks>
        public ChangePinNumberMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        #region OverrideMethod

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        /// <summary>
        /// Narrows the base set by dropping CustomPad and PadStack.
        /// </summary>
        internal override EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { EditType.FootPrint, EditType.PCB };
            }
        }

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 詳細コマンド実行種類
        /// </summary>
        /// <remarks>詳細コマンド実行種類</remarks>
        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return PCBDetailCmdExecuteType.CHANGE_PINNUMBER; }
        }

        #endregion 公開プロパティ

    }
}
