/*
 * Commits a drawn design rule area. When the temporary data holds exactly one design rule area,
 * its path is revised, split into optimized clearance vector outlines, and each outline is
 * committed as a separate DesignRuleArea through FixTempObjectsCommand. All of this runs within
 * one multi-entry command section. Afterwards the temporary objects are cleared, the creating mode
 * is set to NONE and the view is refreshed.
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
/// デザインルールエリア作成の確定
/// </summary>
internal sealed class DesignRuleAreaCreateMode : CreateModeBase
{
    private static DesignRuleAreaCreateMode _Instance = null;

    private DesignRuleAreaCreateMode()
    {
    }

    public static DesignRuleAreaCreateMode GetDesignRuleAreaCreateMode()
    {
        if (_Instance == null)
        {
            _Instance = new DesignRuleAreaCreateMode();
        }
        return _Instance;
    }

    public override Renrano.Utility.Type.OperationResult ExecuteCreate(Renrano.Interface.Manager.IPCBDataCore p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s)
    {
        // Returns success without changes unless exactly one temporary design rule area exists.
        if (p.TempDataManager.Objects.DesignRuleAreaIDs.Count() != 1)
        {
            return Renrano.Utility.Type.OperationResult.SUCCESSED;
        }

        PointL basePoint = p.GetOldPoint();

        DesignRuleArea obj;
        {
            AbstractData min_length = p.TempDataManager.Objects[p.TempDataManager.Objects.DesignRuleAreaIDs.First()];
            var TempDataobject = p.TempDataManager.NavigationObjects;
            AbstractModeSetting mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

            obj = PathVertexLogic.ToRevisionedPath(p, min_length, mode, TempDataobject) as DesignRuleArea;


            // If the revised path is not a DesignRuleArea, only a refresh runs and the creating
            // mode stays as it was.
            if (obj == null)
            {
                p.CommandManager.Commands.Refresh.Exucecute();
                return Renrano.Utility.Type.OperationResult.SUCCESSED;
            }
        }

        using (IDisposable _ = p.CreateSection_SheetMultiEntryCommand())
        {

            foreach (var vect in ((DesignRuleArea)obj).GetClearanceVectors().ToOptimizedVectors())
            {

                // Each new area takes the current layer instead of copying layer or height from
                // the revised path.
                DesignRuleArea buf = new DesignRuleArea() {Layer = p.Environment.CurrentLayer };

                buf.SharedPathVertexes.AddRange(vect.ToPathVertex(true));
                
                // The returned ID locates the committed object, which is then registered as a
                // handle in the temporary data.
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
        get { return PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA; }
    }
}
