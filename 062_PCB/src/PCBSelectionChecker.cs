/*
 * Decides whether the PCB object with the given id can be selected. An unknown id always fails,
 * and with isAll set any known id passes. Otherwise the object must pass visibility, the select
 * filter, layer checks and rules that depend on its kind.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;

internal sealed class PCBSelectionChecker
{
  public static bool CanSelectObject(IPCBDataCore core, bool isAll, int id)
  {
    if (core.DataManager.Objects.AllObjectsContainsKey(id))
    {
      AbstractData current = core.DataManager.Objects[id];
      if (!isAll)
      {
        // In footprint editing, attribute text is checked even when it is not visible.
        if (!(((IPCBDataCoreInfo) core).EditType.Equals((object) EditType.FootPrint) && current.ItemType == PCBItemType.AttributeText) && !current.SharedVisible)
          return false;
        if (!AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo) core, core.CommandManager.CurrentType, current))
          return false;
        // Rats skip the layer-setting check. An object on layer -1 with the string-table layer
        // type is rejected.
        if (current.ItemType != PCBItemType.Rat && !core.Environment.LayerSetting.CanSelect(current) || current.SharedLayer == -1 && current.SharedLayerType == StringTable.GetString(70673) || core.Environment.LayerSetting.isObjectOnLockedLayer(current))
          return false;
        switch (current.ItemType.ToBitType())
        {
          case PCBItemType.BitType.Component:
            // Locked components block selection only outside footprint editing.
            if (!((IPCBDataCoreInfo) core).EditType.Equals((object) EditType.FootPrint) && current.SharedIsLocked)
              return false;
            break;
          case PCBItemType.BitType.Attribute:
            // Reference attributes cannot be selected while reference display is off.
            if (current.SharedAttribute == DefinitionedAttribute.Reference.ToString() && !core.Environment.PCBDesignSetting.VisibleReference)
              return false;
            break;
        }
      }
      return true;
    }
    return false;
  }
}
