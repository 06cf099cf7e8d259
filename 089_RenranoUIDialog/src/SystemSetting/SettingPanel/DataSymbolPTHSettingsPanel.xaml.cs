/*
 * A settings panel that keeps the given data symbol environment, binds its XAML to itself, targets
 * only "Pad Path", and reports success for default save and read without doing any work.
 */
using Renrano.Data.DataSymbol;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// DataSymbolPTHSetingsPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class DataSymbolPTHSettingsPanel : AbstractSettingPanel
    {
        private DataSymbolEnvironment _env;
        /// <summary>
        /// Builds a new list on each access, so changes a caller makes to it never reach later
        /// reads.
        /// </summary>
        public override System.Collections.Generic.List<string> TargetElements => new System.Collections.Generic.List<string>() { "Pad Path" };

        public DataSymbolPTHSettingsPanel(DataSymbolEnvironment env)
        {
            InitializeComponent();
            _env = env;
            // Setting the panel as its own DataContext lets the XAML bind straight to the panel's
            // properties.
            DataContext = this;
        }

        public override string Name => System.LM.GetResource(System.LM.String.TabDataSymbolPTHSetting);

        public override bool SaveDefault() => true;

        public override bool ReadDefault() => true;
        public override ExtensionType FileExtension => ExtensionType.config;
    }
}
