/*
 * Places a length dimension on a line-shaped object in two presses. In SELECT mode the first
 * navigation object becomes the target. A temporary LengthDimension, anchored at the last logical
 * point and tied to the target's ID, is added, and the mode moves to SHEET_ENTRY. The next press
 * commits the temp objects inside a sheet multi-entry section, clears them and returns to SELECT
 * with snapping off. If the online DRC check returns true instead, only the navigation objects are
 * dropped.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

#nullable disable
namespace Renrano.Command.PCB;

internal sealed class CreateLengthDimensionCommandMode : PressModeBase
{
    private static CreateLengthDimensionCommandMode instance;

    private CreateLengthDimensionCommandMode()
    {
    }

    public static CreateLengthDimensionCommandMode GetInstance()
    {
        if (CreateLengthDimensionCommandMode.instance == null)
            CreateLengthDimensionCommandMode.instance = new CreateLengthDimensionCommandMode();
        return CreateLengthDimensionCommandMode.instance;
    }

    public override OperationResult HandleMouseDown(
      IPCBDataCore p,
      int x,
      int y,
      DetailCommandModeManager ab)
    {
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SELECT:
                AbstractModeSetting modeSetting1 = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
                // With nothing under the cursor, the press only refreshes.
                if (p.TempDataManager.NavigationObjects.Count > 0)
                {
                    AbstractData targetObject = p.TempDataManager.NavigationObjects.First<NavigationObject>().TargetObject;
                    // A target that is not a line shape ends the press early, without the closing
                    // refresh.
                    if (!ShapeChecker.Instance.IsLineShape(targetObject))
                        return OperationResult.SUCCESS;
                    p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.PER_POINT;
                    PointL logicalPointPoint = p.GetOldPoint();
                    (int, string)? createLayer = (modeSetting1 as Renrano.Data.Interface.ICreateLayerSetting)?.GetCreateLayer(p.Environment.LayerSetting);
                    // The layer comes from the mode setting when that setting implements
                    // ICreateLayerSetting and yields a value; otherwise the current layer and
                    // layer type are used.
                    int layer = createLayer.HasValue ? createLayer.Value.Item1 : p.Environment.CurrentLayer;
                    string layerType = createLayer.HasValue ? createLayer.Value.Item2 : p.Environment.CurrentLayerType;
                    UnitType unitType = p.Environment.Unit.ToUnitType();
                    AbstractDimension.AbstractDimensionArguments arguments = AbstractDimension.CreateArguments(modeSetting1, unitType, logicalPointPoint.X, logicalPointPoint.Y, layer, layerType);
                    // The dimension line thickness is taken from the mode setting for the current
                    // data core.
                    arguments.DimensionLineThickness = modeSetting1.GetThickness((IPCBDataCoreInfo) p);
                    LengthDimension lengthDimension = new LengthDimension(arguments, modeSetting1.SharedLengthDimensionType, targetObject.ID);
                    p.TempDataManager.Objects.Add((AbstractData) lengthDimension);
                    p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SHEET_ENTRY;
                }
                break;
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SHEET_ENTRY:
                // A true DRC result keeps the temp dimension and stays in SHEET_ENTRY; only the
                // navigation objects are dropped.
                if (new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p).Check())
                {
                    p.TempDataManager.NavigationObjects.Clear();
                    CommandResponse commandResponse = p.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.SUCCESS;
                }
                // The section is disposed right after the commit and before the temp data is
                // cleared.
                using (p.CreateSection_SheetMultiEntryCommand())
                    FixTempObjectsCommand.Instance.Execute(p);
                p.TempDataManager.Clear(true);
                p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SELECT;
                p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.NONE;
                p.Environment.ColorFilter?.Clear();
                break;
        }
        // Any other creating mode gets only this refresh.
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION;
}
