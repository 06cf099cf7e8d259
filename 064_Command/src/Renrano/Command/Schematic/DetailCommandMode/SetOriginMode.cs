using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using static Renrano.Data.Header;
using Renrano.Type;
using Renrano.Utility.Extension;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Command mode for setting the origin point of schematic objects.
    /// </summary>
    public class SetOriginMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetOriginMode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public SetOriginMode(DetailCommandModeManager parent) : base(parent)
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
        /// Gets the edit types that this origin setting mode can operate on.
        /// Includes frames, pins, symbols, schematics, libraries, and device blocks.
        /// </summary>
        /// <value>Array of supported edit types for origin placement.</value>
        internal override EditType[] SupportedEditTypes => new[]
        {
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
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.SET_ORIGIN;

        /// <summary>
        /// Called after the object is constructed.
        /// </summary>
        protected override void Constracted()
        {
            // Only the base setup runs; no state change property names are added, so the prompt is
            // not refreshed on mouse moves by this mode.
            base.Constracted();
        }

        /// <summary>
        /// Prepares the command mode for use by setting up the custom snap point.
        /// </summary>
        public override void MakeReady()
        {
            // The base call must come first so the custom snap set here is not replaced by the
            // base preparation.
            base.MakeReady();
            // Snapping to shapes lets the origin land exactly on an existing object's point.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// Gets the default snap mode for origin setting (snap all).
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapAll;

        /// <summary>
        /// Gets or sets the state message displayed during origin setting operations.
        /// </summary>
        public override string State
        {
            get
            {
                // One fixed prompt is shown whatever the click stage; the creating mode value is
                // ignored.
                _ = _parent.LibraryManager.DocConfig.CreatingMode;
                return GetResource(Message.JA_JP_0000001265_0144);
            }
            set
            {
                base.State = value;
            }
        }
    }
}
