using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using static Renrano.Data.Header;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Command mode for creating junctions.
    /// Creates connection points between signal wires.
    /// </summary>
    public class CreateJunctionMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Called after the mode is constructed
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
        }
        /// <summary>
        /// Prepares the mode for execution
        /// </summary>
        public override void MakeReady()
        {
            // The base call runs first; the DataManager is then touched so it exists before the
            // snap lambda reads it.
            base.MakeReady();
            // DataManagerの作成を強制する為のコード
            _ = _parent.LibraryManager.DataManager;

            // Set snap function to shapes and signal wires
            _parent.LibraryManager.DocConfig.CustomSnap = new LambdaCustomSnap(_parent.LibraryManager, () => Enumerable.Concat(
                _parent.LibraryManager.DataManager.Objects.ShapeObjectIDs,
                _parent.LibraryManager.DataManager.Objects.SignalWireIDs
                ).Select(a => _parent.LibraryManager.DataManager.Objects[a]));
        }

        /// <summary>
        /// Default snap mode of this mode
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapPoint;
        /// <summary>
        /// Current state description for display
        /// </summary>
        public override string State
        {
            // The prompt is the same at every click stage; the creating mode read is discarded.
            get
            {
                _ = _parent.LibraryManager.DocConfig.CreatingMode;
                return GetResource(Message.JA_JP_0000001265_0133);
            }
            set
            {
                base.State = value;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent command mode manager</param>
        public CreateJunctionMode(DetailCommandModeManager parent) : base(parent)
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
        /// Edit subject type (schematic documents only)
        /// </summary>
        internal override EditType[] SupportedEditTypes => new[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };

        /// <summary>
        /// Detail command type to execute
        /// </summary>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_JUNCTION;
    }
}
