using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using static Renrano.Data.Header;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using static System.LM;
using Math = Renrano.Utility.Math;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Command mode for creating circles.
    /// </summary>
    public class CreateCircleMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Called after the mode is constructed
        /// </summary>
        protected override void Constracted()
        {
            // Base setup runs before the names are added so the base list is in place to extend.
            base.Constracted();
            // State change detection for mouse position changes
            StateChangePropertyNames.Add(@"DataCore.Tools.BeforeMousePositionChanged");

            // State change detection for schematic X coordinate changes
            StateChangePropertyNames.Add(@"DataCore.Tools.SchematicXBeforeChanged");
        }
        /// <summary>
        /// Prepares the mode for execution
        /// </summary>
        public override void MakeReady()
        {
            // The base call runs first so the shape snap set next is the one left active.
            base.MakeReady();
            // Set default snap function to shape position
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }
        /// <summary>
        /// Default snap mode of this mode
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapAll;

        /// <summary>
        /// Current state description for display
        /// </summary>
        public override string State
        {
            get
            {
                // Only the first-click stage has a live readout; every other stage falls through
                // to the generic prompt.
                switch (_parent.LibraryManager.DocConfig.CreatingMode)
                {
                    case CreatingMode.FirstClick:
                        {
                            // Calculate coordinates, radius and other information from clicked coordinates
                            var pointL = _parent.LibraryManager.DocConfig.CircleFirstClickPoint;
                            // The radius is the distance from the centre to the cursor; for
                            // example, with a centre at (0,0) and the cursor at (30,40), it is 50
                            // in internal units before conversion.
                            var mouse_pos = _parent.LibraryManager.GetOldPoint();
                            return string.Format(
                                GetResource(Message.JA_JP_0000001265_0148),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, pointL.X),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, pointL.Y),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, Math.Instance.Diagonal(pointL.X, pointL.Y, mouse_pos.X, mouse_pos.Y, true)));
                        }
                }

                // Default display state
                return GetResource(Message.JA_JP_0000001265_0111);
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
        public CreateCircleMode(DetailCommandModeManager parent) : base(parent)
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
        /// Edit subject type (applicable to all schematic-related items)
        /// </summary>
        internal override EditType[] SupportedEditTypes => new[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };

        /// <summary>
        /// Detail command type to execute
        /// </summary>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_CIRCLE;
    }
}
