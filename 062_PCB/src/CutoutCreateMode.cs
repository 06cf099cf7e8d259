/*
 * Commits a drawn cutout against the void whose ID is held in CreatingVoidTargetID. With exactly
 * one temporary cutout, the path is revised and split into optimized clearance vector outlines.
 * Each outline is checked for conflict with that void, and a single conflict abandons the whole
 * batch. Otherwise every outline becomes a Cutout on the current layer, and FixCutoutCommand
 * commits them together under a progress navigator. Queued coppers are then poured again and the
 * target is highlighted. Everything from path revision onward runs in one multi-entry command
 * section, and the mode ends in AREA_SELECTING.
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
using PourToCopperCommand = Renrano.Command.PCB.DetailCommand.PourToCopperCommand;

/// <summary>
/// くりぬきエリア作成の確定
/// </summary>
internal sealed class CutoutCreateMode : CreateModeBase
{
    private static CutoutCreateMode _Instance = null;

    private CutoutCreateMode()
    {
    }

    public static CutoutCreateMode GetCutoutCreateMode()
    {
        if (_Instance == null)
        {
            _Instance = new CutoutCreateMode();
        }
        return _Instance;
    }

    public override Renrano.Utility.Type.OperationResult ExecuteCreate(Renrano.Interface.Manager.IPCBDataCore p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s)
    {
        // Anything other than exactly one temporary cutout returns success with no change.
        if (p.TempDataManager.Objects.CutoutIDs.Count() != 1)
        {
            return Renrano.Utility.Type.OperationResult.SUCCESSED;
        }

        using (IDisposable _ = p.CreateSection_SheetMultiEntryCommand())
        {
            PointL basePoint = p.GetOldPoint();
            
            Cutout obj;
            {
                AbstractData min_length = p.TempDataManager.Objects[p.TempDataManager.Objects.CutoutIDs.First()];
                var TempDataobject = p.TempDataManager.NavigationObjects;
                AbstractModeSetting mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

                obj = PathVertexLogic.ToRevisionedPath(p, min_length, mode, TempDataobject) as Cutout;


                // If the revised path is not a Cutout, only a refresh runs; the section opened
                // above is still disposed by its using block on return.
                if (obj == null)
                {
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return Renrano.Utility.Type.OperationResult.SUCCESSED;
                }
            }

            // Outlines are collected first and committed in one call, so a conflict on any outline
            // means none of them is committed.
            Dictionary<Cutout, Vectors> dic = new Dictionary<Cutout, Vectors>();
            int target = p.Environment.CreatingVoidTargetID;
            foreach (var vect in ((Cutout)obj).GetClearanceVectors().ToOptimizedVectors())
            {
                // On a conflict the temporary and selected objects are dropped and the mode
                // returns to AREA_SELECTING so the user can pick again; outlines already built are
                // dropped along with the dictionary.
                if (RectangleCutoutCommand2.CheckVoidConflict(p, p.DataManager.Objects[target] as AbstractVoid, vect, false))
                {
                    p.TempDataManager.Objects.Clear();
                    p.TempDataManager.SelectedObjects.Clear();

                    p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AREA_SELECTING;
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return Renrano.Utility.Type.OperationResult.SUCCESSED;
                }

                // New cutouts take the current layer, not the layer of the drawn path.
                Cutout buf = new Cutout() { Layer = p.Environment.CurrentLayer };
                
                buf.SharedPathVertexes.AddRange(vect.ToPathVertex(true));

                dic[buf] = vect;
            }

            // Nested navigators with counts of one wrap the single FixCutoutCommand call as one
            // progress step.
            using (var client = ProgressNavigator.CreateNavigator())
            {
                using (var subClient = client.CreateSubNavigator(1, 1))
                {
                    using (subClient.IncStepCreateSubNavigator(1))
                    {
                        FixCutoutCommand.Execute(p, dic, target);
                    }
                }
            }
            // After the cutouts are fixed, each copper listed in CoppersNeedToBeREcalced is poured
            // again, and the list is then cleared so the next run starts empty.
            foreach (var id in p.Environment.TempEnv.CoppersNeedToBeREcalced)
            {
                PourToCopperCommand.Instance.Excecute(p, p.DataManager.Objects[id] as AbstractCopper, null, true);
            }
            p.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();
            // The target void is highlighted after the coppers are poured, so the highlight
            // reflects the final data.
            p.Environment.Highlite(p.DataManager.Objects[target], p);
            p.TempDataManager.Objects.Clear();

            p.TempDataManager.SelectedObjects.Clear();

        }

        p.TempDataManager.Objects.Clear();
        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.AREA_SELECTING;
        p.CommandManager.Commands.Refresh.Exucecute();

        return Renrano.Utility.Type.OperationResult.SUCCESSED;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.CREATE_CUTOUT; }
    }
}
