/*
 * Settings panel for the PCB's rule-check options (DRC, MRC, FRC enable flags and the online DRC
 * type). It builds a RuleCheckViewModel from the PCB's RuleCheck, binds it as DataContext and
 * forwards its property changes as the panel's own. When the dialog confirms, DoOK writes the view
 * model's values back into the PCB's RuleCheck before saving the defaults.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.QFileCreator;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.PCBRuleSetting
{
    /// <summary>
    /// AbstractDRSettingPanelã®å®Ÿè£…ã‚’æä¾›
    /// </summary>
    public partial class PCBRuleCheckSettingPanel : AbstractDRSettingPanel, IDisposable
    {
        private RuleCheckViewModel _viewModel;
        /// <summary>
        /// ã‚¤ãƒ³ã‚¹ã‚¿ãƒ³ã‚¹ã‚’åˆæœŸåŒ–
        /// </summary>
        /// <param name="pcb">å¤‰æ›´å¯¾è±¡ã®PCB</param>
        public PCBRuleCheckSettingPanel(IPCBDataCore pcb) : base(pcb)
        {
            InitializeComponent();

            // æ“ä½œPCB
            _pcb = pcb;

            // The view model is built from the PCB's current RuleCheck settings; edits stay in it
            // until DoOK calls _fix_to_setting.
            _viewModel = new RuleCheckViewModel(pcb.Environment.DesignRule.RuleCheck);

            _add_eventlisner();
            // Set after the subscription, so the panel is already listening when bindings begin
            // reading.
            DataContext = _viewModel;
        }
        private void _add_eventlisner()
        {
            _viewModel.PropertyChanged += _vm_propertychanged;
        }

        void _vm_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the view model's change under the same property name so listeners of the
            // panel see it.
            OnPropertyChanged(e.PropertyName);
        }

        private void _fix_to_setting()
        {
            var rule = _pcb.Environment.DesignRule.RuleCheck;
            // Writes back in place to the same RuleCheck object the view model was built from.
            rule.EnableDRC = _viewModel.IsCheckedDRC.Value;
            rule.EnableMRC = _viewModel.IsCheckedMRC.Value;
            rule.EnableFRC = _viewModel.IsCheckedFRC.Value;
            rule.OnlineDRCType = _viewModel.OnlineDRCType.Value;
        }
        /// <summary>
        /// ã‚»ãƒ«ãƒ•è¨­å®šãƒ‘ãƒãƒ«ã®éš”é›¢ã•ã‚ŒãŸåå‰ã‚’å–å¾—
        /// </summary>
        public override string Name
        {
            get { return LM.GetResource(LM.String.LibRule_RuleCheck); }
        }

        /// <summary>
        /// è¨­å®šå€¤ã‚’å¤‰æ›´å¯¾è±¡ã®è¦ç´ å
        /// </summary>
        public override List<string> TargetElements
        {
            get { return TargetElements_static; }
        }

        public static List<string> TargetElements_static
        {
            // A new single-entry list is built on each get, so callers may change the list they
            // receive without affecting the next call.
            get { return new List<string>() { nameof(PcbEnvironmentRuleCheck) }; }
        }

        /// <summary>
        /// ãƒ‘ãƒãƒ«ã®å¤‰æ›´ã‚’é©ç”¨
        /// </summary>
        public override bool DoOK()
        {
            // Values are written into the PCB's rule before SaveDefault runs, and DoOK returns
            // SaveDefault's result.
            _fix_to_setting();
            return SaveDefault();
        }

        public void Dispose()
        {
            // Unsubscribes before disposing so no further changes are forwarded.
            _viewModel.PropertyChanged -= _vm_propertychanged;
            _viewModel.SafeDispose(false);
        }
    }
}
