using Renrano.Data.Interface;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// The board's setting model of the key (its SettingModels), created and kept when it is not there yet, as
        /// ProjectEnvironment.SafetyGetModel does for the project (the project manager reads the footprint link and
        /// reload settings of a board this way).
        /// </summary>
        public T SafetyGetModel<T>(SettingModelKey key) where T : class, ISettingModel, new()
        {
            var buffer_setting = SettingModels.At(key) as T;
            if (buffer_setting == null)
            {
                buffer_setting = new T();
                SettingModels[key] = buffer_setting;
            }
            return buffer_setting;
        }

        /// <summary>
        /// Keeps the model under its own key, as ProjectEnvironment.SetModel does (the footprint link dialog saves its
        /// settings into the board this way).
        /// </summary>
        public void SetModel<T>(T model) where T : class, ISettingModel
        {
            SettingModels[model.GetSettingModelKey()] = model;
        }
    }
}
