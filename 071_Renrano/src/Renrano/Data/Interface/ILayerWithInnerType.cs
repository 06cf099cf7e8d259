/*
 * Layer that also reports an inner type string.
 */
namespace Renrano.Data.Interface
{
    public interface ILayerWithInnerType : ILayer
    {
        string InnerType { get; }
    }
}
