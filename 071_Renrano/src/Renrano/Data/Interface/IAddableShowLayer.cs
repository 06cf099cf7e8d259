/*
 * Lets a caller clear the shown layers and add them one at a time by number, type and inner type.
 */
namespace Renrano.Data.Interface
{
    public interface IAddableShowLayer
    {
        void ClearShowLayer();
        void AddShowLayer(int layer_number, string layer_type, string inner_type);
    };
}
