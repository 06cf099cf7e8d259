/*
 * Runs the mouse-down steps for drawing a copper outline, as a three-state machine kept in
 * p.Environment.CreatingMode. In NotCreating, a click picks a net or pin from a highlighted or
 * navigation object and moves to StartCreating. In StartCreating, a click, or a Ctrl-click from
 * NotCreating, builds the DynamicCopper through AddNonCreating and moves to Creating. In Creating,
 * each click adds vertices to that copper, or closes it by running the double-click command when
 * the click hits the first vertex. Clicks that find nothing to pick count toward showing a
 * tutorial dialog.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;
using System.Linq;

sealed class CopperCommand2 : PressModeBase
{
    static CopperCommand2 _instance = null;
    CopperCommand2()
    {
    }
    public static CopperCommand2 GetInstance()
    {
        if (_instance == null)
            _instance = new CopperCommand2();
        return _instance;
    }

    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager commandModeManager)
    {
        var snappedPoint = p.GetLogicPoint(new Point(x, y));
        PointL p1 = snappedPoint;
        // With no temporary objects yet and an EditCopperOutlineSnap active, the snap's void ID,
        // vertex index and point are copied into the environment before any state handling.
        if (p.TempDataManager.Objects.Keys.Count() == 0)
        {
            if (p.Environment.CustomSnap is EditCopperOutlineSnap s)
            {
                p.Environment.CreatingVoidTargetID = s.SnappingVoidID;
                p.Environment.CreatingVoidIndex = s.SnappingVertexIndex;
                p.Environment.CreatingVoidClickPoint = new PointL(s.SnappingX, s.SnappingY);
            }
        }

        p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.NotCreating:
                // Ctrl skips the picking step and starts the copper at once with the current net
                // and pin.
                if (KeyState.Instance.IsControlKeyDown)
                {
                    AddNonCreating(p, p1);
                    break;
                }

                GetNavigationPropertyCommand.Instance.Execute(p);
                AbstractData creatingCopper = null;
                // The prioritised highlight wins only while it is still in HighlightObjects;
                // otherwise the first navigation object is used.
                if (p.Environment.TempEnv.PrioritisedHighlightdObject != null &&
                    p.Environment.TempEnv.HighlightObjects.Contains(p.Environment.TempEnv.PrioritisedHighlightdObject))
                    creatingCopper = p.Environment.TempEnv.PrioritisedHighlightdObject;
                else if (p.TempDataManager.NavigationObjects.Any())
                    creatingCopper = p.TempDataManager.NavigationObjects.First().TargetObject;
                if (creatingCopper != null)
                {
                    // Footprint editing takes the pin number from the picked object, while other
                    // edits take its net name and switch to a layer within its layer range that
                    // GetLayerWithin derives from the current layer.
                    if (p.EditType == EditType.FootPrint)
                    {
                        p.Environment.SelectedPinNumber = creatingCopper.SharedPinNo;
                    }
                    else
                    {
                        p.Environment.SelectedNetName = creatingCopper.SharedNetName;
                        p.CommandManager.Commands.SetCurrentLayer.Exucecute(
                            creatingCopper.GetLayerLength().GetLayerWithin(p.Environment.CurrentLayer));
                    }
                }
                else if (KeyState.Instance.IsControlKeyDown == false)
                {
                    // When nothing was picked, the method returns before the snap mode and
                    // creating mode change, so the next click starts over in NotCreating.
                    ShowCopperTutorial(p);
                    return OperationResult.Cancel;
                }
                p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.SnapToLine;
                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.StartCreating;
                SetScreenPointCommand.Instance.Execute(p, x, y);
                break;


            case PCBEnvironment.PCBCreatingMode.StartCreating:
                AddNonCreating(p, p1);
                break;
            case PCBEnvironment.PCBCreatingMode.Creating:
                p.TempDataManager.NavigationObjects.Clear();
                // First() expects the DynamicCopper created by AddNonCreating to be in the
                // temporary store.
                var ic = p.TempDataManager.Objects[p.TempDataManager.Objects.DynamicCopperIDs.First()];
                // A click exactly on the first vertex closes the outline through the double-click
                // command instead of adding a point.
                if (ic.SharedPathVertexes[0].SharedPointX == p1.X && ic.SharedPathVertexes[0].SharedPointY == p1.Y)
                {
                    p.CommandManager.Commands.DoubleClick.Exucecute();
                    return OperationResult.Cancel;
                }

                // If IsHitTailVertexes returns any objects, they are shown as navigation objects
                // and no vertex is added for this click.
                var temp = PathVertexLogic.IsHitTailVertexes(ic.SharedPathVertexes.ToList());
                if (temp.Count > 0)
                {
                    p.TempDataManager.NavigationObjects.AddRange(temp);
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.Cancel;
                }

                // Two vertices are added at the click point, the same pattern used when the copper
                // is built.
                ic.SharedPathVertexes.Add(new LinePathVertex(p1.X, p1.Y));
                ic.SharedPathVertexes.Add(new LinePathVertex(p1.X, p1.Y));
                break;
        }
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel; ;
    }
    /// <summary>
    /// Builds the DynamicCopper at the click point, puts it in the temporary store and moves the
    /// mode to Creating.
    /// </summary>
    void AddNonCreating(IPCBDataCore p, PointL p1)
    {
        var modesetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        var copper = new DynamicCopper(p.Environment.SelectedNetName
                                     , modesetting.SharedOuterThickness
                                     , modesetting.SharedInnerThickness, 0
                                     , modesetting.SharedIsItalic
                                     , modesetting.SharedUseMesh
                                     , modesetting.SharedPlaneFilledType
                                     , modesetting.SharedPlaneGridType
                                     , modesetting.SharedGridPitch
                                     , modesetting.SharedPlanePatternType
                                     , modesetting.SharedPatternDiameter
                                     , modesetting.SharedIsHoundstoothCheckPattern
                                     , modesetting.SharedPatternPitch
                                     , modesetting.SharedPatternOffsetX
                                     , modesetting.SharedPatternOffsetY
                                     , p.Environment.CurrentLayer);
        // Copies the selected pin number, which a footprint-edit pick sets earlier in the
        // NotCreating path.
        copper.AssingPad = p.Environment.SelectedPinNumber;
         
        // An empty or dummy net name is replaced by a new dummy net from OptimizeDummyNetCommand.
        if (copper.NetName.IsDummyNetOrEmptyNet() == true)
            copper.NetName = OptimizeDummyNetCommand.GetNewDummyNet(p, false);
        
        p.TempDataManager.Objects.Add(copper);
        // The three vertices start on the same point as the copper's starting outline.
        copper.SharedPathVertexes.Add(new LinePathVertex(p1.X, p1.Y));
        copper.SharedPathVertexes.Add(new LinePathVertex(p1.X, p1.Y));
        copper.SharedPathVertexes.Add(new LinePathVertex(p1.X, p1.Y));

        // This changes the shared mode setting itself, so SkewStreet stays changed to StreetSkew
        // after this command ends.
        if (modesetting.SharedLineBrokenType == LineBrokenType.SkewStreet)
            modesetting.SharedLineBrokenType = LineBrokenType.StreetSkew;
        
        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Creating;
    }

    /// <summary>
    /// Shows the copper tutorial only after repeated clicks on nothing, unless the "TutorialDialog"
    /// cache already marks this case as dismissed.
    /// </summary>
    public static void ShowCopperTutorial(IPCBDataCore p)
    {
        // Footprint editing uses its own cache key and dialog, so each case is dismissed on its
        // own.
        var caseName = "CopperTutorial";
        if (p.EditType == EditType.FootPrint)
            caseName = "CopperTutorialForEditFootprint";

        var ucache = Cache.Load("TutorialDialog");
        if (ucache != null && ucache.GetMetaValue(caseName).OrDefault(false))
        {
            return;
        }    

        // The counter is incremented before the test, so starting from 0 the first and second
        // empty clicks return and the third (counter 3) shows the dialog.
        if ( ++p.Environment.TempEnv.NumClickedOnNothing < 3 )
        {
            return;
        }

        if (p.EditType == EditType.FootPrint)
        {
            var dialog = RenranoModule.UIDialog.CopperTutorialForEditFootprintDialog_Create();
            dialog.ShowDialog();
            // The choice is saved only when the box is ticked and the cache loaded; otherwise the
            // counter resets to 0, and three more empty clicks are needed.
            if (dialog.DonotShowThisAgain && ucache != null)
            {
                ucache.SetMetaValue(caseName, dialog.DonotShowThisAgain.ToString());
                ucache.Save();
            }
            else
            {
                p.Environment.TempEnv.NumClickedOnNothing = 0;
            }
            return;
        }

        var d = RenranoModule.UIDialog.CopperTutorialDialog_Create();
        d.ShowDialog();
        // Leaving the box unticked resets the counter, so the dialog comes back after three more
        // empty clicks.
        if (!d.DonotShowThisAgain)
        {
            p.Environment.TempEnv.NumClickedOnNothing = 0;
            return;
        }

        // Without a cache the choice cannot be stored, so this is handled like leaving the box
        // unticked.
        if (ucache == null)
        {
            p.Environment.TempEnv.NumClickedOnNothing = 0;
            return;
        }

        // After this is saved, the meta check at the top returns early on later calls.
        ucache.SetMetaValue(caseName, d.DonotShowThisAgain.ToString());
        ucache.Save();
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_COPPER;
        }
    }
}
