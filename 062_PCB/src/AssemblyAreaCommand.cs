/*
 * Lets the user draw a rectangular assembly area with two clicks, using the creating-mode state
 * kept in p.Environment. The first click puts a new AssemblyArea into the temporary object store
 * and records the click in CircleFirstClickPoint. A second click elsewhere commits the temporary
 * objects inside one command section, gives the first committed object to AddHandle, clears the
 * store and returns to NotCreating. Every path returns OperationResult.Cancel.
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

sealed class AssemblyAreaCommand : PressModeBase
{
    static AssemblyAreaCommand _instance = null;
    AssemblyAreaCommand()
    {
    }
    /// <summary>
    /// Creates the one shared instance on the first call; the private constructor leaves this as
    /// the only way to get it.
    /// </summary>
    public static AssemblyAreaCommand GetInstance()
    {
        if (_instance == null)
            _instance = new AssemblyAreaCommand();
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
                // The area's height comes from the current mode setting and its layer from the
                // current layer.
                var new_ = new AssemblyArea(modesetting.SharedHeight, p.Environment.CurrentLayer);
                p.TempDataManager.Objects.Add(new_);
                // The four vertices all start on the first click point, so the outline has zero
                // size; if they still coincide at the second click, the width/height test below
                // cancels the commit.
                new_.SharedPathVertexes.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));
                new_.SharedPathVertexes.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));
                new_.SharedPathVertexes.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));
                new_.SharedPathVertexes.Add(new LinePathVertex(snappedPoint.X, snappedPoint.Y));

                p.Environment.CircleFirstClickPoint = snappedPoint;
                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.StartCreating;
                break;

            case PCBEnvironment.PCBCreatingMode.StartCreating:
                RectangleLClass rectangle_area_;
                // A second click on the same point as the first only refreshes, so the mode stays
                // StartCreating and the user can click again.
                if (p.Environment.CircleFirstClickPoint != snappedPoint)
                {
                    // First() relies on the area added at the first click still being in the
                    // temporary store and throws if it is not.
                    rectangle_area_ = p.TempDataManager.Objects[p.TempDataManager.Objects.AssemblyAreaIDs.First()].GetArea(); 

                    // Returning here skips both refreshes and leaves the mode at StartCreating, so
                    // nothing is committed.
                    if (rectangle_area_.Height == 0 || rectangle_area_.Width == 0)
                        return OperationResult.Cancel;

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
            return PCBDetailCmdExecuteType.CREATE_RECTANGLE_ASSEMBLYAREA;
        }
    }
}
