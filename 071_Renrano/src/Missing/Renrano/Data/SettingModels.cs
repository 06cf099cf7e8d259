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
        /// <summary>
        /// How the project's sheets are ordered where they are listed in order (087 ProjectManager.SortedSheets, which 089's
        /// schematic print dialog prints by). No file holds the setting or a page that sets it: the project order stands.
        /// </summary>
        public LayerOrderSetting LayerOrderSetting { get; } = new LayerOrderSetting();
    }

    /// <summary>The sheet order setting: ByTitle orders sheets by their file name.</summary>
    public class LayerOrderSetting
    {
        public bool ByTitle { get; set; }
    }
}
