using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Ties the shapes of a converted padstack to it: every inner object gets the padstack as its parent.
    /// </summary>
    internal class ElementSetter
    {
        public void Operate(AbstractData padstack)
        {
            if (padstack?.SharedInnerObjects == null) return;
            foreach (AbstractData inner in padstack.SharedInnerObjects)
            {
                inner.ParentData = padstack;
            }
        }
    }

    /// <summary>
    /// Places a converted padstack on its drill: when the stack has a drill whose point differs from the stack's, the
    /// stack's point is set to the drill's.
    /// </summary>
    internal class PlacePadstackConverter
    {
        public void CheckAndCenter(AbstractData padstack)
        {
            var drill = padstack?.SharedDrill;
            if (drill == null) return;
            if (padstack.SharedPointX == drill.SharedPointX && padstack.SharedPointY == drill.SharedPointY) return;
            padstack.SharedPointX = drill.SharedPointX;
            padstack.SharedPointY = drill.SharedPointY;
        }
    }

    /// <summary>
    /// Makes the pads of one padstack layer: the objects of each of its shapes, placed on the layer.
    /// </summary>
    internal class LocalCode
    {
        public List<AbstractData> ToPadstackPads(ObservableCollection<AbstractGeometryData> geometries, AbstractLayer layer, int layerNo)
        {
            var result = new List<AbstractData>();
            if (geometries == null) return result;
            foreach (var geometry in geometries.Where(g => g != null))
            {
                foreach (var data in geometry.ToObjects().Where(d => d != null))
                {
                    data.SharedLayer = layerNo;
                    if (layer != null) data.SharedLayerType = layer.SharedName;
                    result.Add(data);
                }
            }
            return result;
        }
    }
}

namespace Renrano.DesignConverter.CR5000.Utility
{
    /// <summary>Shape helpers of the polygon conversion.</summary>
    public static class MathHelper
    {
        /// <summary>The paths a shape is made into copper by: its outline, with repeated points left out.</summary>
        public static List<Vectors> ToOptimizedVectors(this IVectors shape)
        {
            var result = new List<Vectors>();
            if (shape?.Outlines == null || shape.Outlines.Count == 0) return result;
            var outline = new Vectors();
            foreach (var vector in shape.Outlines)
            {
                if (outline.Count > 0 && outline[outline.Count - 1].Equals(vector)) continue;
                outline.Add(vector);
            }
            result.Add(outline);
            return result;
        }
    }
}

namespace Renrano.Core.DesignInfo
{
    /// <summary>
    /// Stand-in for the encoded message table the converter reads by number (its data is not in the first commit).
    /// Decodes nothing: each number answers with the mark "#number", as bn.bef does.
    /// </summary>
    internal static class Message
    {
        public static string GetMessageStr(string id) => "#" + id;
    }
}
