/*
 * Model keyed by a SettingModelKey.
 */
namespace Renrano.Data.Interface
{
    public interface ISettingModel : IModel
    {
        SettingModelKey GetSettingModelKey();
    }
}
