/*
 * A layer as a number paired with a layer type string.
 */
namespace Renrano.Data.Interface
{
    public interface ILayer
    {
        int Layer { get; }

        string LayerType { get; }
    }
}
