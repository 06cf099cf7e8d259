/*
 * Same shape as IInnerLayerArg, except that the custom layers also carry visibility and
 * system-layer settings.
 */
namespace Renrano.Data.Interface
{
    public interface IInnerLayerWithSettingArg
    {
        string LayerName { get; }

        ILayerSetWithSetting[] CustomLayers { get; }
    }
}
