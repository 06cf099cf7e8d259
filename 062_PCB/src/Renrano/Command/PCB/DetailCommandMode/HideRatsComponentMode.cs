/*
 * Detail command mode of type HIDE_RATS_COMPONENT, allowed only in PCB and panel editing. It shows
 * one fixed prompt whatever the creating mode is, installs a new ShapeSnap each time it is made
 * ready, and defaults to NetWork snapping. Closing clears the undo list of the ShowHideRatsCommand
 * singleton. HideRatsMode clears that same list, so leaving either mode discards the shared
 * history.
 */
using Renrano.Command.PCB.CommandMode;
using System;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class HideRatsComponentMode : AbstractDetailCommandMode
    {
        public HideRatsComponentMode(DetailCommandModeManager parent) : base(parent)
        {

        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { Type.EditType.PCB, Type.EditType.Panel };
            }
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.HIDE_RATS_COMPONENT;
            }
        }

        protected override void Constracted()
        {
            base.Constracted();
        }

        public override string State
        {
            get
            {
                var creatingMode = _parent.LibraryManager.Environment.CreatingMode;

                // The same message is returned for every creating mode.
                return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1154);

            }
            set
            {
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // The ShapeSnap is assigned after base.MakeReady and is rebuilt on every activation.
            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override void ClosingMode()
        {
            // The base closing runs first, and the shared undo list is cleared after it.
            base.ClosingMode();

            //ライブラリ内にあるUndoリストを初期化
            DetailCommand.ShowHideRatsCommand.Instance.ClearUndo();
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.NetWork;

    }
}
