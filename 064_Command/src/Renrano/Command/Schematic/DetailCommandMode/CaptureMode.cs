using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using static Renrano.Data.Header;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using System;
using System.Xml.Serialization;
using Renrano.Utility.Extension;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Command mode for capturing schematic objects.
    /// </summary>
    public class CaptureMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureMode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public CaptureMode(DetailCommandModeManager parent) : base(parent)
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
        /// Gets the edit types that this capture mode can operate on.
        /// Includes frames, symbols, schematics, libraries, pins, and device blocks.
        /// </summary>
        /// <value>Array of supported edit types for capture operations.</value>
        internal override EditType[] SupportedEditTypes => new[] { 
            EditType.Frame, 
            EditType.Pin, 
            EditType.PowerPin, 
            EditType.PortPin, 
            EditType.Symbol, 
            EditType.Library, 
            EditType.Schematic, 
            EditType.SingleSchematic, 
            EditType.DeviceBlock 
        };

        /// <summary>
        /// Gets the execution type for this detail command mode.
        /// </summary>
        /// <value>The detail command execution type.</value>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CAPTURE;
    }
}
