/*
 * Defines the select-and-move-object mode for all four edit types. It adds nothing to the
 * inherited flow: the mode-setting hook is empty, the constructor-time hook only calls the base,
 * State is not overridden, and snapping defaults to disabled.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type; 
using  Renrano.Data; 
using  Renrano.Utility;
using Renrano.Utility.Extension;


namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// SelectMoveObjectに関する処理フローを管理する
    /// </summary>
    public class SelectMoveObjectMode : AbstractDetailCommandMode
    {
        public SelectMoveObjectMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.SELECT_MOVEOBJECT;

        protected override void Constracted()
        {
            // Only the base hook runs; no property paths are registered for this mode.
            base.Constracted();
        }

        #endregion

        #region オーバーライド

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Disable;

        #endregion
    }
}
