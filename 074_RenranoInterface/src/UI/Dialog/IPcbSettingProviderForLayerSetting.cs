/*
 * Minimal contract that supplies only a read-only Unit string.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface IPcbSettingProviderForLayerSetting
    {
        string Unit { get; }
    }
}
