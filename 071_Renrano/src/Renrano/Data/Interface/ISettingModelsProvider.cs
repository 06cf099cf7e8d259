/*
 * Keyed store of setting models, with a typed getter and a setter. The getter's new() constraint
 * allows it to construct an instance of the requested type.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface ISettingModelsProvider
    {
        Dictionary<SettingModelKey, ISettingModel> SettingModels { get; set; }
        T SafetyGetModel<T>(SettingModelKey key) where T : class, ISettingModel, new();

        void SetModel<T>(T model) where T : class, ISettingModel;
    }
}
