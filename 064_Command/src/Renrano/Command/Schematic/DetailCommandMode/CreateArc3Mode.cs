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
    /// Command mode for creating 3-point arcs in the schematic editor.
    /// </summary>
    public class CreateArc3Mode : AbstractDetailCommandMode
    {
        /// <summary>
        /// Called after the object is constructed. Performs initial setup.
        /// Registers the state change property names for mouse position updates.
        /// </summary>
        protected override void Constracted()
        {
            // Base setup runs before the names are added so the base list is in place to extend.
            base.Constracted();

            // Register the state change property names for arc creation
            StateChangePropertyNames.Add(StringTable.GetString(64638));
            // Refreshing the prompt on this property change keeps the radius and centre readout in
            // step with the cursor.
            StateChangePropertyNames.Add(@"DataCore.Tools.SchematicXBeforeChanged");
        }

        /// <summary>
        /// Prepares the command mode for use by setting up the custom snap point.
        /// </summary>
        public override void MakeReady()
        {
            // The base call runs first; setting CustomSnap afterwards keeps the shape snap from
            // being reset by the base preparation.
            base.MakeReady();
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// Gets the default snap mode for arc creation.
        /// </summary>
        public override SnapMode DefaultSnapMode => SnapMode.SnapAll;

        /// <summary>
        /// Gets or sets the state message displayed during arc creation.
        /// </summary>
        public override string State
        {
            get
            {
                // FirstClick shows a fixed prompt; SecondClick shows the live arc through both
                // clicks and the cursor; any other stage falls through to the generic prompt.
                switch (_parent.LibraryManager.DocConfig.CreatingMode)
                {
                    case CreatingMode.FirstClick:
                        return string.Format(GetResource(Message.JA_JP_0000001265_0137), Array.Empty<object>());

                    case CreatingMode.SecondClick:
                        {
                            // The cursor position stands in for the third arc point until the
                            // third click fixes it.
                            var mouse_pos = _parent.LibraryManager.GetOldPoint();
                            // Only radius and centre are shown; the angles and large-arc flag are
                            // computed but not displayed.
                            Math.Instance.GetArc3Point(
                                _parent.LibraryManager.DocConfig.CircleFirstClickPoint.X,
                                _parent.LibraryManager.DocConfig.CircleFirstClickPoint.Y,
                                _parent.LibraryManager.DocConfig.CircleSecondClickPoint.X,
                                _parent.LibraryManager.DocConfig.CircleSecondClickPoint.Y,
                                mouse_pos.X,
                                mouse_pos.Y,
                                out long radius,
                                out long x_point,
                                out long y_point,
                                out long start_angle,
                                out long end_angle,
                                out bool large_arc_flag);

                            // Values are kept in internal units and converted to the user's unit
                            // only for display, with radius first, then centre X and Y.
                            return string.Format(
                                GetResource(Message.JA_JP_0000001265_0131),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, radius),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, x_point),
                                UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, y_point));
                        }
                }
                return GetResource(Message.JA_JP_0000001265_0161);
            }
            set
            {
                base.State = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateArc3Mode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public CreateArc3Mode(DetailCommandModeManager parent) : base(parent)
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
        /// <value>Array containing the schematic library edit types.</value>
        internal override EditType[] SupportedEditTypes => new[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };

        /// <summary>
        /// Gets the execution type for this detail command mode.
        /// </summary>
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_ARC3;
    }
}
