/*
 * Turns a list of rule types into DRC node view models for one settings panel, choosing the node
 * class from the type: distance, clearance, or otherwise a library node. Every node gets the
 * panel, the panel's project DRC settings and an id taken from the panel's runtime type name.
 * Dispose passes that id to QuickCheckBox.Dispose.
 */
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Collections.Generic;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RCSetting
{
    public class DRCViewModel : ViewModelBase
    {
        private AbstractDRCSettingPanel _settingPanel;
        private string _id;

        public const string SettingsProperty = "Settings";
        private DRCNodeViewModelCollection _settings = new DRCNodeViewModelCollection();

        public DRCViewModel(AbstractDRCSettingPanel owner, IEnumerable<Type.RCNameType> accessesers)
        {
            this._settingPanel = owner;
            // Panels of the same runtime type get the same id string.
            this._id = owner.GetType().ToString();
            this.Refresh(accessesers);
        }

        private void Refresh(IEnumerable<Type.RCNameType> accessesers)
        {
            //既存のアイテムを全削除
            this._settings.Clear();
            
            foreach (var rctype in accessesers)
            {
                // Distance is tested before clearance, so a type matching both becomes a distance
                // node.
                if (rctype.IsDistanceType()) // 距離
                {
                    this._settings.Add(new DRCDistanceNodeViewModel(this._settingPanel, _settingPanel.projectEnvironment.DRC, rctype, _id));
                }
                else if (rctype.IsClearanceType()) // クリーランス
                {
                    this._settings.Add(new DRCCrearanceNodeViewModel(this._settingPanel, _settingPanel.projectEnvironment.DRC, rctype, _id));
                }
                else
                {
                    this._settings.Add(new DRCLibraryNodeViewModel(this._settingPanel, _settingPanel.projectEnvironment.DRC, rctype, _id));
                }
            }
            
            this.OnPropertyChanged(SettingsProperty);
        }

        public void Dispose()
        {
            QuickCheckBox.Dispose(this._id);
        }

        public DRCNodeViewModelCollection Settings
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
