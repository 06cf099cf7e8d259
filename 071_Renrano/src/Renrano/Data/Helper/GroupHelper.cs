/*
 * Recursively collects the items of one ItemType from a collection and from all collections nested
 * inside it.
 */
using System.Collections.Generic;
using Renrano.Type;
using Renrano.Data.Interface;

namespace Renrano.Data.Helper {
    public class GroupHelper {
        public static IEnumerable<AbstractData> GetTypeEnumer(IAbstractCollection group, ItemType searchType) {
            var typedObjects = new List<AbstractData>();
            foreach (var key in group.Keys) {
                var obj = group[key];
                if (obj.ObjectType.Equals(searchType)) typedObjects.Add(obj);
                // A nested collection that matches is added first and then searched, so results
                // come out in depth-first order.
                if (obj is IAbstractCollection) typedObjects.AddRange(GetTypeEnumer(obj as IAbstractCollection, searchType));
            }
            return typedObjects;
        }
    }
}
