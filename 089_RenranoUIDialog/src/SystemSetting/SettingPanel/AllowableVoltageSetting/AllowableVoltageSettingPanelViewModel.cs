/*
 * Presents the project's stored allowable-voltage rules as an editable collection of
 * AllowableVoltageSetting rows and copies them back into config on save. The constructor loads the
 * rows from config.SOLDAFEN at once. The add and delete commands edit the collection and notify
 * listeners through the messenger, and each row also sends its own message when it is edited.
 * Nothing reaches the config object until SaveSetting is called.
 */
using Renrano.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Interface;
using Renrano.Utility.Wpf;
using RM = Renrano.Resources.Message;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.AllowableVoltageSetting
{
    /// <summary>
    /// View model for the allowable-voltage panel, holding one row per net rule and writing them
    /// back to the project's SOLDAFEN settings on save.
    /// </summary>
    public class AllowableVoltageSettingPanelViewModel : ObservableObject
    {
        private Messenger messenger;
        private ProjectEnvironment config;

        public AllowableVoltageSettingPanelViewModel(Messenger messenger, ProjectEnvironment config)
        {
            this.messenger = messenger;
            this.config = config;

            this.LoadSetting();
        }

        public const string SettingsPropertyName = "Settings";
        private ObservableCollection<AllowableVoltageSetting> _Settings = new ObservableCollection<AllowableVoltageSetting>();
        public ObservableCollection<AllowableVoltageSetting> Settings
        {
            get { return _Settings; }
            set { Set(SettingsPropertyName, ref _Settings, value); }
        }

        public const string SelectedSettingPropertyName = "SelectedSetting";
        private AllowableVoltageSetting _SelectedSetting = null;
        public AllowableVoltageSetting SelectedSetting
        {
            get { return _SelectedSetting; }
            set { Set(SelectedSettingPropertyName, ref _SelectedSetting, value); }
        }

        #region Description
        public const string DescriptionPropertyName = "Description";
        private string _Description = RM.AVSP_AllowableVoltageSettingDescription;
        public string Description
        {
            get { return _Description; }
            set { Set(DescriptionPropertyName, ref _Description, value); }
        }
        #endregion

        private RelayCommand _AddCommand = null;
        public RelayCommand AddCommand
        {
            get
            {
                return _AddCommand ?? (_AddCommand = new RelayCommand(() =>
                {
                    // A new row takes the defaults set in AllowableVoltageSetting. The message is
                    // sent here because adding a row changes no row property, so the row itself
                    // sends nothing.
                    this.Settings.Add(new AllowableVoltageSetting(this.messenger));

                    this.messenger.Send(new MessageBase(this, MessageKeys.ChangedAllowableVoltageSetting));

                }, () =>
                {
                    return true;
                }));
            }
        }

        private RelayCommand<object> _DelCommand = null;
        public RelayCommand<object> DelCommand
        {
            get
            {
                return _DelCommand ?? (_DelCommand = new RelayCommand<object>((object args) =>
                {
                    // Expects the grid's selected items as an IList<object>; any other argument
                    // does nothing and sends no message. The list is copied first because removing
                    // rows from Settings can change the live selection list while it is being
                    // walked.
                    if (args is IList<object> selected_settings)
                    {
                        var current_selected_settings = selected_settings.ToArray();

                        foreach (var setting in current_selected_settings.OfType<AllowableVoltageSetting>())
                        {
                            int selected_index = this.Settings.IndexOf(setting);
                            this.Settings.RemoveAt(selected_index);
                            // After each removal the selection moves to the row just above the
                            // removed one; for example, removing index 2 selects the row now at
                            // index 1. When ValidateRange rejects the index, the selection is
                            // cleared.
                            selected_index = selected_index - 1;
                            if (selected_index.ValidateRange(0, this.Settings.Count()))
                            {
                                this.SelectedSetting = this.Settings[selected_index];
                            }
                            else
                            {
                                this.SelectedSetting = null;
                            }
                        } 

                        this.messenger.Send(new MessageBase(this, MessageKeys.ChangedAllowableVoltageSetting));
                    }
                    
                }, (object args) =>
                {
                    // Deleting is allowed only while some row is selected.
                    return this.SelectedSetting != null;
                }));
            }
        }


        public void LoadSetting()
        {
            // Rows are appended to Settings without clearing it first, and each stored error type
            // string is converted with ToErrorType.
            foreach (var stored_setting in this.config.SOLDAFEN.AllowableVoltageSetting)
            {
                var setting = new AllowableVoltageSetting(this.messenger) { IsEnabled = stored_setting.IsEnabled, ErrorType = stored_setting.ErrorType.ToErrorType(), NetName = stored_setting.NetName, Voltage = stored_setting.Voltage};
                Settings.Add(setting);
            }
        }

        public void SaveSetting()
        {
            // The stored list is emptied and then rebuilt from the rows in their current order.
            this.config.SOLDAFEN.AllowableVoltageSetting.Clear();

            foreach (var setting in this.Settings)
            {
                // Net names are saved trimmed, and rows whose trimmed name is empty are dropped: "
                // VCC " is stored as "VCC", while a row holding only spaces is not stored.
                string net_name = setting.NetName.Trim();

                if(!net_name.IsEmpty())
                {
                    // The error type is stored as its enum name string.
                    var stored_setting = new ProjectEnvironmentSOLDAFENAllowableVoltageSetting() { IsEnabled = setting.IsEnabled, ErrorType = setting.ErrorType.ToString(), NetName = net_name, Voltage = setting.Voltage };

                    this.config.SOLDAFEN.AllowableVoltageSetting.Add(stored_setting);
                }
            }
        }
    }
}
