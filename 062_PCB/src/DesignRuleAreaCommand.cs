/*
 * Lets the user draw a rectangular design rule area with two clicks, using the creating state kept
 * in p.Environment. The first click places a DesignRuleArea on the current layer in the temporary
 * store and records the point in CircleFirstClickPoint. A second click at a different point, with
 * the area having nonzero width and height, commits the temporary objects in one command section,
 * gives the first new object to AddHandle and resets to NotCreating. Every path returns
 * OperationResult.Cancel.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Type;
using System.Drawing;
using System.Linq;

sealed class DesignRuleAreaCommand : PressModeBase
{
    static DesignRuleAreaCommand _instance = null;
    DesignRuleAreaCommand()
    {
    }
    /// <summary>
    /// Creates the one shared instance on the first call; the private constructor allows no other
    /// way to get it.
    /// </summary>
    public static DesignRuleAreaCommand GetInstance()
    {
        if (_instance == null)
            _instance = new DesignRuleAreaCommand();
        return _instance;
    }
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager commandModeManager)
    {
        var modesetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        var snappedPoint = p.GetLogicPoint(new System.Drawing.Point(x, y));
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NotCreating:
                // Clearing the selection at the start keeps earlier selected objects out of the
                // new area's creation.
                p.TempDataManager.SelectedObjects.Clear();
                var new_ = new DesignRuleArea()
                {
                    Layer = p.Environment.CurrentLayer
                };
                p.TempDataManager.Objects.Add(new_);
                var ps = new_.SharedPathVertexes;
                // Four coincident vertices at the click give a zero-size outline, which the
                // width/height test rejects if it is still unchanged at the second click.
                ps.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));  
                ps.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));
                ps.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));
                ps.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));

                p.Environment.CircleFirstClickPoint = snappedPoint;
                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.StartCreating;
                break;

            case PCBEnvironment.PCBCreatingMode.StartCreating:
                RectangleLClass rectangle_area_;
                // Clicking the first point again only refreshes and keeps the StartCreating state.
                if (p.Environment.CircleFirstClickPoint != snappedPoint)
                {
                    // First() needs the area added by the first click to still be in the temporary
                    // store, and throws otherwise.
                    rectangle_area_ = p.TempDataManager.Objects[p.TempDataManager.Objects.DesignRuleAreaIDs.First()].GetArea();

                    // Returning here skips the refresh and leaves the mode at StartCreating, so
                    // the user can pick another corner.
                    if (rectangle_area_.Height == 0 || rectangle_area_.Width == 0)
                        return OperationResult.Cancel;

                    // The commit runs inside one command section; the first returned ID is looked
                    // up in the committed data and passed to AddHandle.
                    using (p.CreateSection_SheetMultiEntryCommand())
                    {
                        var ids = FixTempObjectsCommand.Instance.Execute(p);
                        if (ids.Count > 0)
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
            return PCBDetailCmdExecuteType.CREATE_RECTANGLE_DESIGNRULEAREA;
        }
    }
}
