using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Type;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine
    {
        // The draw-priority passes: a priority group of several item types is drawn as one id list (its members mix in one
        // pass); a group of one type is drawn by its item name, through the same id-list drawer of the pass.

        /// <summary>The ids of the objects whose item type is one of the group's items (unknown names are passed over).</summary>
        private List<int> GetPriorityObjectIds(DataDictionary data, IEnumerable<PriorityItem> items)
        {
            var types = ItemTypesOf(items);
            return data.Keys.Where(id => types.Contains(data[id].ObjectType)).ToList();
        }

        private List<int> GetSelectedPriorityObjectIds(SelectedObjectDictionary selected, IEnumerable<PriorityItem> items)
        {
            var types = ItemTypesOf(items);
            return selected.Keys.Where(id => types.Contains(selected[id].ObjectType)).ToList();
        }

        private static HashSet<ItemType> ItemTypesOf(IEnumerable<PriorityItem> items)
        {
            return new HashSet<ItemType>(items.Where(i => ItemType.Dictionary.ContainsKey(i.ItemName)).Select(i => ItemType.Dictionary[i.ItemName]));
        }

        private List<int> IdsOfType(DataDictionary data, string itemName)
        {
            return ItemType.Dictionary.ContainsKey(itemName) ? data.ObjectTypeIDs(ItemType.Dictionary[itemName]).ToList() : new List<int>();
        }

        /// <summary>Input-state pass over ids: selected and temporary objects are drawn by their own passes.</summary>
        private void DrawUnselectedObjects(TempDataManager tempData, DataDictionary data, IEnumerable<int> excludedIds, List<int> keys)
        {
            var ids = keys.Where(id => !tempData.SelectedObjects.ContainsKey(id) && !tempData.Objects.ContainsKey(id) && !excludedIds.Contains(id)).ToList();
            DrawObjects2(data, DrawState.Input, DrawState.Input, ids);
        }

        private void DrawItems(TempDataManager tempData, DataDictionary data, IEnumerable<int> excludedIds, string itemName)
        {
            DrawDataObjects(tempData, data, excludedIds, IdsOfType(data, itemName));
        }

        private void DrawSelectedItems(TempDataManager tempData, SelectedObjectDictionary selectedObjects, IEnumerable<int> excludedKeys, string itemName)
        {
            if (!ItemType.Dictionary.ContainsKey(itemName))
                return;
            var type = ItemType.Dictionary[itemName];
            DrawSelectedItems(tempData, selectedObjects, excludedKeys, selectedObjects.Keys.Where(id => selectedObjects[id].ObjectType == type).ToList());
        }

        private void TempDrawItems(TempDataManager tempData, DataDictionary data, string itemName)
        {
            TempDrawObjects(tempData, data, IdsOfType(data, itemName));
        }

        private void DrawItems(TempDataManager tempData, DataDictionary data, string itemName)
        {
            DrawFinalObjects(tempData, data, IdsOfType(data, itemName));
        }

        private void DrawItemsOfType(DataDictionary data, DrawState drawState, DrawState innerState, string itemName)
        {
            DrawObjects2(data, drawState, innerState, IdsOfType(data, itemName));
        }
    }
}
