using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// The held objects by layer number and then by layer type (the shape of LayerObjects), in the
        /// order they are held.
        /// </summary>
        protected Dictionary<int, Dictionary<string, IList<AbstractData>>> create_layer_objects()
        {
            var result = new Dictionary<int, Dictionary<string, IList<AbstractData>>>();
            foreach (var obj in Objects)
            {
                if (obj == null) continue;
                if (!result.TryGetValue(obj.SharedLayer, out var byType))
                    result[obj.SharedLayer] = byType = new Dictionary<string, IList<AbstractData>>();
                var type = obj.SharedLayerType ?? string.Empty;
                if (!byType.TryGetValue(type, out var list))
                    byType[type] = list = new List<AbstractData>();
                list.Add(obj);
            }
            return result;
        }

        /// <summary>
        /// Whether anyone listens to RemoveValue (a copy of the removed objects is then worth making).
        /// </summary>
        protected bool IsRemoveValueWatched => RemoveValue != null;

        /// <summary>
        /// Raises RemoveValue for each of the objects.
        /// </summary>
        protected void RaiseRemoveValue(AbstractData[] values)
        {
            foreach (var value in values)
                RaiseRemoveValue(value);
        }
    }
}
