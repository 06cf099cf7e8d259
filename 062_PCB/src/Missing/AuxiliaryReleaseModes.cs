using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

// Release handlers that LeftMouseUpCommand registers and no file holds. After MoveObjectState come six, in the order in which
// DetailCommandRouter registers the move handlers after the route move (and LeftMouseDownCommand the presses): net colour,
// delete net colour, show rats, hide rats, show component rats, hide component rats. The four rats ones are written here:
// their presses start an area drag (IsLeftMouseDown, LeftMouseDownDuPoint), their move handlers draw it and run the rats
// navigator; the release ends it through the selection release, as RouteLengthInspectorCommand does, and hands the picked
// objects to ShowHideRatsCommand.ShowHideRatsIndividually / ShowHideRatsComponent (which read the prioritised highlight, else
// the selection, and which nothing else calls).

/// <summary>A release that selects what the click or drag took in and shows or hides the rats of its nets.</summary>
internal abstract class AuxiliaryRatsReleaseMode : ExecuteModeBase
{
    protected abstract void Apply(IPCBDataCore p, DetailCommandModeManager s);

    public override OperationResult Execute2(IPCBDataCore p, int x, int y, DetailCommandModeManager s)
    {
        using (p.Environment.CreateSection_DisableRedraw())
        {
            SelectReleaseMode.GetSelectReleaseMode().Execute2(p, x, y, s);
        }
        Apply(p, s);
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Continue;
    }
}

internal sealed class AuxiliaryReleaseMode4 : AuxiliaryRatsReleaseMode
{
    private static AuxiliaryReleaseMode4 _instance;
    public static AuxiliaryReleaseMode4 GetInstance() => _instance ??= new AuxiliaryReleaseMode4();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.SHOW_RATS;
    protected override void Apply(IPCBDataCore p, DetailCommandModeManager s) => ShowHideRatsCommand.Instance.ShowHideRatsIndividually(p, s, true);
}

internal sealed class AuxiliaryReleaseMode5 : AuxiliaryRatsReleaseMode
{
    private static AuxiliaryReleaseMode5 _instance;
    public static AuxiliaryReleaseMode5 GetInstance() => _instance ??= new AuxiliaryReleaseMode5();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.HIDE_RATS;
    protected override void Apply(IPCBDataCore p, DetailCommandModeManager s) => ShowHideRatsCommand.Instance.ShowHideRatsIndividually(p, s, false);
}

internal sealed class AuxiliaryReleaseMode6 : AuxiliaryRatsReleaseMode
{
    private static AuxiliaryReleaseMode6 _instance;
    public static AuxiliaryReleaseMode6 GetInstance() => _instance ??= new AuxiliaryReleaseMode6();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.SHOW_RATS_COMPONENT;
    protected override void Apply(IPCBDataCore p, DetailCommandModeManager s) => ShowHideRatsCommand.Instance.ShowHideRatsComponent(p, s, true);
}

internal sealed class AuxiliaryReleaseMode7 : AuxiliaryRatsReleaseMode
{
    private static AuxiliaryReleaseMode7 _instance;
    public static AuxiliaryReleaseMode7 GetInstance() => _instance ??= new AuxiliaryReleaseMode7();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.HIDE_RATS_COMPONENT;
    protected override void Apply(IPCBDataCore p, DetailCommandModeManager s) => ShowHideRatsCommand.Instance.ShowHideRatsComponent(p, s, false);
}

// Release handlers 1-3 (by the router's order: CREATE_ROUTEMULTIPLE, SET_NETCOLOR, DELETE_NETCOLOR). Their presses start
// an area drag as the rats presses do (the multi-route press in RouteStart); the release ends it through the selection
// release and hands the picked objects on: the multi-route start (StartRouteMultiple reads the selected tracks, pads
// and vias; RouteMultiple enters the tool, as the multi-route's double click does after its fix),
// SetNetColorCommand.SetNetColor (reads the prioritised highlight, else the selection, and which nothing else calls) with
// the colour of the colour palette, or with 0, the colour a net without a setting has (its undo puts 0 back).

/// <summary>A release that selects what the click or drag took in and hands the selection on.</summary>
internal abstract class AuxiliarySelectReleaseMode : ExecuteModeBase
{
    protected abstract void Apply(IPCBDataCore p, DetailCommandModeManager s);

    public override OperationResult Execute2(IPCBDataCore p, int x, int y, DetailCommandModeManager s)
    {
        if (!p.Environment.IsLeftMouseDown)
        {
            return OperationResult.Continue;
        }
        using (p.Environment.CreateSection_DisableRedraw())
        {
            SelectReleaseMode.GetSelectReleaseMode().Execute2(p, x, y, s);
        }
        Apply(p, s);
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Continue;
    }
}

internal sealed class AuxiliaryReleaseMode1 : AuxiliarySelectReleaseMode
{
    private static AuxiliaryReleaseMode1 _instance;
    public static AuxiliaryReleaseMode1 GetInstance() => _instance ??= new AuxiliaryReleaseMode1();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE;
    protected override void Apply(IPCBDataCore p, DetailCommandModeManager s) => p.CommandManager.Commands.StartRouteMultiple.Exucecute();
}

internal sealed class AuxiliaryReleaseMode2 : AuxiliarySelectReleaseMode
{
    private static AuxiliaryReleaseMode2 _instance;
    public static AuxiliaryReleaseMode2 GetInstance() => _instance ??= new AuxiliaryReleaseMode2();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.SET_NETCOLOR;
    protected override void Apply(IPCBDataCore p, DetailCommandModeManager s)
    {
        var palette = Renrano.Interface.RenranoModule.UIDialog.ColorSelectDialog_GetInstance(p);
        if (palette != null)
        {
            SetNetColorCommand.Instance.SetNetColor(p, s, palette.GetSelectedColor());
        }
    }
}

internal sealed class AuxiliaryReleaseMode3 : AuxiliarySelectReleaseMode
{
    private static AuxiliaryReleaseMode3 _instance;
    public static AuxiliaryReleaseMode3 GetInstance() => _instance ??= new AuxiliaryReleaseMode3();
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.DELETE_NETCOLOR;
    protected override void Apply(IPCBDataCore p, DetailCommandModeManager s) => SetNetColorCommand.Instance.SetNetColor(p, s, 0);
}
