/*
 * Defines one detail command mode per drawing or editing tool, each a subclass of
 * AbstractDetailCommandMode. Each class gives the edit types it works in and the
 * DetailCmdExecuteType it maps to, and several add property names in Constracted after the base
 * entries. Several install a custom snap object on the document config in MakeReady, after the
 * base step, and two fill in an empty schematic layer with the project's first memo layer in
 * BeforeMakeReady. Where a class overrides State, its getter turns the document config's current
 * CreatingMode into a message, some with live measurements read from the temporary objects, and
 * its setter passes the value to the base.
 */
using System;
using System.Linq;
using Renrano;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Command.Schematic.CommandMode;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// Check box creation mode, offered only in Frame editing; its prompt does not change with the
    /// creating state.
    /// </summary>
    public class CheckBoxMode : AbstractDetailCommandMode
    {
        public CheckBoxMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        /// <summary>
        /// A new one-element array is built on every read of this property.
        /// </summary>
        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Frame }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_CHECK_BOX; } }

        /// <summary>
        /// Overrides IsClearTempObjWhenMakeReady with false for this mode; CreateNoteMode does the
        /// same, and the other modes keep the base value.
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady { get { return false; } }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Dot; } }

        public override string State
        {
            get
            {
                // The creating mode is read, but the switch has only a default branch, so every
                // state, Ready included, yields the COPYSCHEMATIC_SELECTPARTS message.
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                switch (mode)
                {
                    default:
                        return LM.GetResource(Message.COPYSCHEMATIC_SELECTPARTS);
                }
            }
            set
            {
                // The value goes to the base; the getter above never reads it back, so the shown
                // text always comes from CreatingMode.
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Copy mode, enabled for the same nine edit types as the triangle polygon modes; it supplies
    /// only its edit types and execute type and keeps the base State, snap mode and lifecycle.
    /// </summary>
    public class CopyMode : AbstractDetailCommandMode
    {
        public CopyMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Frame,  EditType.Pin,  EditType.PowerPin, EditType.PortPin,  EditType.Symbol,  EditType.Library,  EditType.Schematic, EditType.SingleSchematic,  EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.COPY; } }
    }

    /// <summary>
    /// Arrow creation mode for the schematic-level edit types; it makes sure a layer is set before
    /// it starts and snaps through CustomShapeSnap.
    /// </summary>
    public class CreateArrowMode : AbstractDetailCommandMode
    {
        public CreateArrowMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_ARROW; } }

        protected override void Constracted()
        {
            base.Constracted();
            // Runs after base.Constracted, so "ArrowMode" is appended to StateChangePropertyNames
            // behind whatever the base put there.
            StateChangePropertyNames.Add("ArrowMode");
        }

        public override void BeforeMakeReady()
        {
            base.BeforeMakeReady();

            // A null or empty Layer is replaced by the Name of the first memo layer in the parent
            // project; a layer already chosen is left alone.
            if (string.IsNullOrEmpty(_parent.LibraryManager.SchematicEnvironment.Layer))
            {
                IDataCore dataCore = _parent.LibraryManager;
                MemoLayerSettingMemoLayers[] memoLayers = dataCore.ParentProject.AllMemoLayers.ToArray();
                // With no memo layers in the project the layer stays empty and the mode goes on
                // without one.
                if (memoLayers.Count() > 0)
                {
                    _parent.LibraryManager.SchematicEnvironment.Layer = memoLayers.First().Name;
                }
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Assigned after base.MakeReady, so this CustomShapeSnap, built on the library
            // manager, is the value left in DocConfig.CustomSnap once the mode is ready.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Dot; } }

        public override string State
        {
            get
            {
                // Ready asks for a start point with the polygon start message; any state after
                // that asks for the arrow end point.
                switch (_parent.LibraryManager.DocConfig.CreatingMode)
                {
                    case CreatingMode.Ready:
                        return LM.GetResource(Message.CREATEPOLYGON_STARTPOINT);
                    default:
                        return LM.GetResource(Message.CREATEARROW_ENDPOINT);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Device block creation mode for the schematic-level edit types; its Constracted override only
    /// calls the base, and its State text is fixed.
    /// </summary>
    public class CreateDeviceBlockMode : AbstractDetailCommandMode
    {
        public CreateDeviceBlockMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_DEVICEBLOCK; } }
        protected override void Constracted()
        {
            base.Constracted();
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Dot; } }

        public override string State
        {
            get
            {
                // Only a default branch exists, so the COPYSCHEMATIC_SELECTPARTS message is
                // returned in every creating state.
                switch (_parent.LibraryManager.DocConfig.CreatingMode)
                {
                    default:
                        return LM.GetResource(Message.COPYSCHEMATIC_SELECTPARTS);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Signal wire creation mode that snaps through CustomSignalSnap and, while a wire is being
    /// drawn, shows its thickness and the current offset from the wire's start.
    /// </summary>
    public class CreateAutoSignalWireMode : AbstractDetailCommandMode
    {
        public CreateAutoSignalWireMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_AUTOSIGNALWIRE; } }

        protected override void Constracted()
        {
            base.Constracted();
            // Two more names are appended after the base entries; "TempObjModified" matches the
            // temporary wires the State getter reads.
            StateChangePropertyNames.Add("TempObjModified");
            StateChangePropertyNames.Add("SignalTurnMode");
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Set after the base step so CustomSignalSnap is the snap in DocConfig once the mode
            // is ready; DefaultSnapMode below also selects Signal.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomSignalSnap(_parent.LibraryManager);
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Signal; } }

        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                switch (mode)
                {
                    // Only the ready state asks for a start point; every other state shows the
                    // live thickness and offset.
                    default:
                        // document supplies the display unit and the mode's default thickness;
                        // currentPoint comes from GetOldPoint and is the end of both offsets.
                        var document = _parent.LibraryManager.SchematicEnvironment;
                        var currentPoint = _parent.LibraryManager.GetOldPoint();

                        // Defaults for when no wire exists yet: the mode's thickness, and a start
                        // point equal to the current point, which makes both offsets zero.
                        long currentThickness = document.Mode.SignalWireMode.Thickness;
                        PointL currentStartPoint = currentPoint;
                        // When temporary signal wires exist, the last ID in SignalWireIDs picks
                        // the wire used; its start point and SharedThickness replace the defaults.
                        if (_parent.LibraryManager.TempDataManager.Objects.SignalWireIDs.Count > 0)
                        {
                            var signalWire = _parent.LibraryManager.TempDataManager.Objects[_parent.LibraryManager.TempDataManager.Objects.SignalWireIDs[_parent.LibraryManager.TempDataManager.Objects.SignalWireIDs.Count - 1]];
                            currentStartPoint = signalWire.GetStartPoint();
                            currentThickness = signalWire.SharedThickness;
                        }

                        // Thickness, X offset and Y offset are each converted from document units
                        // to document.Unit before formatting. For example, a wire starting at
                        // (1000, 2000) with the current point at (1500, 1800) gives offsets 500
                        // and -200 before conversion.
                        return String_.F(
                            Renrano_.Message(Message.CREATESIGNAL_CONTINUE),
                            new object[]
                            {
                                UnitConverterD.Du2SomeUnit(document.Unit, currentThickness),
                                UnitConverterD.Du2SomeUnit(document.Unit, currentPoint.X - currentStartPoint.X),
                                UnitConverterD.Du2SomeUnit(document.Unit, currentPoint.Y - currentStartPoint.Y)
                            }
                        );
                    // Matched on its own even though it is written after default; the order of
                    // switch sections does not change which one runs.
                    case CreatingMode.Ready:
                        return LM.GetResource(Message.CREATEAUTOSIGNAL_STARTPOINT);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Equilateral triangle creation mode for all nine edit types; while creating, it shows a
    /// radius measured between the first polygon edge and the mouse.
    /// </summary>
    public class CreateEquilateralTrianglePolygonMode : AbstractDetailCommandMode
    {
        public CreateEquilateralTrianglePolygonMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_EQUILATERAL_TRIANGLE_POLYGON; } }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends "IsParameterMode" and "ObjectSelectMode" after the base entries.
            StateChangePropertyNames.Add("IsParameterMode");
            StateChangePropertyNames.Add("ObjectSelectMode");
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // CustomShapeSnap is installed after the base step so it is the snap in place once the
            // mode is ready.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Dot; } }

        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                switch (mode)
                {
                    case CreatingMode.Ready:
                        return LM.GetResource(Message.CREATEEQUILATERALTRIANGLE_STARTPOINT);
                    case CreatingMode.OnCreating:
                        // OnCreating expects at least one temporary polygon whose first entry
                        // holds at least two points, since PolygonIDs[0] and SharedPointXs[1] are
                        // indexed without a check.
                        var currentMousePoint = _parent.LibraryManager.GetOldPoint();
                        IDataCore dataCore = _parent.LibraryManager;
                        AbstractData polygon = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.PolygonIDs[0]];
                        // The mouse point is mirrored across the line through the polygon's first
                        // two points; the line from the mouse to that mirrored point is used to
                        // find the base point below.
                        var ofset = Renrano.Utility.Math.Instance.MirrorPointWithLine(currentMousePoint.X, currentMousePoint.Y, polygon.SharedPointXs[0], polygon.SharedPointYs[0], polygon.SharedPointXs[1], polygon.SharedPointYs[1]);

                        long crossX;
                        long crossY;
                        // LineToLine writes where the line through the first edge meets the
                        // mouse-to-mirror line into crossX and crossY.
                        CrossTest.Instance.LineToLine(polygon.SharedPointXs[0], polygon.SharedPointYs[0], polygon.SharedPointXs[1], polygon.SharedPointYs[1], currentMousePoint.X, currentMousePoint.Y, ofset.X, ofset.Y, out crossX, out crossY);
                        // The radius is the distance from that crossing to the mouse. With an edge
                        // from (0,0) to (100,0) and the mouse at (50,30), the mirrored point is
                        // (50,-30), the lines meet at (50,0), and the radius is 30.
                        var currentRadius = Renrano.Utility.Math.Instance.Diagonal(crossX, crossY, currentMousePoint.X, currentMousePoint.Y, true);

                        // The radius is converted to the schematic environment's unit and
                        // formatted into WF_CP_RADIUS2; any state other than Ready and OnCreating
                        // asks for the end point.
                        return string.Format(LM.GetResource(Message.WF_CP_RADIUS2), UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, currentRadius));
                    default:
                        return LM.GetResource(Message.CREATEEQUILATERALTRIANGLE_ENDPOINT);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Free line creation mode; like the arrow mode it fills in an empty layer before starting, but
    /// it assigns no custom snap and keeps the base DefaultSnapMode.
    /// </summary>
    public class CreateFreeLineMode : AbstractDetailCommandMode
    {
        public CreateFreeLineMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_FREELINE; } }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends "FreeLineMode" after the base entries.
            StateChangePropertyNames.Add("FreeLineMode");
        }

        public override void BeforeMakeReady()
        {
            base.BeforeMakeReady();

            // The same layer default as CreateArrowMode: a null or empty Layer takes the first
            // memo layer's Name, and nothing changes when the project has none.
            if (string.IsNullOrEmpty(_parent.LibraryManager.SchematicEnvironment.Layer))
            {
                IDataCore dataCore = _parent.LibraryManager;
                MemoLayerSettingMemoLayers[] memoLayers = dataCore.ParentProject.AllMemoLayers.ToArray();
                if (memoLayers.Count() > 0)
                {
                    _parent.LibraryManager.SchematicEnvironment.Layer = memoLayers.First().Name;
                }
            }
        }

        public override void MakeReady()
        {
            // Only the base step runs; no custom snap is assigned here.
            base.MakeReady();
        }

        public override string State
        {
            get
            {
                switch (_parent.LibraryManager.DocConfig.CreatingMode)
                {
                    // Only the ready state asks for a start point; all others ask for the
                    // end point.
                    case CreatingMode.Ready:
                        return LM.GetResource(Message.CREATEFREELINE_STARTPOINT);
                    default:
                        return LM.GetResource(Message.CREATEARROW_ENDPOINT);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Isosceles triangle creation mode for all nine edit types, with the same radius display while
    /// creating as the equilateral mode.
    /// </summary>
    public class CreateIsoscelesTrianglePolygonMode : AbstractDetailCommandMode
    {
        public CreateIsoscelesTrianglePolygonMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_ISOSCELES_TRIANGLE_POLYGON; } }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends "ParameterMode" and "ObjectSelectMode" after the base entries.
            StateChangePropertyNames.Add("ParameterMode");
            StateChangePropertyNames.Add("ObjectSelectMode");
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // CustomShapeSnap is installed after the base step so it is the snap in place once the
            // mode is ready.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Dot; } }

        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                switch (mode)
                {
                    case CreatingMode.Ready:
                        return LM.GetResource(Message.CREATEISOSCELESTRIANGLE_STARTPOINT);
                    case CreatingMode.OnCreating:
                        // The radius is computed as in the equilateral mode: mirror the mouse
                        // across the first edge, find where the edge meets the mouse-to-mirror
                        // line, and show that point's distance to the mouse; a temporary polygon
                        // with at least two points is required.
                        var currentMousePoint = _parent.LibraryManager.GetOldPoint();
                        IDataCore dataCore = _parent.LibraryManager;
                        AbstractData polygon = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.PolygonIDs[0]];
                        var ofset = Renrano.Utility.Math.Instance.MirrorPointWithLine(currentMousePoint.X, currentMousePoint.Y, polygon.SharedPointXs[0], polygon.SharedPointYs[0], polygon.SharedPointXs[1], polygon.SharedPointYs[1]);

                        long crossX;
                        long crossY;
                        CrossTest.Instance.LineToLine(polygon.SharedPointXs[0], polygon.SharedPointYs[0], polygon.SharedPointXs[1], polygon.SharedPointYs[1], currentMousePoint.X, currentMousePoint.Y, ofset.X, ofset.Y, out crossX, out crossY);
                        var currentRadius = Renrano.Utility.Math.Instance.Diagonal(crossX, crossY, currentMousePoint.X, currentMousePoint.Y, true);

                        return string.Format(LM.GetResource(Message.WF_CP_RADIUS2), UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, currentRadius));
                    // Any state other than Ready and OnCreating asks for the isosceles end point.
                    default:
                        return LM.GetResource(Message.CREATEISOSCELESTRIANGLE_ENDPOINT);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Note creation mode for Frame and the schematic-level edit types; it sets CustomShapeSnap
    /// when ready, returns false for IsClearTempObjWhenMakeReady as CheckBoxMode does, and shows
    /// one fixed prompt.
    /// </summary>
    public class CreateNoteMode : AbstractDetailCommandMode
    {
        public CreateNoteMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Frame, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_NOTE; } }
        protected override void Constracted()
        {
            base.Constracted();
        }

        public override void MakeReady()
        {
            base.MakeReady();
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        protected override bool IsClearTempObjWhenMakeReady { get { return false; } }
        public override SnapMode DefaultSnapMode { get { return SnapMode.Dot; } }

        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                // Only a default branch exists, so the COPYSCHEMATIC_SELECTPARTS message is
                // returned in every creating state.
                switch (mode)
                {
                    default:
                        return LM.GetResource(Message.COPYSCHEMATIC_SELECTPARTS);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Parallel signal wire creation mode; besides the signal snap, when the mode closes it removes
    /// the last two wires of each parallel child and then runs FixCreatingObjects.
    /// </summary>
    public class CreateParallelSignalWireMode : AbstractDetailCommandMode
    {
        public CreateParallelSignalWireMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE; } }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends "TempObjModified" after the base entries.
            StateChangePropertyNames.Add("TempObjModified");
        }

        public override void MakeReady()
        {
            base.MakeReady();
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomSignalSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// Overrides ClosingMode without calling base.ClosingMode.
        /// </summary>
        public override void ClosingMode()
        {
            IDataCore dataCore = _parent.LibraryManager;
            // Trimming happens only when there are more than two temporary signal wires; with two
            // or fewer the method returns without changes.
            if (dataCore.TempDataManager.Objects.SignalWireIDs.Count > 2)
            {
                var earseInfo = dataCore.DocConfig.ParallelSignalInfo;
                // Without ParallelSignalInfo the method returns here, and FixCreatingObjects is
                // not executed.
                if (earseInfo == null) return;
                foreach (var childInfo in earseInfo.Childs)
                {
                    // Each child must hold at least two wires for these indexes. For example, a
                    // child with wires [w0, w1, w2, w3] loses w2 and w3 from the temporary objects
                    // and keeps w0 and w1.
                    var count = childInfo.SignalWires.Count;
                    var lastSignal = childInfo.SignalWires[count - 2];
                    var leftSignal = childInfo.SignalWires[count - 1];
                    dataCore.TempDataManager.Objects.Remove(lastSignal);
                    dataCore.TempDataManager.Objects.Remove(leftSignal);
                }

                // Runs once, after every child has been trimmed, so it works only on the wires
                // that remain.
                dataCore.CommandManager.Commands.FixCreatingObjects.Exucecute();
            }
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Signal; } }

        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                switch (mode)
                {
                    // Ready and OnChangeParallelWidth both ask for a start point; every other
                    // state asks for the next point.
                    case CreatingMode.Ready:
                    case CreatingMode.OnChangeParallelWidth:
                        return LM.GetResource(Message.CREATESIGNAL_STARTPOINT);
                    default:
                        return LM.GetResource(Message.CREATESIGNAL_NEXTPOINT);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Connection point creation mode; its DefaultSnapMode is Signal but MakeReady installs
    /// CustomShapeSnap rather than the signal snap, and its prompt is fixed.
    /// </summary>
    public class CreateConnectionPointMode : AbstractDetailCommandMode
    {
        public CreateConnectionPointMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_CONNECTIONPOINT; } }

        protected override void Constracted()
        {
            base.Constracted();
        }

        public override void MakeReady()
        {
            base.MakeReady();
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Signal; } }

        public override string State
        {
            get
            {
                // Only a default branch exists, so the COPYSCHEMATIC_SELECTPARTS message is
                // returned in every creating state.
                switch (_parent.LibraryManager.DocConfig.CreatingMode)
                {
                    default:
                        return LM.GetResource(Message.COPYSCHEMATIC_SELECTPARTS);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Three-point triangle creation mode for all nine edit types, with a prompt for each click.
    /// </summary>
    public class CreateTrianglePolygonMode : AbstractDetailCommandMode
    {
        public CreateTrianglePolygonMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }

        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.CREATE_TRIANGLE_POLYGON; } }

        protected override void Constracted()
        {
            base.Constracted();

            // Appends "ObjectSelectMode" after the base entries.
            StateChangePropertyNames.Add("ObjectSelectMode");
        }

        public override void MakeReady()
        {
            base.MakeReady();
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Dot; } }

        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                // The prompt steps from start point in Ready to second point in OnCreating to
                // third point in any other state.
                switch (mode)
                {
                    case CreatingMode.Ready:
                        return LM.GetResource(Message.WF_CP_STARTPOINT);

                    case CreatingMode.OnCreating:
                        return LM.GetResource(Message.CREATEPOLYGON_SECONDPOINT);

                    default:
                        return LM.GetResource(Message.CREATEPOLYGON_THIRDPOINT);
                }
            }
            set
            {
                base.State = value;
            }
        }
    }

    /// <summary>
    /// Mode for the MOVE_PCBLIBRARY execute type in the schematic-level edit types; it keeps the
    /// base MakeReady and snap mode.
    /// </summary>
    public class MovePCBLibraryMode : AbstractDetailCommandMode
    {
        public MovePCBLibraryMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }

        internal override EditType[] SupportedEditTypes { get { return new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock }; } }


        public override DetailCmdExecuteType DetailCmdExecuteType { get { return DetailCmdExecuteType.MOVE_PCBLIBRARY; } }
        protected override void Constracted()
        {
            base.Constracted();
            // Appends "PCBSelectMode" after the base entries.
            StateChangePropertyNames.Add("PCBSelectMode");
        }
        public override string State
        {
            get
            {
                // CreatingMode is not consulted, so the BA_SELECT_DECISIONPARTS message is
                // returned in every state.
                return LM.GetResource(Message.BA_SELECT_DECISIONPARTS);
            }
            set
            {
                base.State = value;
            }
        }
    }


}
