/*
 * Draws rectangular cutouts inside an existing void and checks each one against that void before
 * committing it. HandleMouseDown runs a three-state click cycle. With no mode, it takes the first
 * navigation object's target as the void. The next click starts a temporary cutout, and the click
 * after that validates it with CheckVoidConflict. A cutout that passes is committed through
 * FixCutoutCommand, and the listed coppers are re-poured. Unless messages are suppressed, each
 * failing check highlights the void and raises a notify message.
 */
using System;
using Renrano.Interface.Manager;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Type;
using static System.Renrano_;
using Point = System.Drawing.Point;
using PourToCopperCommand = Renrano.Command.PCB.DetailCommand.PourToCopperCommand;

sealed class RectangleCutoutCommand2 : PressModeBase
{
    /// <summary>
    /// Created on the first GetInstance call; the private constructor leaves GetInstance as the
    /// only way to get an instance.
    /// </summary>
    private static RectangleCutoutCommand2 _instance;
    private RectangleCutoutCommand2() { }

    public static RectangleCutoutCommand2 GetInstance()
    {
        if (_instance == null) _instance = new RectangleCutoutCommand2();
        return _instance;
    }
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT;

    /// <summary>
    /// Returns true at the first temp object that conflicts with its void. An object whose
    /// ItemTypeBit is exactly PATH plus Polygon is checked as a cutout against its parent void.
    /// That void comes from the object's own ParentData, or else from the main-data object with the
    /// same ID. Any other object that is a void with inner cutouts has each of those cutouts
    /// checked against itself.
    /// </summary>
    public static bool ConflictsWithTempVoids(IPCBDataCore DataCore)
    {
        foreach (AbstractData pObject in DataCore.TempDataManager.Objects.Objects)
        {
            if (pObject.ItemTypeBit == (PCBItemType.BitType.PATH | PCBItemType.BitType.Polygon))
            {
                AbstractVoid p = null;
                if (pObject.ParentData != null) p = pObject.ParentData as AbstractVoid;
                else if (DataCore.DataManager.Objects.AllObjectsContainsKey(pObject.ID))
                    p = DataCore.DataManager.Objects[pObject.ID].ParentData as AbstractVoid;

                // A cutout whose parent cannot be resolved to a void is skipped.
                if (p != null && 
                    CheckVoidConflict(DataCore, p, ((Cutout)pObject).GetClearanceVectors()))
                    return true;
                continue;
            }

            if (pObject.SharedInnerObjects == null) continue;

            if (!pObject.SharedInnerObjects.Cutouts.Any()) continue;
            var void_c = pObject as AbstractVoid;
            if (void_c == null) continue;

            foreach (AbstractData obj in void_c.SharedInnerObjects.Cutouts)
            {
                Cutout inner_c = (Cutout)obj;
                if (CheckVoidConflict(DataCore, void_c, inner_c.GetClearanceVectors()))
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The split check runs only when the hit check passes, so at most one message is raised.
    /// </summary>
    public static bool CheckVoidConflict(IPCBDataCore DataCore, AbstractVoid c, Vectors cutout_vectors, bool isSuppressingErrorMessage = false) =>
        CheckVectorHit(DataCore, c, cutout_vectors, isSuppressingErrorMessage) ||
        CheckVectorSplit(DataCore, c, cutout_vectors, isSuppressingErrorMessage);

    /// <summary>
    /// Three cases count as a conflict, in this order. GetHitOrContainsAny finds nothing between
    /// the two outlines. The hit points collapse to fewer than two distinct points. The cutout
    /// contains or lies on all of the void's clearance vectors.
    /// </summary>
    public static bool CheckVectorHit(IPCBDataCore DataCore, AbstractVoid c, Vectors cutout_vectors, bool isSuppressingErrorMessage = false)
    {
        bool isBreak = false;

        var cVectors = c.GetClearanceVectors();

        var hitInterval = cVectors.GetHitOrContainsAny(cutout_vectors, (RectangleLClass)null);
        if (hitInterval == null)
        {
            isBreak = true;
        }
        if (isBreak == false)
        {
            var hit =cVectors.GetHit(cutout_vectors);
            if(hit!= null)
            {  // if point on vertex
                // Hits of (5,5) and (5,5) make one distinct point, so touching at a single vertex
                // is a conflict; a null hit skips this test.
                if (new HashSet<PointL>(hit).Count < 2)
                    isBreak = true;
            }
            // all point in either inner polygon or outer polygon
            if (isBreak == false && cutout_vectors.ContainsOrOnlineAllVector(cVectors))
                isBreak = true;
        }

        if (isBreak)
        {
            if (isSuppressingErrorMessage == false)
            {
                ObjectHighLightFilter.AddAndGetCleanFilter(DataCore).AddFilter(c);
                DataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message._1280));
            }
        }
        return isBreak;
    }

    /// <summary>
    /// Tests the other cutout's clearance outline against the void's outline and against the
    /// outlines of the void's inner cutouts on the void's layer. It returns true at the first hit
    /// from GetHitAny. With isIncludingSameCutout false, the inner cutout with cutout_other's ID is
    /// left out, so a cutout is not tested against itself.
    /// </summary>
    public static bool CheckCutoutConflict(IPCBDataCore DataCore, AbstractVoid c, Cutout cutout_other, bool isIncludingSameCutout, bool isSuppressingErrorMessage = false)
    {
        var collector = new List<Vectors>();
       
        collector.Add(c.GetClearanceVectors());
      
        foreach (AbstractData obj in c.SharedInnerObjects.Cutouts)
        {
            if (!isIncludingSameCutout && obj.ID == cutout_other.ID)
                continue;

            collector.Add(obj.GetClearanceVectors(c.SharedLayer));
        }
        var cutout_other_vecs = cutout_other.GetClearanceVectors();

        foreach (var colVec in collector)
        {
            if (colVec.GetHitAny(cutout_other_vecs) != null)
            {
                if (isSuppressingErrorMessage == false)
                {
                    ObjectHighLightFilter.AddAndGetCleanFilter(DataCore).AddFilter(c);
                    DataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message._3270));
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Splits the void's clearance outline by the cutout and drops the pieces that lie within or on
    /// the cutout. If two or more pieces remain, the check fails. Fewer than two pieces, before or
    /// after the drop, passes, and so does a null void. The do/while(false) only lets the first
    /// test break out to return false.
    /// </summary>
    public static bool CheckVectorSplit(IPCBDataCore DataCore, AbstractVoid c, Vectors cutout_vectors, bool isSuppressingErrorMessage = false)
    {
        if (c == null)
            return false;

        do
        {
            var finalVectors = SplitDataCommand.Instance.SplitVectorsWithOtherVectors(c.GetClearanceVectors(), cutout_vectors);

            if (finalVectors.Count < 2)
                break;

            // ToArray copies the pieces so they can be removed from finalVectors inside the loop.
            foreach (var item in finalVectors.ToArray())
            {
                if (cutout_vectors.ContainsOrOnlineAllVector(item))
                    finalVectors.Remove(item);
                    
            }
            if (finalVectors.Count >= 2)
            {
                if (isSuppressingErrorMessage == false)
                {
                    ObjectHighLightFilter.AddAndGetCleanFilter(DataCore).AddFilter(c);
                    DataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message._3280));
                }

                return true;
            }
        }
        while (false);
        return false;
    }

    public override OperationResult HandleMouseDown(IPCBDataCore DataCore, int x, int y, DetailCommandModeManager commandManager)
    {
        
        AbstractModeSetting ps = DataCore.Environment.GetModeSetting(DataCore.CommandManager.CurrentType);
        do
        {
            PointL p = DataCore.GetLogicPoint(new Point(x, y));

            switch (DataCore.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.None:
                    // With no navigation object, the click only refreshes. The target ID stays the
                    // void for every later cutout. Switching to its layer gives new cutouts that
                    // layer through CurrentLayer.
                    if ((DataCore.TempDataManager.NavigationObjects.Count > 0))
                    {
                        var ob = DataCore.TempDataManager.NavigationObjects.First();
                        DataCore.Environment.CreatingVoidTargetID = ob.TargetID;
                        DataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.CreatingObject;
                        DataCore.TempDataManager.Clear();
                        DataCore.CommandManager.Commands.SetCurrentLayer.Exucecute(ob.TargetObject.SharedLayer);
                    }
                    break;
                case PCBEnvironment.PCBCreatingMode.CreatingObject:
                    DataCore.RaiseGeneralNotifyEvent(string.Empty);

                    // The cutout starts as four vertexes on the click point, and
                    // CircleFirstClickPoint keeps that point as the anchor for the closing click.
                    Cutout c = new Cutout();
                    c.Layer = DataCore.Environment.CurrentLayer;
                    DataCore.TempDataManager.Objects.Add(c);
                    c.SharedPathVertexes.Add(new LinePathVertex(p.X, p.Y));
                    c.SharedPathVertexes.Add(new LinePathVertex(p.X, p.Y));
                    c.SharedPathVertexes.Add(new LinePathVertex(p.X, p.Y));
                    c.SharedPathVertexes.Add(new LinePathVertex(p.X, p.Y));
                    DataCore.Environment.CircleFirstClickPoint = p;
                    DataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.CompleteObject;
                    break;

                case PCBEnvironment.PCBCreatingMode.CompleteObject:
                    // A closing click on the anchor itself is ignored apart from the refresh.
                    if (DataCore.Environment.CircleFirstClickPoint == p) break;

                    // The temp cutout added by the previous click is taken as the first cutout ID
                    // in temp data.
                    var cur_c = DataCore.TempDataManager.Objects[DataCore.TempDataManager.Objects.CutoutIDs.First()] as AbstractVoid;
                    var cur_c_area = cur_c.GetArea();
                    // A zero width or height, as when all four vertexes still share one point,
                    // returns without refresh and stays in CompleteObject, so the next click tries
                    // again.
                    if (cur_c_area.Height == 0 || cur_c_area.Width == 0)
                        return OperationResult._SUCCESS;

                    var cur_vectors = cur_c.GetClearanceVectors();
                    var target_id = DataCore.Environment.CreatingVoidTargetID;
                    // Check that the cutout is combined with another cutout.
                    if (CheckVoidConflict(DataCore, DataCore.DataManager.Objects[target_id] as AbstractVoid, cur_vectors) == true)
                    {
                        // The rejected cutout is discarded and the mode returns to CreatingObject
                        // with the same target, so the next click starts a new rectangle.
                        DataCore.TempDataManager.Objects.Clear();
                        DataCore.TempDataManager.SelectedObjects.Clear();
                        DataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.CreatingObject;
                        DataCore.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult._SUCCESS;
                    }

                    // The commit, the re-pours and the highlight all run inside one
                    // CreateSection_SheetMultiEntryCommand scope, with FixCutoutCommand under a
                    // progress navigator of one sub-step.
                    using (DataCore.CreateSection_SheetMultiEntryCommand())
                    {
                        using (var x1 = ProgressNavigator.CreateNavigator())
                        using (var x2 = x1.CreateSubNavigator(1, 1))
                        using (x2.IncStepCreateSubNavigator())
                        {
                            FixCutoutCommand.Execute(DataCore, cur_c, cur_vectors, target_id);
                        }
                        foreach (var item in DataCore.Environment.TempEnv.CoppersNeedToBeREcalced)
                        {
                            PourToCopperCommand.Instance.Excecute(DataCore, DataCore.DataManager.Objects[item] as AbstractCopper, null, true);
                        }
                        // Clearing the list keeps a later cutout from re-pouring the same coppers.
                        DataCore.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();

                        DataCore.Environment.Highlite(DataCore.DataManager.Objects[target_id], DataCore);
                    }

                    DataCore.TempDataManager.Objects.Clear();
                    DataCore.TempDataManager.SelectedObjects.Clear();
                    // Going back to CreatingObject instead of None keeps the target void, so more
                    // rectangles can be drawn in it without picking it again.
                    DataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.CreatingObject;
                    break;
            }
        } while (false);
        DataCore.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult._SUCCESS;
    }
}
