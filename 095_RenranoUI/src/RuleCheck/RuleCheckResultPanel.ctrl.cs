/*
 * A result panel that hands its XAML list, buttons and a SchRuleCheckModelAccesser to the
 * AbstractRuleCheckListResultPanel base through property overrides. Of its own logic, it only
 * decides whether the notice is shown and which default name the CSV export uses.
 */
using Renrano.UI;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Dialog;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Renrano.UI.RuleCheck
{
    /// <summary>
    /// SchRuleCheckResultPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class SchRuleCheckResultPanel : AbstractRuleCheckListResultPanel
    {
        RuleCheckModelAccesser m_model_accesser;

        public SchRuleCheckResultPanel()
        {
            InitializeComponent();
            // The accessor is created here, before _add_listener runs, so ModelAccesser is
            // non-null once construction finishes.
            this.m_model_accesser = new SchRuleCheckModelAccesser();
            this._add_listener();
        }

        protected override RuleCheckModelAccesser ModelAccesser { get { return this.m_model_accesser; } }
        /// <summary>
        /// Yields null when DataContext is unset or is not an AbstractRuleCheckViewModel.
        /// </summary>
        protected override AbstractRuleCheckViewModel ViewModel { get { return this.DataContext as AbstractRuleCheckViewModel; } }
        protected override ListView List { get { return this.ctlList; } }
        protected override ButtonBase ExportFile { get { return this.ctlExportFile; } }
        protected override ButtonBase ShowSOLDAFEN { get { return this.ctlShowSoldafen; } }
        protected override ButtonBase ShowDRC { get { return this.ctlShowDrc; } }
        /// <summary>
        /// This panel has no button for this action, so null is returned.
        /// </summary>
        protected override ButtonBase ShowMRC { get { return null; } }
        protected override ButtonBase ShowFRC { get { return this.ctlShowFrc; } }
        protected override ButtonBase SettingVisible { get { return this.ctlSetting; } }
        protected override ButtonBase ListRefresh { get { return this.ctlRefreshList; } }

        protected override void _refresh()
        {
            var viewModel = this.DataContext as AbstractRuleCheckViewModel;
            // Without a view model the notice visibility is left unchanged.
            if (viewModel == null) return;

            // The notice is visible only when its text is non-empty; for example, an empty string
            // collapses it.
            if (string.IsNullOrEmpty(viewModel.Notice.Value)) this.ctlNotice.Visibility = Visibility.Collapsed;
            else this.ctlNotice.Visibility = Visibility.Visible;
        }

        protected override void _export_file()
        {
            // Passes an empty first argument, "RuleCheckResult.csv" as the default file name and
            // false to the shared CSV export.
            this.ExportCsvCommon(string.Empty, "RuleCheckResult.csv", false);
        }
    }
}
