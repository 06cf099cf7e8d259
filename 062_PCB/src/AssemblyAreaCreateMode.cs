/*
 * Commits a drawn assembly area. When the temporary data holds exactly one assembly area, its path
 * is revised by PathVertexLogic and split into optimized clearance vector outlines. Each outline
 * is committed as its own AssemblyArea through FixTempObjectsCommand, all inside one multi-entry
 * command section. GetAssemblyAreaCreateMode hands out a single lazily created instance.
 * Afterwards the temporary objects are cleared, the creating mode goes back to NONE and the view
 * is refreshed.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Resources.Properties;
using Renrano.Type;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

/// <summary>
/// 組立エリア作成の確定
/// </summary>
internal sealed class AssemblyAreaCreateMode : CreateModeBase
{
    private static AssemblyAreaCreateMode _Instance = null;

    private AssemblyAreaCreateMode()
    {
    }

    public static AssemblyAreaCreateMode GetAssemblyAreaCreateMode()
    {
        if (_Instance == null)
        {
            _Instance = new AssemblyAreaCreateMode();
        }
        return _Instance;
    }

    public override Renrano.Utility.Type.OperationResult ExecuteCreate(Renrano.Interface.Manager.IPCBDataCore p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s)
    {
        // With zero or several temporary assembly areas there is nothing definite to commit, so
        // the call returns success and leaves all state as it was.
        if (p.TempDataManager.Objects.AssemblyAreaIDs.Count() != 1)
        {
            return Renrano.Utility.Type.OperationResult.SUCCESSED;
        }

        PointL basePoint = p.GetOldPoint();

        AssemblyArea obj;
        {
            AbstractData min_length = p.TempDataManager.Objects[p.TempDataManager.Objects.AssemblyAreaIDs.First()];
            var TempDataobject = p.TempDataManager.NavigationObjects;
            AbstractModeSetting mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

            obj = PathVertexLogic.ToRevisionedPath(p, min_length, mode, TempDataobject) as AssemblyArea;


            // When the revised path is not an AssemblyArea, the 'as' cast gives null and only a
            // refresh runs; the temporary objects and creating mode are left unchanged.
            if (obj == null)
            {
                p.CommandManager.Commands.Refresh.Exucecute();
                return Renrano.Utility.Type.OperationResult.SUCCESSED;
            }
        }

        // Every object fixed in the loop falls inside one section from
        // CreateSection_SheetMultiEntryCommand, which ends when the using block disposes it.
        using (IDisposable _ = p.CreateSection_SheetMultiEntryCommand())
        {
            var makedvects = ((AssemblyArea)obj).GetClearanceVectors().ToOptimizedVectors();

            foreach (var vect in makedvects)
            {
                // Each outline becomes a new area that copies SharedHeight and SharedLayer from
                // the revised path, so one drawn shape can yield several committed areas.
                AssemblyArea buf = new AssemblyArea(((AbstractData)obj).SharedHeight, ((AbstractData)obj).SharedLayer);
                
                buf.SharedPathVertexes.AddRange(vect.ToPathVertex(true));

                // FixObject is called with -1 and returns the new object's ID; the committed
                // object is looked up by that ID and added as a handle in the temporary data.
                var id = FixTempObjectsCommand.Instance.FixObject(p, -1, buf);
                p.TempDataManager.AddHandle(p.DataManager.Objects[id]);
            }


            p.TempDataManager.Objects.Clear();
        }
        p.TempDataManager.Objects.Clear();

        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.NONE;
        p.CommandManager.Commands.Refresh.Exucecute();

        return Renrano.Utility.Type.OperationResult.SUCCESSED;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA; }
    }
}
