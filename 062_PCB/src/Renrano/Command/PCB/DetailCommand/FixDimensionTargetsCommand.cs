/*
 * Refreshes the draw data of every dimension that targets the given object or, for a footprint,
 * any object it enumerates. The target-to-dimension lookup is rebuilt from all dimension shapes on
 * each call.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class FixDimensionTargetsCommand
    {
        public static void Execute(IPCBDataCore window, AbstractData obj)
        {
            var idDimensions = window.Environment.TempEnv.GetDimensionListWithKeyTarget(window.DataManager.Objects.AllDimensionShapes);
            if (obj.ItemType.Equals(PCBItemType.FootPrint))
            {
                // A set, so a dimension that targets several children of the footprint is
                // refreshed only once.
                var ids = new HashSet<int>();
                foreach (var useObject in obj.EnumObjects())
                {
                    if (!idDimensions.ContainsKey(useObject.ID)) continue;
                    ids.AddRange(idDimensions[useObject.ID]);
                }

                foreach (var id in ids)
                {
                    // Dimension IDs that give null from Objects are skipped.
                    window.DataManager.Objects[id]?.RefreshDrawData();
                }
            }
            else
            {
                if (!idDimensions.ContainsKey(obj.ID)) return;
                foreach (var id in idDimensions[obj.ID])
                {
                    window.DataManager.Objects[id]?.RefreshDrawData();
                }
            }
        }
    }
}
