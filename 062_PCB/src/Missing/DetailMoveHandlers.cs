using System.Drawing;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

// The mouse-move handlers that DetailCommandRouter registers and no file holds, written as their siblings
// (CreateCircleDimensionCommand2, CreatePadStackCommand) are: the view follows the cursor, the temporary objects that the
// mode's press made are moved or redrawn, and the mouse point is kept.

/// <summary>A mouse-move handler that redraws the temporary objects of its mode.</summary>
internal abstract class TempPreviewMoveCommand : DetailCommandBase
{
    /// <summary>Updates the temporary objects for the cursor; a returned area is refreshed, else the temporaries are redrawn.</summary>
    protected virtual RectangleL? Update(IPCBDataCore p, int x, int y) => null;

    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        var updateRange = Update(p, x, y);
        if (updateRange.HasValue)
        {
            p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, updateRange.Value);
        }
        else
        {
            p.ActiveDocument.BeforeDrawTemporary();
            p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
            p.ActiveDocument.AfterDrawTemporary();
            p.ActiveDocument.SetDevice();
        }
        SetScreenPointCommand.Instance.Execute(p, x, y);
        return OperationResult.SUCCESS;
    }
}

/// <summary>
/// Corner dimension: before the press the navigator shows the radius or line shape under the cursor (the press takes
/// the first navigation object, an R dimension for a radius shape, a C dimension for a line); afterwards the temporary
/// dimension point follows the cursor.
/// </summary>
internal sealed class CreateCornerDimensionCommand2 : TempPreviewMoveCommand
{
    private static CreateCornerDimensionCommand2 _instance;
    private CreateCornerDimensionCommand2() { }
    public static CreateCornerDimensionCommand2 GetInstance() => _instance ??= new CreateCornerDimensionCommand2();

    protected override RectangleL? Update(IPCBDataCore p, int x, int y)
    {
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.FREE:
                return CreateDimensionNavigaterCommand.Instance.Execute(p, x, y,
                    CreateDimensionNavigaterCommand.NavigationMode.RadiusCenter | CreateDimensionNavigaterCommand.NavigationMode.LineCenter,
                    p.Environment.CurrentLayer);
            case PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR:
                var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
                var point = p.GetLogicPoint(new Point(x, y));
                foreach (var key in p.TempDataManager.Objects.Keys)
                {
                    if (p.TempDataManager.Objects[key] is AbstractDimension dimension)
                    {
                        dimension.SharedPointX = point.X;
                        dimension.SharedPointY = point.Y;
                        if (setting.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
                        {
                            dimension.MoveTextPointToCenter();
                        }
                    }
                }
                return null;
        }
        return null;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CORNERDIMENSION;
}

/// <summary>
/// Net length tuning: after the press split the track (both halves start at the pressed point), the half nearest the
/// cursor is meandered (RouteLogic.TuningRouteLength) from that point up to the cursor's foot on it, towards the net's
/// desired length; the press after fixes the temporary routes.
/// </summary>
internal sealed class TuningNetLengthsCommand3 : TempPreviewMoveCommand
{
    private static TuningNetLengthsCommand3 _instance;
    private TuningNetLengthsCommand3() { }
    public static TuningNetLengthsCommand3 GetInstance() => _instance ??= new TuningNetLengthsCommand3();

    protected override RectangleL? Update(IPCBDataCore p, int x, int y)
    {
        var info = p.Environment.TempEnv.TuningNetLengthsInfo;
        if (p.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.UNDECIDED_ANCHOR || info == null) return null;
        var near = RouteLogic.GetMostNearOrthogonalPoint(info.Segments, p.GetLogicPoint(new Point(x, y)));
        if (near == null) return null;
        var routes = info.Segments.SelectMany(s => s).ToList();
        long total = info.SameNetNotTuningTargetLengths + RouteLogic.CalcRouteLength(routes);
        var hits = p.DataManager.Objects.RouteIDs.Where(id => !p.Environment.IgnoreAndMustBeDeletedIds.Contains(id)).Select(id => p.DataManager.Objects[id]).Concat(routes).ToList();
        foreach (var old in p.TempDataManager.Objects.Objects.ToList()) p.TempDataManager.Objects.Remove(old);
        foreach (var route in routes)
        {
            var pieces = route == near.Type2 ? RouteLogic.TuningRouteLength(p, route, near.Type3, hits, info.DesiredNetLengths, ref total) : new AbstractData[] { route };
            foreach (var piece in pieces) p.TempDataManager.Objects.Add(piece);
        }
        return null;
    }
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.TUNING_NETLENGTHS;
}

/// <summary>Differential pair length tuning: redraws the pair routes that the press put in the temporary data.</summary>
internal sealed class TuningDifferentialPairNetLengthsCommand3 : TempPreviewMoveCommand
{
    private static TuningDifferentialPairNetLengthsCommand3 _instance;
    private TuningDifferentialPairNetLengthsCommand3() { }
    public static TuningDifferentialPairNetLengthsCommand3 GetInstance() => _instance ??= new TuningDifferentialPairNetLengthsCommand3();
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS;
}

/// <summary>
/// Panel placement: the temporary panel follows the cursor (its first object's point on the cursor, the others kept
/// in place to it) until the press (CreatePanelCommand) fixes it.
/// </summary>
internal sealed class CreatePanelCommand2 : TempPreviewMoveCommand
{
    private static CreatePanelCommand2 _instance;
    private CreatePanelCommand2() { }
    public static CreatePanelCommand2 GetInstance() => _instance ??= new CreatePanelCommand2();

    protected override RectangleL? Update(IPCBDataCore p, int x, int y)
    {
        var ids = p.TempDataManager.Objects.Keys.ToList();
        if (ids.Count == 0) return null;
        var process = p.GetLogicPoint(new Point(x, y));
        var first = p.TempDataManager.Objects[ids[0]];
        long dx = process.X - first.SharedPointX;
        long dy = process.Y - first.SharedPointY;
        foreach (var id in ids)
        {
            var d = p.TempDataManager.Objects[id];
            d.SharedPointX = d.SharedPointX + dx;
            d.SharedPointY = d.SharedPointY + dy;
        }
        return null;
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_PANEL;
}
