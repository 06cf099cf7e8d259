using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Chooses one of the project's batch output settings (IFactory.CreateSelectBatchPrintDialog; the batch print
    /// commands of 062/063 read GetBatchSettingIndex after OK and hand it to BatchPrint). The list is the one
    /// BatchPrint looks the index up in: the project's settings, or the default set when the project has none.
    /// </summary>
    public partial class SelectBatchPrintDialog : RenranoWindow, ISelectBatchPrintDialog
    {
        public SelectBatchPrintDialog(IProjectManager pm)
        {
            InitializeComponent();
            var settings = pm.ProjectEnvironment.BatchPrintSettings ?? BatchPrintSettings.CreateDefault();
            ctlSettings.ItemsSource = settings.Setting;
            if (settings.Setting.Count > 0) ctlSettings.SelectedIndex = 0;

            ctlOk.Click += (a, b) => DoOk();
            ctlCancel.Click += (a, b) => DoCancel();
            ctlSettings.MouseDoubleClick += (a, b) => DoOk();
        }

        public override bool CanExecuteOk => ctlSettings.SelectedIndex >= 0;

        public override bool DoOk()
        {
            return CanExecuteOk && base.DoOk();
        }

        /// <summary>
        /// The chosen setting's index, -1 when none is chosen.
        /// </summary>
        public int GetBatchSettingIndex() => ctlSettings.SelectedIndex;

        bool? Interface.UI.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
