/*
 * Turns the physical layer list of a PCBEnvironment layer stack into a LayerStackInfo, converting
 * every thickness with Du2Mm and keeping the layers in their original order. Layers numbered -1
 * become virtual and borrow the z index of the layer before them.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Converter;

/// <summary>
/// LayerStackInfoや
/// StackLayerInfoを生成
/// </summary>
internal sealed class LayerStackBuilder
{
    /// <summary>
    /// PCBEnvironmentクラスからLayerStackInfoクラスを生成する。
    /// </summary>
    /// <param name="pCBEnvironment">PCBEnvironmentクラス</param>
    /// <returns>PCBEnvironment情報</returns>
    public static LayerStackInfo Build(PCBEnvironment pCBEnvironment)
    {
        return CreateLayerStackInfo(pCBEnvironment);
    }

    private static LayerStackInfo CreateLayerStackInfo(PCBEnvironment pCBEnvironment)
    {
        LayerStack layerStack = pCBEnvironment.LayerSetting;
        var physical_layers = layerStack.PhysicalLayers;

        List<StackLayerInfo> pcb3DLayerInfos = new List<StackLayerInfo>();
        int previousZIndex = 0;

        for (int layerSettingIndex = 0; layerSettingIndex < physical_layers.Count; layerSettingIndex++)
        {
            var physical_layer = physical_layers[layerSettingIndex];
            string name = physical_layer.SharedName;

            //レイヤ厚み
            double layerThickness = UnitConverterD.Du2Mm(physical_layer.SharedThickness);

            int zIndex = 0;
            bool isVirtual = false;

            // A run of -1 layers inherits the last real number: SharedNo 1, -1, -1, 2 gives z
            // indices 1, 1, 1, 2. The second -1 takes previousZIndex because the layer before it
            // is also -1.
            if (physical_layer.SharedNo == -1)
            {
                isVirtual = true;
                zIndex = physical_layers[layerSettingIndex - 1].SharedNo == -1 ? previousZIndex : physical_layers[layerSettingIndex - 1].SharedNo;
            }
            else
            {
                zIndex = physical_layer.SharedNo;
                isVirtual = false;
            }

            StackLayerInfo pcb3DLayerInformation = new StackLayerInfo(name, zIndex, layerThickness, isVirtual);

            pcb3DLayerInfos.Add(pcb3DLayerInformation);
            // This stores the resolved index, not the raw SharedNo, so a following virtual layer
            // can copy it.
            previousZIndex = zIndex;
        }

        //Pcbのめっき厚み
        double platingThickness = UnitConverterD.Du2Mm(layerStack.PlatingThickness);

        //基板厚み
        double boardThickness = UnitConverterD.Du2Mm(layerStack.BoardThickness);

        return new LayerStackInfo(platingThickness, boardThickness, pcb3DLayerInfos.ToArray());
    }
}
