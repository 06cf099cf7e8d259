/*
 * Declares the capture detail mode for all four edit types; beyond the inherited base it only
 * fixes its execute type to CAPTURE and leaves the mode-setting hook empty.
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
    public class CaptureMode : AbstractDetailCommandMode
    {
        public CaptureMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        /// <summary>
        /// A new four-element array is built on every read, so callers never share or alter one
        /// copy.
        /// </summary>
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CAPTURE;

        #endregion

    }
}
