/*
 * Decides whether an object is visible on its shared layer. Its physical layer must exist and be
 * visible, and then a further check chosen by the object's shared-layer type must also pass.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

internal sealed class SharedLayerVisibilityChecker
{
    private readonly LayerStack m_layerStack;

    internal SharedLayerVisibilityChecker(IPCBDataCore xDataCore)
    {
        m_layerStack = xDataCore.Environment.LayerSetting;
    }

    public bool IsSharedLayerVisible(AbstractData data)
    {
        var layer = m_layerStack.GetPhysicalLayer(data.SharedLayer);
        if (layer is null)
        {
            return false;
        }
        if (!layer.IsVisible)
        {
            return false;
        }
        // One type depends on the drill layer, and another is looked up on physical layer 0 rather
        // than on the object's own layer. Any other type must exist on the object's layer, or the
        // object counts as hidden.
        if (data.SharedLayerType == StringTable.GetString(84910))
        {
            if (!m_layerStack.DrillLayer.IsVisible)
            {
                return false;
            }
        }
        else if (data.SharedLayerType == StringTable.GetString(84904))
        {
            if (!m_layerStack.GetPhysicalLayer(0).GetLayer(data.SharedLayerType).SharedIsVisible)
            {
                return false;
            }
        }
        else if (layer.GetLayer(data.SharedLayerType) is not null)
        {
            if (!layer.GetLayer(data.SharedLayerType).SharedIsVisible)
            {
                return false;
            }
        }
        else
        {
            return false;
        }
        return true;
    }
}
