/*
 * Answers whether a given layer set is shown.
 */
namespace Renrano.Data.Interface
{
    public interface IGetableIsShowLayer
    {
        bool GetIsShowLayer(ILayerSet layer_set);
    }
}
