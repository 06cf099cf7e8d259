/*
 * Defines the component swap detail mode for PCB and panel editing. Its constructor-time hook adds
 * two environment property paths to the inherited StateChangePropertyNames list. Its State getter
 * picks one of two status messages from the environment's current creating mode. Snapping defaults
 * to disabled, and assigning State only forwards the value to the base class.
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
    /// CompoenntSwapに関する処理フローを管理する
    /// </summary>
    public class ComponentSwapMode :AbstractDetailCommandMode
    {
        public ComponentSwapMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        /// <summary>
        /// Nothing is applied for this mode; the input argument is ignored.
        /// </summary>
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.PCB, EditType.Panel };

        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.COMPONENTSWAP;

        protected override void Constracted()
        {
            base.Constracted();
            // The paths are dotted strings, so renaming IsSameAngle or IsShowUnmount on the
            // environment needs a matching edit here.
            StateChangePropertyNames.Add("LibraryManager.Environment.IsSameAngle");
            StateChangePropertyNames.Add("LibraryManager.Environment.IsShowUnmount");
        }

        public override string State
        {
            get
            {
                // Only the Free creating mode yields ID1163; every other mode, ManhattanFree
                // included, falls through to ID1162.
                if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Free)
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1163);

                return LanguageMessages.GetResource(LanguageMessages.Message.ID1162);
            }
            // The setter only forwards to base.State; the getter above never reads that value
            // back, so assigned text is not what State returns.
            set
            {
                base.State = value;
            }
        }

        #endregion

        #region オーバーライド

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Disable;

        #endregion
    }
}
