using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

// The press handlers that LeftMouseDownCommand registers between ChooseNetPressMode and OffsetShapeMode and no file
// holds. DetailCommandRouter registers the mouse-move handlers of the same modes at the same place, in this order
// (object cutout, object inspector, capture, copy, grid offset, subtract). Their release handlers (CutoutObjectCommand,
// RouteLengthInspectorCommand, CaptureCommand, CopyCommand2) end a drag that the selection press starts: the press
// records the flags and points as SelectPressMode does, and hands on to it as CopyObjectRepeatedlyHandler does. The grid
// offset mode has none either: its press puts the offset marker and the grid dialog's offset (SyncViewmodel) at the
// pointer's point, as SetOriginMode2 does for the move origin; the dialog's OK gives it to the board's grid. The
// subtract mode has no release handler: its press takes the navigator's object under the pointer, first the one to
// cut (held as the handle; Mode1, the step SubtractMode's prompt asks for the second pick in), then the one to cut it
// by, and cuts it by the mode's clearance and target layer (SubtractObjectCommand.Execute adds the pieces; the first
// object goes where they replace it).

/// <summary>A press that starts the selection drag the mode's release handler ends.</summary>
internal abstract class AuxiliaryPressMode : PressModeBase
{
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager s)
        => SelectPressMode.GetSelectPressMode().HandleMouseDown(p, x, y, s);
}

internal sealed class AuxiliaryPressMode1 : AuxiliaryPressMode
{
    private static AuxiliaryPressMode1 _instance;
    public static AuxiliaryPressMode1 GetInstance() => _instance ??= new AuxiliaryPressMode1();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_OBJECT_CUTOUT;
}

internal sealed class AuxiliaryPressMode2 : AuxiliaryPressMode
{
    private static AuxiliaryPressMode2 _instance;
    public static AuxiliaryPressMode2 GetInstance() => _instance ??= new AuxiliaryPressMode2();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.OBJECT_INSPECTOR;
}

internal sealed class AuxiliaryPressMode3 : AuxiliaryPressMode
{
    private static AuxiliaryPressMode3 _instance;
    public static AuxiliaryPressMode3 GetInstance() => _instance ??= new AuxiliaryPressMode3();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CAPTURE;
}

internal sealed class AuxiliaryPressMode4 : AuxiliaryPressMode
{
    private static AuxiliaryPressMode4 _instance;
    public static AuxiliaryPressMode4 GetInstance() => _instance ??= new AuxiliaryPressMode4();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.COPY;
}

internal sealed class AuxiliaryPressMode5 : PressModeBase
{
    private static AuxiliaryPressMode5 _instance;
    public static AuxiliaryPressMode5 GetInstance() => _instance ??= new AuxiliaryPressMode5();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.SET_GRID_OFFSET;

    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager s)
    {
        PointL point = p.GetLogicPoint(new Point(x, y));
        p.Environment.CustomMoveOriginX = point.X;
        p.Environment.CustomMoveOriginY = point.Y;
        Renrano.Interface.RenranoModule.UIDialog.PCBGridSettingDialog_GetInstance(p)?.SyncViewmodel(point.X, point.Y);
        return OperationResult.InputFinish;
    }
}

internal sealed class AuxiliaryPressMode6 : PressModeBase
{
    private static AuxiliaryPressMode6 _instance;
    public static AuxiliaryPressMode6 GetInstance() => _instance ??= new AuxiliaryPressMode6();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.SUBTRACT;

    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager s)
    {
        AbstractData target = GetNavigationPropertyCommand.GetTargetObject(p);
        if (target == null) return OperationResult.Failure;
        if (p.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.Mode1)
        {
            p.TempDataManager.SelectedObjects.Clear();
            p.TempDataManager.AddHandle(target);
            p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Mode1;
        }
        else
        {
            AbstractData first = p.TempDataManager.SelectedObjects.Objects.First();
            using (p.CreateSection_SheetMultiEntryCommand())
            {
                var result = SubtractObjectCommand.Execute(p, first, target);
                if (result.Result && result.IsRemoveFirstObject) p.CommandManager.Commands.DeleteObjects.Exucecute(false, first.ID);
            }
            p.TempDataManager.SelectedObjects.Clear();
            p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
        }
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failure;
    }
}
