/*
 * Holds three press-mode commands for drawing shapes, and each picks its object type through
 * CommandType. RectangleCommand and PolygonCommand2 use two clicks: the first puts a shape into
 * the temporary store and moves to StartCreating, and the second runs an online design rule check
 * before committing through FixTempObjectsCommand. RestrictedAreaCommand passes its clicks on to
 * the FillObjectCreationMode base.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Type;
using System.Linq;

sealed class RectangleCommand : PressModeBase
{
    static RectangleCommand _instance = null;
    RectangleCommand()
    {
    }
    /// <summary>
    /// Creates the one shared instance on the first call; the private constructor leaves no other
    /// way to get it.
    /// </summary>
    public static RectangleCommand GetInstance()
    {
        if (_instance == null)
            _instance = new RectangleCommand();
        return _instance;
    }
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager commandModeManager)
    {
        var modesetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        var p1 = p.GetLogicPoint(new System.Drawing.Point(x, y));
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NotCreating:
                // The rectangle is built from the click point, the current line type, thickness,
                // corner radius and current layer; the first click point is also kept in
                // CircleFirstClickPoint.
                p.TempDataManager.Objects.Add(new Rectangle(0, 0, p1.X, p1.Y, 0, false, modesetting.SharedLineType, modesetting.GetThickness(p), modesetting.SharedArcCornerRadius, p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
                p.Environment.CircleFirstClickPoint = p1;
                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.StartCreating;
                p.CommandManager.Commands.Refresh.Exucecute();
                break;
            case PCBEnvironment.PCBCreatingMode.StartCreating:
                // Unlike the polygon, the rectangle has no same-point or zero-size test here; a
                // failed online check keeps StartCreating so the user can click again.
                if (new OnlineDRC(p).Check())
                {
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.Cancel;
                }
                // The commit runs inside one command section, and then the temporary store is
                // cleared so the next click starts a new rectangle.
                using (p.CreateSection_SheetMultiEntryCommand())
                    FixTempObjectsCommand.Instance.Execute(p);
                p.TempDataManager.Objects.Clear();
                
                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.NotCreating;
                p.CommandManager.Commands.Refresh.Exucecute();
                break;
            // Any other mode, including Creating, does nothing and does not refresh.
            default:
                break;

        }
        return OperationResult.Cancel; ;
    }
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_RECTANGLE;
        }
    }
}

sealed class PolygonCommand2 : PressModeBase
{
    static PolygonCommand2 _instance = null;
    PolygonCommand2()
    {
    }
    /// <summary>
    /// Creates the one shared instance on the first call; the private constructor allows no other
    /// way to get it.
    /// </summary>
    public static PolygonCommand2 GetInstance()
    {
        if (_instance == null)
            _instance = new PolygonCommand2();
        return _instance;
    }
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager commandModeManager)
    {
        var modesetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        var snappedPoint = p.GetLogicPoint(new System.Drawing.Point(x, y)); 
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NotCreating:
                p.TempDataManager.SelectedObjects.Clear();
                var new_ = new Polygon(p.Environment.CurrentLayer, p.Environment.CurrentLayerType);
                p.TempDataManager.Objects.Add(new_);
                // Four vertices at the click point start the polygon as a zero-size rectangle.
                new_.SharedPathVertexes.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));
                new_.SharedPathVertexes.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));
                new_.SharedPathVertexes.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));
                new_.SharedPathVertexes.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));

                p.Environment.CircleFirstClickPoint = snappedPoint;
                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.StartCreating;
                break;

            case PCBEnvironment.PCBCreatingMode.StartCreating:
                // A second click on the first point only refreshes, and the mode stays
                // StartCreating.
                if (p.Environment.CircleFirstClickPoint != snappedPoint)
                {
                    // The online check runs before the size test, so a check result cancels the
                    // commit even when the area has zero size.
                    if (new OnlineDRC(p).Check())
                    {
                        p.CommandManager.Commands.Refresh.Exucecute();                                            
                        return OperationResult.Cancel;
                    }

                    // First() needs the polygon added at the first click to still be in the
                    // temporary store.
                    var rectangle_area_ = p.TempDataManager.Objects[p.TempDataManager.Objects.PolygonIDs.First()].GetArea(); 
                    // A zero width or height returns without a refresh and keeps StartCreating.
                    if (rectangle_area_.Height == 0 || rectangle_area_.Width == 0)
                        return OperationResult.Cancel;
                    // AdjustVoidType runs before the command section opens, so its changes are
                    // made before FixTempObjectsCommand commits.
                    ConvertVoidTypeCommand.AdjustVoidType(p);
                    using (p.CreateSection_SheetMultiEntryCommand())
                    {
                        var ids = FixTempObjectsCommand.Instance.Execute(p);
                        if(ids.Count > 0)
                            p.TempDataManager.AddHandle(p.DataManager.Objects[ids.First()]);
                    }
                    p.CommandManager.Commands.Refresh.Exucecute();               
                    p.TempDataManager.Objects.Clear();
                    p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.NotCreating;                            
                }
                break;
        }
        p.CommandManager.Commands.Refresh.Exucecute();                                                   
        return OperationResult.Cancel;
    }
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_RECTANGLE_POLYGON;
        }
    }
}

sealed class RestrictedAreaCommand : FillObjectCreationMode
{
    static RestrictedAreaCommand _instance = null;
    RestrictedAreaCommand()
    {
    }
    /// <summary>
    /// Creates the one shared instance on the first call; the private constructor allows no other
    /// way to get it.
    /// </summary>
    public static RestrictedAreaCommand GetInstance()
    {
        if (_instance == null)
            _instance = new RestrictedAreaCommand();
        return _instance;
    }
    /// <summary>
    /// All click handling is left to FillObjectCreationMode; this class only supplies its own
    /// CommandType.
    /// </summary>
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager commandModeManager)
    {
        return base.HandleMouseDown(p, x, y, commandModeManager);
    }
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_RECTANGLE_RESTRICTEDAREA;
        }
    }
}
