/*
 * Edits which bus rule the project uses, held as a string. The constructor loads it from config
 * and SaveSetting writes it back. ChangeCommand first shows an information dialog if the current
 * choice differs from the value still stored in config, and then notifies listeners.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Type;
using Renrano.Interface.UI.Dialog.Type;


using RM = Renrano.Resources.Message;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.BusRuleSetting
{
    public class BusRuleSettingPanelViewModel : ObservableObject
    {
        public const string UsingBusRulePropertyName = "UsingBusRule";

        private Messenger messenger;
        private ProjectEnvironment config;

        public BusRuleSettingPanelViewModel(Messenger messenger, ProjectEnvironment config)
        {
            this.messenger = messenger;
            this.config = config;

            this.LoadSetting();
        }

        /// <summary>
        /// This default is replaced by LoadSetting in the constructor.
        /// </summary>
        private string _UsingBusRule = BusRuleType.BitType.Format.ToString();
        public string UsingBusRule
        {
            get { return _UsingBusRule; }
            set { Set(UsingBusRulePropertyName, ref _UsingBusRule, value); }
        }

        private RelayCommand _ChangeCommand = null;
        public RelayCommand ChangeCommand
        {
            get
            {
                return _ChangeCommand ?? (_ChangeCommand = new RelayCommand(() =>
                {
                    this._show_message_change_using_bus_rule();

                    // The message is sent whether or not the dialog was shown.
                    this.messenger.Send(new MessageBase(this, MessageKeys.ChangedBusRuleProjectSetting));


                }, () =>
                {
                    return true;
                }));
            }
        }

        public void LoadSetting()
        {

            UsingBusRule = config.SOLDAFEN.BusRuleSetting.UsingBusRule;
        }

        public void SaveSetting()
        {

            config.SOLDAFEN.BusRuleSetting.UsingBusRule = this.UsingBusRule;
        }

        private void _show_message_change_using_bus_rule()
        {
            // Compares against config, which changes only on SaveSetting. The dialog therefore
            // shows on every ChangeCommand while the choice differs from the saved value, not only
            // on the first change.
            if (this.config.SOLDAFEN.BusRuleSetting.UsingBusRule != this.UsingBusRule.ToString())
            {
                RenranoModule.UIDialog.MessageDialog_Show(RM.BRSP_ShowMessageChange, MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.OK);
            }
        }
    }

}
