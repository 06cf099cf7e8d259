/*
 * Defines the rectangle dimension creation mode for footprint and PCB editing. Its
 * constructor-time hook registers StateParameter and an IsAutoEnd path under the environment's
 * CreateLineDimensionMode settings in the inherited StateChangePropertyNames list. Its status text
 * depends only on whether the creating mode is Free, and snapping defaults to disabled.
 */
using System;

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
    /// CreateRectangleDimensionに関する処理フローを管理する
    /// </summary>
    public class CreateRectangleDimensionMode : AbstractDetailCommandMode
    {
        protected override void Constracted()
        {
            base.Constracted();

            // Both entries are plain strings checked by nothing at compile time, so a renamed
            // property silently drops out of the list.
            StateChangePropertyNames.Add("StateParameter");
            StateChangePropertyNames.Add("LibraryManager.Environment.Mode.CreateLineDimensionMode.IsAutoEnd");
        }

        public override string State
        {
            get
            {
                var p = _parent.LibraryManager.GetOldPoint();

                // Free gives ID1145; the default branch covers every other creating mode with
                // ID1126.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBEnvironment.PCBCreatingMode.Free:
                        return LanguageMessages.GetResource(LanguageMessages.Message.ID1145);
                    default:
                        return LanguageMessages.GetResource(LanguageMessages.Message.ID1126);
                }
            }
            // Assignments go to base.State only; the getter above ignores them.
            set
            {
                base.State = value;
            }
        }
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Disable;

        public CreateRectangleDimensionMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        /// <summary>
        /// Footprint and PCB are the only edit types returned; CustomPad and Panel are absent here.
        /// </summary>
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.FootPrint, EditType.PCB };

        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLEDIMENSION;

        #endregion

    }
}
