/*
 * Inner layer argument: a layer name with custom layer sets.
 */
namespace Renrano.Data.Interface
{
    public interface IInnerLayerArg
    {
        string LayerName { get; }

        ILayerSet[] CustomLayers { get; }
    }
}
