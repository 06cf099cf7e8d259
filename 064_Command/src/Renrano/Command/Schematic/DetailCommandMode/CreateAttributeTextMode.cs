using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using static Renrano.Data.Header;
using Renrano.Type;
using System;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Command mode for creating attribute text objects in the schematic editor.
    /// </summary>
    public class CreateAttributeTextMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Called after the object is constructed.
        /// </summary>
        protected override void Constracted()
        {
            // No state change property names are added; the prompt is static, so it does not need
            // refreshing on mouse moves.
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
        /// Gets whether temporary objects should be cleared when make ready is called.
        /// </summary>
        protected override Boolean IsClearTempObjWhenMakeReady => false;

        /// <summary>
        /// Gets the default snap mode for attribute text creation.
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapAll;

        /// <summary>
        /// Gets or sets the state message displayed during attribute text creation.
        /// </summary>
        public override string State
        {
            // The click stage is read but ignored; one fixed prompt is shown.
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
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateAttributeTextMode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public CreateAttributeTextMode(DetailCommandModeManager parent) : base(parent)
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
        /// <value>Array containing the frame, pin, symbol and library edit types.</value>
        internal override EditType[] SupportedEditTypes => new[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library };

        /// <summary>
        /// Gets the execution type for this detail command mode.
        /// </summary>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_ATTRIBUTETEXT;
    }
}
