/*
 * Reports whether the implementing layer accepts placement.
 */
namespace Renrano.Data.Interface
{
    public interface ILimitedPlaceableLayer
    {
        bool IsPlaceableLayer();
    }
}
