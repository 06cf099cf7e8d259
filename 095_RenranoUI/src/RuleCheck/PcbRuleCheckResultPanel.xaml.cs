/*
 * Board-side rule-check result panel. It maps its XAML controls onto the base panel's list and
 * button slots, has no SOLDAFEN button, and reads the model through a PcbRuleCheckModelAccesser
 * created in the constructor. The notice area is shown only while the view model's notice text is
 * non-empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;

namespace Renrano.UI.RuleCheck {
	public partial class PcbRuleCheckResultPanel : AbstractRuleCheckListResultPanel {
        private RuleCheckModelAccesser _model_accesser;
        protected override RuleCheckModelAccesser ModelAccesser => this._model_accesser;
        protected override AbstractRuleCheckViewModel ViewModel => this.DataContext as AbstractRuleCheckViewModel;
        protected override ListView List => ctlList;
        protected override ButtonBase ExportFile => ctlExportFile;
        /// <summary>
        /// The board panel has no SOLDAFEN button.
        /// </summary>
        protected override ButtonBase ShowSOLDAFEN => null;
        protected override ButtonBase ShowDRC => ctlShowDrc;
        protected override ButtonBase ShowMRC => ctlShowMrc;
        protected override ButtonBase ShowFRC => ctlShowFrc;
        protected override ButtonBase SettingVisible => ctlSetting;
        protected override ButtonBase ListRefresh => ctlRefreshList;

        public PcbRuleCheckResultPanel() {
			InitializeComponent();
            this._model_accesser = new PcbRuleCheckModelAccesser();
			_add_listener();
        }

        protected override void _refresh() {
            // If the DataContext is not a rule-check view model, the notice visibility is left
            // unchanged.
            if (!(this.DataContext is AbstractRuleCheckViewModel vm)) return;

            if(string.IsNullOrEmpty(vm.Notice.Value)) {
                this.ctlNotice.Visibility = Visibility.Collapsed;
            } else {
                this.ctlNotice.Visibility = Visibility.Visible;
            }
        }
        #region export

        /// <summary>
        /// Passes an empty path, the board CSV save-file setting and is_silent false.
        /// RuleCheckBinder.ExportCSV instead passes an explicit path, an empty string and true.
        /// </summary>
        protected override void _export_file()
            => ExportCsvCommon(string.Empty, Pre.SaveFile_PCB_CSV, false);

        #endregion

        #region application role limit check
        /// <summary>
        /// The board panel changes nothing when the application role limit state changes.
        /// </summary>
        protected override void _application_role_limit_state_changed() { }
        #endregion
    }
}
