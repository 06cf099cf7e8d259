using Renrano.Data.Serialize.Config;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// Adds to the layer settings each layer type that a held object is drawn on and that its
        /// physical layer does not define yet (as a custom layer of that name with a palette colour).
        /// Objects on a physical layer the settings do not hold are left as they are.
        /// Returns the number of layers added.
        /// </summary>
        public int AddNoneExistLayer(LayerStack layerSetting)
        {
            int added = 0;
            if (layerSetting == null) return added;
            foreach (var obj in Objects)
            {
                var type = obj?.SharedLayerType;
                if (string.IsNullOrEmpty(type)) continue;
                var physicalLayer = layerSetting.GetPhysicalLayer(obj.SharedLayer);
                if (physicalLayer?.SharedLayers == null || physicalLayer.GetLayer(type) != null) continue;
                physicalLayer.SharedLayers.Add(new CustomLayer { Name = type, Color = AbstractConfig.ColorPalette.GetAnyColor() });
                added++;
            }
            return added;
        }
    }
}
