using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

// Detail command modes that DetailCommandModeManager registers and no file holds, in the form of CaptureMode: each names its
// execute type, which the press and release handlers (LeftMouseDownCommand and the others) are chosen by.
namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>The mode that moves the selected objects.</summary>
    public class MoveObjectMode : AbstractDetailCommandMode
    {
        public MoveObjectMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.MOVE_OBJECT;

        /// <summary>The move start (MoveObjectHelper) puts the moving clones in the temporary data before it enters this mode.</summary>
        protected override bool IsClearTempObjWhenMakeReady => false;
    }

    /// <summary>The mode that moves the selected objects again and again.</summary>
    public class MoveObjectRepeatedlyMode : AbstractDetailCommandMode
    {
        public MoveObjectRepeatedlyMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY;

        // The move origin and selection kind live in the mode setting of the board, as CopyObjectRepeatedlyMode keeps
        // its own; nothing is set or read while another mode setting is current.
        private PCBEnvironmentModeMoveObjectRepeatedlyMode ModeSetting
            => _parent?.LibraryManager?.Environment.GetModeSetting(_parent.LibraryManager.CommandManager.CurrentType) as PCBEnvironmentModeMoveObjectRepeatedlyMode;

        public void SetMoveOriginType(MoveOriginType type)
        {
            if (ModeSetting is PCBEnvironmentModeMoveObjectRepeatedlyMode modeSetting) modeSetting.MoveOriginType = type.ToString();
        }

        public MoveOriginType GetMoveOriginType() => ModeSetting?.MoveOriginType.ToMoveOriginType();

        public void SetSelectMode(SelectModeType type)
        {
            if (ModeSetting is PCBEnvironmentModeMoveObjectRepeatedlyMode modeSetting) modeSetting.SelectModeType = type.ToString();
        }

        public SelectModeType GetSelectMode() => ModeSetting?.SelectModeType.ToSelectModeType();

        /// <summary>
        /// Puts back the snap that picks the move origin (as the repeated copy's origin snap does without a net): the
        /// custom snap to the board's shapes.
        /// </summary>
        public static void SetSnapMode(Renrano.Interface.Manager.IPCBDataCore dataCore)
        {
            dataCore.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Custom;
            dataCore.Environment.CustomSnap = new ShapeSnap(dataCore);
        }

        /// <summary>The snap that picks the next move origin after a move.</summary>
        public static void SetSnapModeforOrigin(Renrano.Interface.Manager.IPCBDataCore dataCore) => SetSnapMode(dataCore);
    }

    /// <summary>The mode that places the copied objects.</summary>
    public class PasteObjectMode : AbstractDetailCommandMode
    {
        public PasteObjectMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.PASTE;

        /// <summary>The paste (PcbPasteHelper) puts the pasted clones in the temporary data before it enters this mode.</summary>
        protected override bool IsClearTempObjWhenMakeReady => false;

        /// <summary>The step of the paste: this mode only places the copied objects.</summary>
        public PasteObjectState GetState() => PasteObjectState.PasteObjectStatePaste;

        /// <summary>
        /// Commits the paste to the history (as CopyObjectRepeatedlyMode.PushuBackState does for its copies); does nothing
        /// when the current command manager is not a PCBCommandManager or has no current mode.
        /// </summary>
        public void PushuBackState()
        {
            var core = _parent?.LibraryManager;
            DetailCommandModeManager parent = (core?.CommandManager as PCBCommandManager)?.CurrentMode;
            if (parent is null)
            {
                return;
            }
            new DetailCommand.PasteObjectCommand.PasteObjectPushBack(core, parent).PushBack();
        }
    }

    /// <summary>The steps of a paste (PasteObjectCommand commits its history in the paste step).</summary>
    public enum PasteObjectState
    {
        PasteObjectStatePaste = 0,
    }

    /// <summary>The mode that moves the custom move origin.</summary>
    public class MoveCustomMoveOriginMode : AbstractDetailCommandMode
    {
        public MoveCustomMoveOriginMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.MOVE_CUSTOMMOVEORIGIN;
    }

    /// <summary>The mode that moves a route segment.</summary>
    public class MoveRouteMode : AbstractDetailCommandMode
    {
        public MoveRouteMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.MOVE_ROUTE;
    }

    /// <summary>The mode that shows the properties of the clicked object.</summary>
    public class ObjectInspectorMode : AbstractDetailCommandMode
    {
        public ObjectInspectorMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.OBJECT_INSPECTOR;
    }

    /// <summary>The mode that offsets a shape.</summary>
    public class OffsetShapeMode : AbstractDetailCommandMode
    {
        public OffsetShapeMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.OFFSETSHAPE;
    }
}
