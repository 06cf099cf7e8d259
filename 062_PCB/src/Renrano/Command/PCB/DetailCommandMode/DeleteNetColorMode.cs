/*
 * Detail command mode for deleting net colors in PCB and panel editing. It shows one fixed prompt,
 * installs a ShapeSnap on MakeReady and defaults to NetWork snapping. On closing it asks the UI
 * dialog module to close the color-select dialog for this library manager. It then clears the undo
 * list of the SetNetColorCommand singleton, so that history does not outlive the mode.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class DeleteNetColorMode : AbstractDetailCommandMode
    {
        public DeleteNetColorMode(DetailCommandModeManager parent) : base(parent)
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
                return PCBDetailCmdExecuteType.DELETE_NETCOLOR;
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

                // The same message is returned whatever the creating mode is.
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
            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override void ClosingMode()
        {
            base.ClosingMode();

            // The dialog is closed after base.ClosingMode and before the undo list is cleared.
            RenranoModule.UIDialog.ColorSelectDialog_DoClose(_parent.LibraryManager);

            //ライブラリ内にあるUndoリストを初期化
            SetNetColorCommand.Instance.ClearUndo();
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.NetWork;

    }
}
