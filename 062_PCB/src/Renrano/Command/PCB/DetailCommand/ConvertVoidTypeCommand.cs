/*
 * Maps a layer-type string to a PCB item type and uses that type to replace void objects in the
 * window's temporary data. AdjustVoidType reads the current layer type from the window environment
 * and derives the target type. It then walks a snapshot of the temporary objects and swaps each
 * void whose type differs for the result of Convert, keeping the original whenever Convert yields
 * null.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ConvertVoidTypeCommand
    {
        /// <summary>
        /// Matching is exact and case-sensitive, and anything unlisted falls through to Polygon,
        /// including a null string. For example, "DynamicCopper" gives DynamicCopper, while
        /// "dynamiccopper" or "Copper" gives Polygon.
        /// </summary>
        public static PCBItemType GetAppropriateItemType(IPCBDataCore window, string layerType)
        {
            PCBItemType itemType = PCBItemType.Polygon;
            switch (layerType)
            {
                case "AssemblyArea":
                    itemType = PCBItemType.AssemblyArea;
                    break;
                case "DynamicCopper":
                    itemType = PCBItemType.DynamicCopper;
                    break;
                case "DesignRuleArea":
                    itemType = PCBItemType.DesignRuleArea;
                    break;
                case "RouteRestrictedArea":
                    itemType = PCBItemType.RouteRestrictedArea;
                    break;
                case "DrillRestrictedArea":
                    itemType = PCBItemType.DrillRestrictedArea;
                    break;
                case "ComponentRestrictedArea":
                    itemType = PCBItemType.ComponentRestrictedArea;
                    break;
                case "HeightLimitArea":
                    itemType = PCBItemType.HeightLimitArea;
                    break;
                default:
                    break;
            }
            return itemType;
        }
        
        public static AbstractData Convert(IPCBDataCore window, AbstractData obj, string layerType, PCBItemType toType)
        {
            return null;
        }

        /// <summary>
        /// Converts the voids to the item type that matches the current layer type.
        /// </summary>
        public static void AdjustVoidType(IPCBDataCore window)
        {
            PCBItemType objectType = GetAppropriateItemType(window, window.Environment.CurrentLayerType);
            // Iterating a copy lets the loop remove and add objects in the live collection without
            // disturbing the sequence being enumerated.
            foreach (var obj in window.TempDataManager.Objects.Objects.ToArray())
            {
                // Voids already of the target type are left untouched, so running this twice on
                // one layer changes nothing the second time.
                if (obj is AbstractVoid && obj.ItemType != objectType)
                {
                    var convertedObj = Convert(window, obj, window.Environment.CurrentLayerType, objectType);
                    // Removal happens only after a non-null result, so a conversion that produces
                    // nothing leaves the original void in place.
                    if (null != convertedObj)
                    {
                        window.TempDataManager.Objects.Remove(obj);
                        window.TempDataManager.Objects.Add(convertedObj);
                    }
                }
            }
        }
    }
}
