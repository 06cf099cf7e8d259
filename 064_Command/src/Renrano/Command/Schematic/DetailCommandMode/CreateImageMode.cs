using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using static Renrano.Data.Header;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using System;
using System.Xml.Serialization;
using static System.LM;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Command mode for creating images in the schematic editor.
    /// </summary>
    public class CreateImageMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Called after the object is constructed.
        /// </summary>
        protected override void Constracted()
        {
            // No state change property names are added; the image prompt is static.
            base.Constracted();
        }

        /// <summary>
        /// Prepares the command mode for use by setting up the custom snap point.
        /// </summary>
        public override void MakeReady()
        {
            // The base call runs first so the shape snap set next is the one left active.
            base.MakeReady();
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// Gets the default snap mode for image creation.
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapAll;

        /// <summary>
        /// Gets or sets the state message displayed during image creation.
        /// </summary>
        public override string State
        {
            get
            {
                // The click stage is read but ignored; one fixed prompt is shown.
                _ = _parent.LibraryManager.DocConfig.CreatingMode;
                return GetResource(Message.JA_JP_0000001265_0145);
            }
            set
            {
                base.State = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateImageMode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public CreateImageMode(DetailCommandModeManager parent) : base(parent)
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
        /// <value>Array containing the frame and schematic edit types.</value>
        internal override EditType[] SupportedEditTypes => new[] { EditType.Frame, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };

        /// <summary>
        /// Gets the execution type for this detail command mode.
        /// </summary>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_IMAGE;
    }
}
