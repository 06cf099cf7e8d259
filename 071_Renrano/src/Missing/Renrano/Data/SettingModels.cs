namespace Renrano.Data
{
    // The setting models of a frame and of the project environment (ISettingModelsProvider) are
    // Entity.SettingModels (Missing/Renrano/Data/Entity.cs), which the extension that loads the
    // models of a read entity sets on whatever entity it holds.
    public partial class Frame
    {
    }

    public partial class ProjectEnvironment
    {
    }
}
