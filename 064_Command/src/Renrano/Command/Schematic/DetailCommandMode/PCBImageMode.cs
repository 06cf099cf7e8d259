using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using static Renrano.Data.Header;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using System;
using System.Xml.Serialization;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Command mode for creating PCB image objects in the schematic editor.
    /// </summary>
    public class PCBImageMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PCBImageMode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public PCBImageMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        /// <summary>
        /// Nothing is registered when the command set is added; this mode exposes no extra
        /// commands.
        /// </summary>
        internal override void OnCommandSetAdded(CommandResolver a)
        {
        }

        /// <summary>
        /// Gets the edit types that this command mode can operate on.
        /// </summary>
        /// <value>Array containing the edit type.</value>
        internal override EditType[] SupportedEditTypes => new[] { EditType.Frame };

        /// <summary>
        /// Gets the execution type for this detail command mode.
        /// </summary>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_PCB_IMAGE;


        /// <summary>
        /// Returning false keeps the temporary objects already placed when the mode is made ready
        /// again, so a PCB image being placed is not discarded.
        /// </summary>
        protected override Boolean IsClearTempObjWhenMakeReady
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the default snap mode for this command.
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapAll;
        /// <summary>
        /// The creating mode is read but not used, so the prompt is the same at every click stage.
        /// </summary>
        public override string State
        {
            get
            {
                _ = _parent.LibraryManager.DocConfig.CreatingMode;
                return GetResource(Message.JA_JP_0000001265_0145);
            }
            set
            {
                base.State = value;
            }
        }
    }
}
