using System.Collections.Generic;
using System.Linq;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        // What the draw engines (072) ask the environment for while they draw: the system layers' colours, an object's
        // colour and fill on a layer, the order of the copper layers and how the net under the cursor is chosen.

        public uint GridColor => LayerSetting.GridLayer.Color;

        public uint SnapColor => LayerSetting.SnapLayer.Color;

        public uint OriginColor => LayerSetting.OriginLayer.Color;

        public FilledType GetFilledType(AbstractData obj, int layer, string layerType) => LayerSetting.GetFilledType(obj, layer, layerType);

        /// <summary>The object's colour on the layer; a net colour given (useNetColor) wins over the layer's.</summary>
        public uint GetColor(AbstractData obj, int layer, string layerType, uint netColor, bool useNetColor)
            => useNetColor ? netColor : LayerSetting.GetColor(obj, layer, layerType);

        /// <summary>
        /// The numbers of the visible copper layers in drawing order (later ones are painted on top): from the far side to
        /// the near side of the view (the bottom layer first unless the board is seen flipped), the front layer last; the
        /// front layer is in the list even when hidden.
        /// </summary>
        public List<int> GetLayerNoListVisibleSorted()
        {
            var count = LayerSetting.PhysicalLayers.Count;
            var numbers = Enumerable.Range(1, count)
                .Where(n => LayerSetting.GetPhysicalLayer(n) is AbstractPhysicalLayer layer && (layer.IsVisible || n == LayerSetting.FrontLayerNo));
            var ordered = (GetFlipLayer() ? numbers : numbers.Reverse()).ToList();
            if (ordered.Remove(LayerSetting.FrontLayerNo))
                ordered.Add(LayerSetting.FrontLayerNo);
            return ordered;
        }

        /// <summary>
        /// How the net is being chosen: None outside the net-choosing mode, SingleChoosed once a net is selected
        /// (SelectedNetName), otherwise OnlyNavigatingAbout. withAssigned also tells a net-choosing step over objects that
        /// already carry a net (SelectNetTargetObjectIDs) as AlreadyAssignedNet.
        /// </summary>
        public ChoosingNetMode CalcIsChoosingNetMode(bool withAssigned)
        {
            if (!IsChoosingNetMode)
                return ChoosingNetMode.None;
            if (!string.IsNullOrEmpty(SelectedNetName))
                return ChoosingNetMode.SingleChoosed;
            if (withAssigned && SelectNetTargetObjectIDs.Any())
                return ChoosingNetMode.AlreadyAssignedNet;
            return ChoosingNetMode.OnlyNavigatingAbout;
        }
    }
}
