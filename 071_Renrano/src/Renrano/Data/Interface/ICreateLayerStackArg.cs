/*
 * Layer stack creation inputs: a setting that decides for a LayerStack whether to create a layer
 * and returns an int and string pair for it, plus two argument shapes that list top, bottom, other
 * custom and inner layers, one plain and one carrying settings.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface ICreateLayerSetting
    {
        bool IsCreateLayerCurrent(PCB.LayerStack layer_stack);
        ValueTuple<int, string> GetCreateLayer(PCB.LayerStack layer_stack);
    }

    public interface ICreateLayerStackArg
	{
		ILayerSet[] TopCustomLayers { get; }
		ILayerSet[] BottomCustomLayers { get; }
		ILayerSet[] OtherCustomLayers { get; }
		IInnerLayerArg[] InnerLayers { get; }
	}

	public interface ICreateLayerStackWithSettingArg
	{
		ILayerSetWithSetting[] TopCustomLayers { get; }
		ILayerSetWithSetting[] BottomCustomLayers { get; }
		ILayerSetWithSetting[] OtherCustomLayers { get; }
		IInnerLayerWithSettingArg[] InnerLayers { get; }
	}
}
