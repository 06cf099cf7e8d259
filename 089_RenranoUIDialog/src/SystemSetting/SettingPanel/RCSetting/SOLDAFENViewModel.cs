/*
 * Wraps each given rule type in a SOLDAFEN node tied to the owner panel, the panel's project
 * SOLDAFEN settings and an id built from the panel's runtime type name. Refresh runs once from the
 * constructor, and Dispose passes the same id to QuickCheckBox.Dispose.
 */
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;
using System.Collections.Generic;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RCSetting
{
    /// <summary>
    /// Builds one SOLDAFEN node per rule type for the owner panel's project SOLDAFEN settings.
    /// </summary>
    public class SOLDAFENViewModel : ViewModelBase
    {
        private AbstractSOLDAFENSettingPanel _settingPanel;
        private string _id;

        public const string SettingsProperty = "Settings";
        private SOLDAFENNodeViewModelCollection _settings = new SOLDAFENNodeViewModelCollection();

        public SOLDAFENViewModel(AbstractSOLDAFENSettingPanel owner, IEnumerable<Type.RCNameType> accessesers)
        {
            this._settingPanel = owner;
            this._id = owner.GetType().ToString();

            this.Refresh(accessesers);
        }

        private void Refresh(IEnumerable<Type.RCNameType> accessesers)
        {
            //既存のアイテムを全削除
            this._settings.Clear();

            // Nodes follow the order of the given rule types; an empty sequence leaves Settings
            // empty.
            foreach (var rctype in accessesers)
            {
                this._settings.Add(new SOLDAFENNodeViewModel(this._settingPanel, _settingPanel.projectEnvironment.SOLDAFEN, rctype, _id));
            }

            this.OnPropertyChanged(SettingsProperty);
        }

        public void Dispose()
        {
            QuickCheckBox.Dispose(this._id);
        }

        public SOLDAFENNodeViewModelCollection Settings
        {
            get => this._settings;
            set
            {
                // value must not be null, since Equals is called on it.
                if (value.Equals(this._settings)) return;
                this._settings = value;
                this.OnPropertyChanged(SettingsProperty);
            }
        }
    }
}
