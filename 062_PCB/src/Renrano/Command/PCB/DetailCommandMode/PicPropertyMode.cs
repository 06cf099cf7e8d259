/*
 * Defines the PIC property change mode for footprint, PCB and panel editing. It registers two
 * environment check flags in the inherited StateChangePropertyNames list and reports one fixed
 * status message. On MakeReady it switches the active document's default cursor to the hand cursor
 * after the base preparation. Snapping defaults to disabled.
 */
using System;
using System.Windows.Input;

using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager; 
using Renrano.Type; 
using  Renrano.Data; 
using  Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// PIC属性変更に関する処理フローを管理する
    /// </summary>
    public class PicPropertyMode : AbstractDetailCommandMode
    {
        public PicPropertyMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.FootPrint, EditType.PCB, EditType.Panel };

        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.PIC_PROPERTY;

        protected override void Constracted()
        {
            base.Constracted();

            // Both paths are dotted strings under LibraryManager.Environment and must match the
            // real property names to be useful.
            StateChangePropertyNames.Add("LibraryManager.Environment.IsCheckPolygonCross");
            StateChangePropertyNames.Add("LibraryManager.Environment.IsCheckFourPadCross");
        }

        /// <summary>
        /// 状態
        /// </summary>
        public override string State {
            get
            {
                // The message is the same whatever the environment state, so the registered
                // property paths never change the returned text.
                return LanguageMessages.GetResource(LanguageMessages.Message.ID1104);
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
            // The base preparation runs first, so if it also sets DefaultCursor, the hand cursor
            // assigned next is the one that remains.
            base.MakeReady();
            // The cursor is set on ActiveDocument, so it needs an active document to exist when
            // the mode is made ready.
            _parent.LibraryManager.ActiveDocument.DefaultCursor = System.Windows.Input.Cursors.Hand;
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Disable;

        #endregion
    }
}
