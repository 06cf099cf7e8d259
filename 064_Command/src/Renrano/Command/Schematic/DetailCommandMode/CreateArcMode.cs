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
    /// Command mode for creating arcs in the schematic editor.
    /// </summary>
    public class CreateArcMode : AbstractDetailCommandMode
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
            StateChangePropertyNames.Add(StringTable.GetString(64595));
            // Refreshing on this property change keeps the radius and angle readout in step with
            // the cursor.
            StateChangePropertyNames.Add(@"DataCore.Tools.SchematicXBeforeChanged");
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
                // The cursor is read once and used by both click stages.
                var mouse_pos = _parent.LibraryManager.GetOldPoint();
                switch (_parent.LibraryManager.DocConfig.CreatingMode)
                {
                    // At the first stage the first click is the centre, so the prompt shows the
                    // distance to the cursor as the radius and the angle of that line.
                    case CreatingMode.FirstClick:
                        {
                            // The angle is converted with Du2Degree, not the length unit, so it is
                            // shown in degrees whatever unit the user chose.
                            var diagonal = Math.Instance.Diagonal(_parent.LibraryManager.DocConfig.CircleFirstClickPoint.X, _parent.LibraryManager.DocConfig.CircleFirstClickPoint.Y, mouse_pos.X, mouse_pos.Y, true);
                            var angle = Math.Instance.GetAngleOfRightAngledTriangle(_parent.LibraryManager.DocConfig.CircleFirstClickPoint.X, _parent.LibraryManager.DocConfig.CircleFirstClickPoint.Y, mouse_pos.X, mouse_pos.Y);
                            return string.Format(GetResource(Message.JA_JP_0000001265_0149), UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, diagonal), UnitConverterD.Du2Degree(angle));
                        }

                    // At the second stage the radius is fixed and only the angle from the centre
                    // to the cursor is shown.
                    case CreatingMode.SecondClick:
                        {
                            var angle = Math.Instance.GetAngleOfRightAngledTriangle(_parent.LibraryManager.DocConfig.CircleFirstClickPoint.X, _parent.LibraryManager.DocConfig.CircleFirstClickPoint.Y, mouse_pos.X, mouse_pos.Y);
                            return string.Format(GetResource(Message.JA_JP_0000001265_0105), UnitConverterD.Du2Degree(angle));
                        }
                }
                // Before any click the generic arc prompt is shown.
                return GetResource(Message.JA_JP_0000001265_0111);
            }
            set
            {
                base.State = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateArcMode"/> class.
        /// </summary>
        /// <param name="parent">The parent command mode manager.</param>
        public CreateArcMode(DetailCommandModeManager parent) : base(parent)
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
        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_ARC;
    }
}
