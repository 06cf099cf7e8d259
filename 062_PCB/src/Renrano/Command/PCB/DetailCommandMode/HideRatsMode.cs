/*
 * Detail command mode of type HIDE_RATS for PCB and panel editing, built the same way as
 * HideRatsComponentMode. It has a fixed prompt, a fresh ShapeSnap on MakeReady and NetWork as the
 * default snap. Closing clears the undo list of the ShowHideRatsCommand singleton, the same list
 * the component variant clears.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class HideRatsMode : AbstractDetailCommandMode
    {
        public HideRatsMode(DetailCommandModeManager parent) : base(parent)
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
                return PCBDetailCmdExecuteType.HIDE_RATS;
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

                // The message does not depend on the creating mode that is read just above.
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
            // The base closing runs before the shared undo list is emptied.
            base.ClosingMode();

            //ライブラリ内にあるUndoリストを初期化
            DetailCommand.ShowHideRatsCommand.Instance.ClearUndo();
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.NetWork;

    }
}
