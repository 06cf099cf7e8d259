/*
 * Layer set that adds settable visibility and system-layer flags.
 */
using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface ILayerSetWithSetting : ILayerSet
    {
        bool IsVisible { get; set; }

        bool IsSystemLayer { get; set; }
    }
}
