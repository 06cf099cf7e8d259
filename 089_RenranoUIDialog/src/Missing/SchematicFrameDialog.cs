using System.Windows;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Schematic frame wizard (in no file of the first commit; IFactory.CreateSchematicFrameDialog, opened by 061's new
    /// frame document command, which draws the frame, title block and zoning from Config after OK). Config starts from
    /// the wizard config's own defaults (AfterDeserialize of a fresh config); the page edits it.
    /// </summary>
    public partial class SchematicFrameDialog : CustomWindow_RenranoWindow, ISchematicFrameDialog
    {
        public SchematicFrameDialog()
        {
            Config = new SchematicFrameWizardConfig();
            Config.AfterDeserialize();
            CurrentUnit = SchematicEnvironment.GetDefaultSetting(EditType.Frame).Unit;
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Renrano_);
            DataContext = Config;
        }

        public SchematicFrameWizardConfig Config { get; }

        public string CurrentUnit { get; }

        public bool EnableTitle
        {
            get => Config.EnableTitle == true;
            set => Config.EnableTitle = value;
        }

        public int TabSelectedIndex
        {
            get => ctlTabs.SelectedIndex;
            set => ctlTabs.SelectedIndex = value;
        }

        protected override bool IsSaveWindowSize => false;

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();
    }
}
