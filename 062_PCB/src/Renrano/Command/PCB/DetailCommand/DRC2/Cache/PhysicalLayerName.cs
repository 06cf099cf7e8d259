/*
 * Caches each physical layer's shared name by layer number, asking the layer stack only on the
 * first Get for that number.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DRC2.Cache
{
    /// <summary>
    /// LayerStackには、物理レイヤーの"名称"を取得する関数しかないので、無駄処理削減のためキャッシュする。
    /// </summary>
	public class PhysicalLayerName
	{
		LayerStack layer_stack;
		Dictionary<int, string> physical_layer_names;

		public PhysicalLayerName(IPCBDataCore window)
		{
            layer_stack = window.Environment.LayerSetting;
			physical_layer_names = new Dictionary<int, string>();
		}

		public string Get(int layer_number)
		{
            // A layer with no physical layer is cached as an empty string, so the stack is not
            // asked again for it.
            return physical_layer_names.At(layer_number) ?? (physical_layer_names[layer_number] = layer_stack.GetPhysicalLayer(layer_number)?.SharedName ?? string.Empty);
        }
	}
}
