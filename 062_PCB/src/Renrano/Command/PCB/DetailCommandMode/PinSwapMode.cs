/*
 * Defines the pin swap detail mode for PCB and panel editing. Its constructor-time hook registers
 * two environment flags in the inherited StateChangePropertyNames list. Its State getter chooses
 * among three status messages by the environment's creating mode. Snapping defaults to disabled,
 * and assigning State only forwards the value to the base class.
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
    /// PinSwapに関する処理フローを管理する
    /// </summary>
    public class PinSwapMode : AbstractDetailCommandMode
    {
        public PinSwapMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.PCB, EditType.Panel };

        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.PINSWAP;

        protected override void Constracted()
        {
            base.Constracted();

            // Same-pin and same-net-family flags are registered by dotted path, so renames on the
            // environment need matching edits here.
            StateChangePropertyNames.Add("LibraryManager.Environment.IsSamePin");
            StateChangePropertyNames.Add("LibraryManager.Environment.IsSameNetFamily");
        }

        public override string State
        {
            get
            {
                var p = _parent.LibraryManager.GetOldPoint();
                // The comparisons run in order: Free gives ID1163, ManhattanFree gives ID1145, and
                // every other creating mode gives ID1162.
                if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Free)
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1163);
                else if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.ManhattanFree)
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1145);
                else
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1162);
            }
            set
            {
                // Values assigned here reach base.State only; the getter above does not read them.
                base.State = value;
            }
        }

        #endregion

        #region オーバーライド

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Disable;


        #endregion

    }
}
