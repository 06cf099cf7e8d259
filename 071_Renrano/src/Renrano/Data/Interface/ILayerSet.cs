/*
 * Mutable layer identity: number, type string and inner layer type string.
 */
namespace Renrano.Data.Interface
{
    public interface ILayerSet
    {
        int LayerNo { get; set; }

        string LayerType { get; set; }

        string InnerLayerType { get; set; }
    }
}
