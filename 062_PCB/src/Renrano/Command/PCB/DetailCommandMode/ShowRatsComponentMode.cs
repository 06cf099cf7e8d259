/*
 * Defines the mode that shows rats for components, for PCB and panel editing. MakeReady puts a
 * fresh ShapeSnap on the environment after the base preparation. ClosingMode, after the base
 * cleanup, clears the undo history of ShowHideRatsCommand.Instance, the same instance that
 * ShowRatsMode clears. Status text is fixed and snapping defaults to disabled.
 */
using System;

using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type; 
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// ShowRatsComponentに関する処理フローを管理する
    /// </summary>
    public class ShowRatsComponentMode : AbstractDetailCommandMode
    {
        public ShowRatsComponentMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.PCB, EditType.Panel };
        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.SHOW_RATS_COMPONENT;

        protected override void Constracted()
        {
            base.Constracted();
        }

        public override string State
        {
            get
            {
                // The Free, ManhattanFree and default branches all return ID1154, so the creating
                // mode has no effect on the text.
                if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Free)
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1154);
                else if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.ManhattanFree)
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1154);
                else
                    return LanguageMessages.GetResource(LanguageMessages.Message.ID1154);
            }
            set
            {
                base.State = value;
            }
        }

        #endregion

        #region オーバーライド

        public override void MakeReady()
        {
            base.MakeReady();
            // Each MakeReady builds a new ShapeSnap, overwriting the environment's previous custom
            // snap.
            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override void ClosingMode()
        {
            base.ClosingMode();

            // ShowHideRatsCommand.Instance is shared with ShowRatsMode, so closing either mode
            // empties the same undo history.
            ShowHideRatsCommand.Instance.ClearUndo();
        }

        /// <summary>
        /// Disable is the default snap mode, independent of the ShapeSnap installed above.
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Disable;

        #endregion

    }
}
