using System.Windows;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Helper;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Type;
namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Class SetNCPinMode.
    /// Implements the <see cref="Renrano.Command.Schematic.DetailCommandMode.AbstractDetailCommandMode" />
    /// </summary>
    /// <seealso cref="Renrano.Command.Schematic.DetailCommandMode.AbstractDetailCommandMode" />
    public class SetNCPinMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetNCPinMode"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public SetNCPinMode(DetailCommandModeManager parent) : base(parent) { }

        /// <summary>
        /// Called when the mode is added to a command set.
        /// </summary>
        /// <param name="a">The command resolver.</param>
        internal override void OnCommandSetAdded(CommandResolver a) {}

        /// <summary>
        /// Gets the edit types this mode supports.
        /// </summary>
        /// <value>The supported edit types.</value>
        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        /// <summary>
        /// Gets the type of the detail command execute.
        /// </summary>
        /// <value>The type of the detail command execute.</value>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.SET_NCPIN;

    }
}
