/*
 * Places a pad dimension on a pad stack or via stack in two presses. In SELECT mode the first
 * navigation object is accepted only if it is a pad or via stack shape and passes a layer check on
 * the mode setting's target layer. A temporary PadDimension bound to the target ID and that layer
 * is then added, and the mode moves to SHEET_ENTRY. The next press commits it and resets to
 * SELECT, unless the online DRC check returns true, which only drops the navigation objects.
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

internal sealed class CreatePadDimensionCommandMode : PressModeBase
{
    private static CreatePadDimensionCommandMode instance;

    private CreatePadDimensionCommandMode()
    {
    }

    public static CreatePadDimensionCommandMode GetInstance()
    {
        if (CreatePadDimensionCommandMode.instance == null)
            CreatePadDimensionCommandMode.instance = new CreatePadDimensionCommandMode();
        return CreatePadDimensionCommandMode.instance;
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
                    // A rejected target ends the press without the closing refresh.
                    if (!ShapeChecker.Instance.IsPadStackShape(targetObject) && !ShapeChecker.Instance.IsViaStackShape(targetObject))
                        return OperationResult.SUCCESS;
                    int sharedTargetLayer = modeSetting1.SharedTargetLayer;
                    string sharedTargetLayerType = modeSetting1.SharedTargetLayerType;
                    PadStack padStack = targetObject as PadStack;
                    // Example: a target layer the stack does not contain still passes when the
                    // target layer type equals the table string 85304 and SharedDrill is non-null;
                    // otherwise the press ends here.
                    if (!padStack.ContainsLayer(sharedTargetLayer, sharedTargetLayerType) && (!(sharedTargetLayerType == StringTable.GetString(85304)) || padStack.SharedDrill == null))
                        return OperationResult.SUCCESS;
                    p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.PER_POINT;
                    PointL ep = p.GetOldPoint();
                    (int, string)? createLayer = (modeSetting1 as Renrano.Data.Interface.ICreateLayerSetting)?.GetCreateLayer(p.Environment.LayerSetting);
                    // The layer falls back to the current layer and type when the setting is not
                    // an ICreateLayerSetting or yields no value.
                    int layer = createLayer.HasValue ? createLayer.Value.Item1 : p.Environment.CurrentLayer;
                    string layerType = createLayer.HasValue ? createLayer.Value.Item2 : p.Environment.CurrentLayerType;
                    UnitType unitType = p.Environment.Unit.ToUnitType();
                    AbstractDimension.AbstractDimensionArguments arguments = AbstractDimension.CreateArguments(modeSetting1, unitType, ep.X, ep.Y, layer, layerType);
                    arguments.DimensionLineThickness = modeSetting1.GetThickness((IPCBDataCoreInfo) p);
                    // The target layer and type are stored with the dimension, apart from the
                    // layer it is drawn on.
                    PadDimension padDimension = new PadDimension(arguments, modeSetting1.SharedPadDimensionType, targetObject.ID, sharedTargetLayer, sharedTargetLayerType);
                    p.TempDataManager.Objects.Add((AbstractData) padDimension);
                    p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SHEET_ENTRY;
                }
                break;
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SHEET_ENTRY:
                // A true DRC result keeps the temp dimension and stays in SHEET_ENTRY.
                if (new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p).Check())
                {
                    p.TempDataManager.NavigationObjects.Clear();
                    CommandResponse commandResponse = p.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.SUCCESS;
                }
                using (p.CreateSection_SheetMultiEntryCommand())
                    FixTempObjectsCommand.Instance.Execute(p);
                // Temp data is cleared only after the section has been disposed.
                p.TempDataManager.Clear(true);
                p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SELECT;
                p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.NONE;
                p.Environment.ColorFilter?.Clear();
                break;
        }
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_PADDIMENSION;
}
