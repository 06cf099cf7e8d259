/*
 * Layer tree lookup. It answers visibility queries by layer index, with or without a type string,
 * and fetches a layer by number and type. It also gives direct access to the electrical physical
 * layers and to the other, drill, rat, connection-point and mount-point layers.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface ILayerTreeInfoProvider
    {
        bool GetIsVisible(int layer_index, string layer_type);
        bool GetIsVisible(int layer_index);

        AbstractLayer GetLayer(int number, string type);

        IEnumerable<AbstractPhysicalLayer> ElectricalPhysicalLayers { get; }
        NonePhysicalLayer OtherLayer { get; }
        DrillLayer DrillLayer { get; }
        RatLayer RatLayer { get; }
        ConnectionPointLayer ConnectionPointLayer { get; }
        MountPointLayer MountPointLayer { get; }

    }
}
