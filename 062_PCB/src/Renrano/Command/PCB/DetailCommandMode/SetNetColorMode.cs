/*
 * Defines the net color setting mode for PCB and panel editing. MakeReady installs a ShapeSnap as
 * the environment's custom snap after the base preparation. ClosingMode clears the undo history of
 * the shared SetNetColorCommand instance after the base cleanup. The status text is one fixed
 * message, and the default snap mode is Disable even though a custom snap is installed.
 */
using System;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type; 
using Renrano.Utility;
using Renrano.Utility.Extension;


namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// SetNetColorに関する処理フローを管理する
    /// </summary>
    public class SetNetColorMode : AbstractDetailCommandMode
    {
        public SetNetColorMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.PCB, EditType.Panel };
        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.SET_NETCOLOR;

        protected override void Constracted()
        {
            base.Constracted();
        }

        public override string State
        {
            get
            {
                // Every branch returns ID1154, so the creating mode never changes the text.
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
            // A new ShapeSnap is created on each MakeReady, replacing whatever custom snap the
            // environment held.
            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override void ClosingMode()
        {
            base.ClosingMode();

            // Instance is one shared command object, so every undo step it holds is discarded once
            // this mode closes.
            SetNetColorCommand.Instance.ClearUndo();
        }

        /// <summary>
        /// Disable is the default snap mode, separate from the ShapeSnap set as CustomSnap in
        /// MakeReady.
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Disable;

        #endregion


    }
}
