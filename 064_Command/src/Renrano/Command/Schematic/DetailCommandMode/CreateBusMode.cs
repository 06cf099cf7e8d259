using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using static Renrano.Data.Header;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Command mode for creating buses in the schematic editor.
    /// </summary>
    public class CreateBusMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Called after the object is constructed. Performs initial setup.
        /// Registers the state change property names for mouse position updates.
        /// </summary>
        protected override void Constracted()
        {
            // Only mouse movement triggers a prompt refresh; the prompt depends on the click stage
            // alone.
            base.Constracted();

            // Register the state change property names for bus creation
            StateChangePropertyNames.Add(@"DataCore.Tools.BeforeMousePositionChanged");
        }

        /// <summary>
        /// Prepares the command mode for use by setting up the custom snap point.
        /// </summary>
        public override void MakeReady()
        {
            // The base call runs first so the snap set below is the one left active.
            base.MakeReady();
            // Forces DataManager initialization
            _ = _parent.LibraryManager.DataManager;
            // The lambda is re-evaluated on each snap query, so buses and shapes added while
            // drawing are snap targets straight away.
            _parent.LibraryManager.DocConfig.CustomSnap = new LambdaCustomSnap(_parent.LibraryManager, () => Enumerable.Concat(
                _parent.LibraryManager.DataManager.Objects.ShapeObjectIDs,
                _parent.LibraryManager.DataManager.Objects.BusIDs
                ).Select(a => _parent.LibraryManager.DataManager.Objects[a]));
        }

        /// <summary>
        /// Handles the closing of the command mode.
        /// Removes the last two temporary bus objects and fixes the objects being created.
        /// </summary>
        public override void ClosingMode()
        {
            // On closing, the last two temporary bus segments are dropped before the rest is
            // committed.
            var manager = _parent.LibraryManager;
            // With two or fewer temporary buses nothing is removed or committed, so a bus of only
            // trailing segments is not left half-fixed.
            if (manager.TempDataManager.Objects.BusIDs.Count <= 2)
                return;

            // Both objects are looked up before either is removed, so removing the tail does not
            // change which object the pre-tail index resolves to.
            var preTail = manager.TempDataManager.Objects[ReadOnlyCollection_.GetPreTailIndex(manager.TempDataManager.Objects.BusIDs)];
            var tail = manager.TempDataManager.Objects[ReadOnlyCollection_.GetTailIndex(manager.TempDataManager.Objects.BusIDs)];
            manager.TempDataManager.Objects.Remove(preTail);
            manager.TempDataManager.Objects.Remove(tail);
            // The remaining temporary buses are committed as real objects only after the trailing
            // pair is removed.
            manager.CommandManager.Commands.FixCreatingObjects.Exucecute();
        }

        /// <summary>
        /// Gets the default snap mode for bus creation.
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapPoint;

        /// <summary>
        /// Gets or sets the state message displayed during bus creation.
        /// </summary>
        public override string State
        {
            get
            {
                // From the third click on, the prompt changes to the continue-or-finish message;
                // earlier stages share the generic prompt.
                if (_parent.LibraryManager.DocConfig.CreatingMode == CreatingMode.ThirdClick)
                    return GetResource(Message.JA_JP_0000001265_0139);
                return GetResource(Message.JA_JP_0000001265_0161);
            }
            set
            {
                base.State = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateBusMode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public CreateBusMode(DetailCommandModeManager parent) : base(parent)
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
        /// <value>Array containing schematic, single schematic and device block edit types.</value>
        internal override EditType[] SupportedEditTypes => new[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };

        /// <summary>
        /// Gets the execution type for this detail command mode.
        /// </summary>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_BUS;
    }
}
