/*
 * Shows a live prompt while a circle is drawn through three clicked points, and sets up snapping
 * for that drawing. Constracted registers which property changes concern this mode, and MakeReady
 * installs a shape snap once base setup has run. The State getter recomputes its text on every
 * read from DocConfig's CreatingMode and click points plus the last mouse position. The getter
 * formats coordinates after converting them from internal units to the document's unit setting.
 */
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
    /// Command mode for creating circles using 3-point method.
    /// Allows creating circles by defining 3 points.
    /// </summary>
    public class CreateCircle3Mode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Called after the mode is constructed
        /// </summary>
        protected override void Constracted()
        {
            // Both names are literal strings, so no StringTable lookup is involved, unlike the two
            // arc modes.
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
            // The snap is assigned after base.MakeReady, so this mode's CustomShapeSnap replaces
            // whatever snap DocConfig held before.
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
                // The mouse point is read once before the switch, so both click cases measure
                // against the same position; it is also read in the default case, where it goes
                // unused.
                var mouse_pos = _parent.LibraryManager.GetOldPoint();
                switch (_parent.LibraryManager.DocConfig.CreatingMode)
                {
                    case CreatingMode.FirstClick:
                        {
                            // With only the first click fixed, the circle is derived from that
                            // click and the mouse alone; rx, ry and radius come back through out
                            // parameters.
                            Math.Instance.GetCirclePoint(
                                _parent.LibraryManager.DocConfig.CircleFirstClickPoint.X,
                                _parent.LibraryManager.DocConfig.CircleFirstClickPoint.Y,
                                mouse_pos.X,
                                mouse_pos.Y,
                                out long rx,
                                out long ry,
                                out long radius);

                            // The three values fill the message's placeholders in the order rx,
                            // ry, radius, each converted to the unit in SchematicEnvironment.
                            return string.Format(
                                GetResource(Message.JA_JP_0000001265_0138),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, rx),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, ry),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, radius));
                        }

                    case CreatingMode.SecondClick:
                        {
                            // After the second click, the stored first and second click points
                            // plus the current mouse point give x_point, y_point and radius.
                            Math.Instance.GetCircle3Point(
                                _parent.LibraryManager.DocConfig.CircleFirstClickPoint.X,
                                _parent.LibraryManager.DocConfig.CircleFirstClickPoint.Y,
                                _parent.LibraryManager.DocConfig.CircleSecondClickPoint.X,
                                _parent.LibraryManager.DocConfig.CircleSecondClickPoint.Y,
                                mouse_pos.X,
                                mouse_pos.Y,
                                out long x_point,
                                out long y_point,
                                out long radius);

                            // The arguments go in the order radius, x_point, y_point, the same
                            // order CreateArc3Mode passes for this same resource; changing the
                            // order would mismatch the shared message text.
                            return string.Format(
                                GetResource(Message.JA_JP_0000001265_0131),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, radius),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, x_point),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, y_point));
                        }
                    // Any other CreatingMode, including ThirdClick, shows the general prompt that
                    // CreateArc3Mode and CreateBusMode also use as their fallback.
                    default:
                        {
                            return GetResource(Message.JA_JP_0000001265_0161);
                        }
                }
            }
            set
            {
                // A value set here is not shown by this getter, which always rebuilds the text
                // from DocConfig.
                base.State = value;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent command mode manager</param>
        public CreateCircle3Mode(DetailCommandModeManager parent) : base(parent)
        {
        }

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
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_CIRCLE3;
    }
}
