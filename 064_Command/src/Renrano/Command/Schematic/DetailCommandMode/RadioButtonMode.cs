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
    /// Command mode for creating radio button objects in the schematic editor.
    /// </summary>
    public class RadioButtonMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonMode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public RadioButtonMode(DetailCommandModeManager parent) : base(parent)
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
        /// <value>Array containing the frame edit type.</value>
        internal override EditType[] SupportedEditTypes => new[] { EditType.Frame };

        /// <summary>
        /// Gets the execution type for this detail command mode.
        /// </summary>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_RADIO_BUTTON;


        /// <summary>
        /// Gets whether temporary objects should be cleared when make ready is called.
        /// </summary>
        protected override Boolean IsClearTempObjWhenMakeReady
        {
            // False keeps existing temporary objects across MakeReady, so a radio button in
            // progress survives a re-ready.
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the default snap mode for radio button creation.
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapAll;
        /// <summary>
        /// Gets or sets the status message displayed during radio button creation.
        /// </summary>
        /// <value>A string containing the current state message for the radio button command.</value>
        public override string State
        {
            // The prompt does not depend on the click stage; the creating mode read is discarded.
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
